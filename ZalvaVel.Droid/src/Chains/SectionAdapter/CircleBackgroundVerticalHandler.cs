/*
 * Matches MenuType.CircleBackgroundVertical in the chain and binds like the other BaseImageHandler
 * subclasses: title, tinted circle and optional icon.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class CircleBackgroundVerticalHandler : BaseImageHandler
    {
        public CircleBackgroundVerticalHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.CircleBackgroundVertical;
    }
}
