/*
 * Extends BaseItem with the DriveBetterBehaviorType that says which driving behavior the item
 * shows.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.DriveBetter
{
    public class BehaviorItem : BaseItem
    {
        public DriveBetterBehaviorType Type { get; set; }
    }
}
