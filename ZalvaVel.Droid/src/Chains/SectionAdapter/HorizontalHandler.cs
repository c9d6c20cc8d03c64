/*
 * Matches MenuType.Horizontal in the chain; all binding, including the version-dependent circle
 * tint and the icon handling, is inherited from BaseImageHandler.
 */
using Android.Graphics;
using Android.OS;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters;
using Android.Graphics.Drawables;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class HorizontalHandler : BaseImageHandler
    {
        public HorizontalHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.Horizontal;
    }
}
