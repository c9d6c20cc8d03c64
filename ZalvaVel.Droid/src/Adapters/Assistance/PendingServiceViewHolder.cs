/*
 * Holds one pending service row: an icon, the service name, the status, the plate and a chat icon.
 * The constructor wires row taps, long presses and chat icon taps to three callbacks that receive
 * the row's layout position. Bind fills the views from an ExpedientData, tints the chat icon blue
 * and hides it for home assistance.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;
using System;
using Android.Content;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class PendingServiceViewHolder : RecyclerView.ViewHolder
    {
        #region Fiedls

        /// <summary>
        /// Converts the item's image name into a drawable resource id for the service icon.
        /// </summary>
        readonly PlatformResourceHelper resourceHelper;

        #endregion

        #region Properties
        [InjectView(Resource.Id.service_image)]
        ImageView serviceImage { get; set; }
        [InjectView(Resource.Id.card_selected_image)]
        ImageView selectedImage { get; set; }
        [InjectView(Resource.Id.chat_pending_service)]
        ImageView chatImage { get; set; }
        [InjectView(Resource.Id.service_title)]
        TextView serviceText { get; set; }
        [InjectView(Resource.Id.state_title)]
        TextView statusText { get; set; }
        [InjectView(Resource.Id.service_subtitle)]
        TextView plate { get; set; }
        #endregion

        #region Constructor
        public PendingServiceViewHolder(Context context, View itemView, Action<int> listener, Action<int> longListener, Action<int> chatListener) : base(itemView)
        {

            Cheeseknife.Inject(this, itemView);

            resourceHelper = new PlatformResourceHelper(context);

            itemView.Clickable = true;

            // LayoutPosition is read at tap time, so the callback gets the row the holder shows
            // now, not the one it was created for.
            itemView.Click += (sender, e) => listener(LayoutPosition);

            itemView.LongClickable = true;

            itemView.LongClick += (sender, e) => longListener(LayoutPosition);

            chatImage.Clickable = true;

            // Chat taps go to their own callback, separate from the row tap.
            chatImage.Click += (sender, e) => chatListener(LayoutPosition);

        }

        #endregion

        #region Public Methods
        public void Bind(ExpedientData item)
        {
            serviceImage.SetImageResource(resourceHelper.GetResourceIdentifier(item.Image));
            serviceText.Text = item.ServiceName;
            statusText.Text = item.StatusName;
            plate.Text = item.Plate;

            // CommonColors.Blue must be a string that ParseColor accepts.
            chatImage.SetColorFilter(Color.ParseColor(CommonColors.Blue));

            // Chat is shown by default and hidden for home services, so a recycled holder
            // always reflects the current item type.
            chatImage.Visibility = ViewStates.Visible;
            if (item.EnumAssistanceType == EnumAssistanceType.Home)
            {
                chatImage.Visibility = ViewStates.Gone;
            }   

            if (!string.IsNullOrEmpty(item.ImageHexColor))
            {
                // Only the service icon takes the item's own color; with an empty value no filter
                // is set.
                serviceImage.SetColorFilter(Color.ParseColor(item.ImageHexColor));
            }
        }
        #endregion
    }
}
