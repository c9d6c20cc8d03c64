/*
 * Extends BaseItem with a ZendriveBehaviorType and a rating, kept both as a value string and as
 * display text.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Zendrive
{
    public class ZendriveBehaviorItem : BaseItem
    {
        public ZendriveBehaviorType Type { get; set; }

        public string Rating { get; set; }

        public string RatingText { get; set; }
    }
}
