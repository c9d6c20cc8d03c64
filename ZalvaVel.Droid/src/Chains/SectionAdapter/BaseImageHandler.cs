/*
 * Shared binding for item holders with a title, a colored circle background and an optional icon.
 * ConfigHolder tints the circle with ImageHexColor through ColorHelper and lets a non-empty
 * BackgroundColor filter the circle afterward. It then sets or clears the icon and tints it too.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public abstract class BaseImageHandler : BaseSectionViewHolderHandler
    {
        public BaseImageHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override void ConfigHolder()
        {
            var secionHolder = this.holder as ImageTextViewHolder;
            ColorHelper colorSDK = new ColorHelper();
            secionHolder.Title.Text = item.Title;
            // Up to Lollipop, the drawable is mutated, color-filtered with SrcIn and set back;
            // later versions use SetTint. Mutate gives this view its own drawable state, so the
            // color does not spread to other views that share the same resource.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.Lollipop)
            {
                var background = secionHolder.CircleBG.Background.Mutate();
                background.SetColorFilter(colorSDK.getColorWithAlpha(item.ImageHexColor), PorterDuff.Mode.SrcIn);
                secionHolder.CircleBG.SetBackgroundDrawable(background);
            }
            else
            {
                secionHolder.CircleBG.Background.SetTint(colorSDK.getColorWithAlpha(item.ImageHexColor));
            }

            if (!string.IsNullOrEmpty(item.BackgroundColor))
            {
                // This runs after the tint step, so a background color on the item recolors the
                // circle. ParseColor expects a form such as "#RRGGBB" and throws on malformed
                // strings.
                secionHolder.CircleBG.Background.SetColorFilter(Color.ParseColor(item.BackgroundColor), PorterDuff.Mode.SrcIn);
            }

            // The layout may have no Image view, which is then left untouched; resource id 0 means
            // no icon, so any icon from a recycled item is cleared.
            if (secionHolder.Image != null && item.ImageResource != 0)
            {
                secionHolder.Image.SetImageResource(item.ImageResource);
                secionHolder.Image.Visibility = Android.Views.ViewStates.Visible;
            }
            else if (secionHolder.Image != null)
            {
                secionHolder.Image.SetImageDrawable(null);
            }

            if (!string.IsNullOrEmpty(item.ImageHexColor))
            {
                secionHolder.Image?.SetColorFilter(Color.ParseColor(item.ImageHexColor));
            }
        }
    }
}
