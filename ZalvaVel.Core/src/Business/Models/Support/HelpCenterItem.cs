/*
 * Extends BaseItem with the HelpCenterType that names which help option the item is.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Support
{
    public class HelpCenterItem : BaseItem
    {
        public HelpCenterType OptionType { get; set; }
    }
}
