/*
 * Extends BaseItem with a SettingType and the name of the section the item belongs to.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models
{
    public class SettingItem : BaseItem
    {
        public SettingType Type { get; set; }

        public string Section { get; set; }
    }
}
