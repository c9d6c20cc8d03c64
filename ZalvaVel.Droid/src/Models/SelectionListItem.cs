using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Droid.Models
{
    /// <summary>
    /// Representation of each item of the selection list.
    /// </summary>
    public class SelectionListItem : BaseItem
    {
        /// <summary>
        /// Whether the item is selected.
        /// </summary>
        public bool Selected { get; set; }
    }
}
