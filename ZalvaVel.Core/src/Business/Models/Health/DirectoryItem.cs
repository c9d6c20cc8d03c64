/*
 * List item that adds a ServiceType to the common BaseItem fields.
 */
using System;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Health
{
    public class DirectoryItem : BaseItem
    {
		public ServiceType Type { get; set; }
    }
}
