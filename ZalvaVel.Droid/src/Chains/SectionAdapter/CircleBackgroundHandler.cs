/*
 * Selects MenuType.CircleBackground items in the chain; the title, circle tint and icon are bound
 * by BaseImageHandler.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters;
using Android.Views;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class CircleBackgroundHandler : BaseImageHandler
    {
        public CircleBackgroundHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.CircleBackground;
    }
}
