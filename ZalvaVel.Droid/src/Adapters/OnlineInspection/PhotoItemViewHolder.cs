/*
 * Shows one inspection media slot and switches its look depending on whether the file is already
 * loaded. A loaded file hides the placeholder image and the button area and plays a Lottie check
 * animation at reduced speed. An empty slot shows the placeholder image named by DefaultImage and,
 * for video slots, swaps the add-media icon. Taps on the row are reported by layout position to
 * the adapter's listener, and Cheeseknife binds the views before any Bind call.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.OnlineInspection
{
    public class PhotoItemViewHolder: RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.itemTitle)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.licenseImageView)]
        public ImageView License { get; private set; }

        [InjectView(Resource.Id.container)]
        public LinearLayout ButtonContainer { get; private set; }

        [InjectView(Resource.Id.imageLoadAnimation)]
        public LottieAnimationView Animation { get; private set; }

        [InjectView(Resource.Id.addMediaIcon)]
        public ImageView AddMediaIcon { get; private set; }

        private PlatformResourceHelper resourceHelper;

        public PhotoItemViewHolder(View itemView, Action<int> listener, Android.Content.Context context) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Click += (sender, e) => listener(LayoutPosition);
            resourceHelper = new PlatformResourceHelper(context);
        }

        /// <summary>
        /// This is a Lottie speed multiplier: 0.7 plays the check animation at 70% of its authored
        /// speed.
        /// </summary>
        const float animationSpeed = 0.7f;
        
        public void Bind(BaseInspectionFile item)
        {
            Title.Text = item.Title;
            if (item.IsLoadedImage)
            {
                License.Visibility = ViewStates.Gone;
                ButtonContainer.Visibility = ViewStates.Gone;
                Animation.Visibility = ViewStates.Visible;
                // The animation is loaded from an asset by its file name.
                Animation.SetAnimation("checked_done_.json");
                Animation.Speed = animationSpeed;
                // Once its file is loaded, the row stops handling taps.
                ItemView.Clickable = false;
            }
            else
            {
                License.Visibility = ViewStates.Visible;
                ButtonContainer.Visibility = ViewStates.Visible;
                // DefaultImage is a resource name, resolved to an identifier at bind time through
                // the Context given at construction.
                var resourceIdentifier = resourceHelper.GetResourceIdentifier(item.DefaultImage);
                License.SetImageResource(resourceIdentifier);
                MediaIcon(item);
            }
        }

        private void MediaIcon(BaseInspectionFile item)
        {
            // Only video slots change the add-media icon here.
            if(item.MultimediaType == MultimediaType.Video)
            {
                AddMediaIcon.SetImageResource(Resource.Mipmap.onlineInspectionVideoIcon);
            }
        }
    }
}
