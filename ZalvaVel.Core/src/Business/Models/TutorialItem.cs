/*
 * Extends BaseItem with the TutorialType of one tutorial entry.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models
{
    public class TutorialItem : BaseItem
    {
        public TutorialType Type { get; set; }
    }
}
