/*
 * Fills one tip row: a circular background tinted with the item's hex color after ColorHelper
 * applies alpha, an icon resolved by image name, and the tip text. How the tint is applied depends
 * on the Android version the app runs on.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Zendrive
{
    public class ZendriveTipsItemViewHolder : RecyclerView.ViewHolder
    {
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.tipsImageViewCircle)]
        public FrameLayout frameLayoutCircle { get; private set; }

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.tipsImageView)]
        public ImageView imageView { get; private set; }

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.description)]
        public TextView description { get; private set; }

        private PlatformResourceHelper resourceHelper;
        private ColorHelper colorHelper;

        public ZendriveTipsItemViewHolder(View itemView, Android.Content.Context context) : base(itemView)
        {
            Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            resourceHelper = new PlatformResourceHelper(context);
            colorHelper = new ColorHelper();
        }

        public void Bind(BaseItem item)
        {
            // Devices at API level 21 or lower take the color filter path; newer ones tint the
            // background drawable with SetTint.
            if ((int)Android.OS.Build.VERSION.SdkInt <= 21)
            {
                // SrcIn keeps the background's shape and replaces its pixels with the filter
                // color, so the circle takes the tip's color.
                frameLayoutCircle.Background.SetColorFilter(colorHelper.getColorWithAlpha(item.DefaultImageHexColor), Android.Graphics.PorterDuff.Mode.SrcIn);
            }
            else
            {
                frameLayoutCircle.Background.SetTint((int)colorHelper.getColorWithAlpha(item.DefaultImageHexColor));
            }

            // DefaultImageName is a resource name, looked up through the Context given at
            // construction.
            var resourceIdentifier = resourceHelper.GetResourceIdentifier(item.DefaultImageName);
            imageView.SetImageResource(resourceIdentifier);
            description.Text = item.Description;
        }
    }
}
