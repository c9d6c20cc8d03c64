/*
 * Holds one history row and fills it from a HistoryAssistanceModel: an icon looked up by name, the
 * service hour, the description and the plate.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class HistoryItemViewHolder : RecyclerView.ViewHolder
    {
        #region Fiedls

        readonly PlatformResourceHelper resourceHelper;
        #endregion

        #region Properties
        [InjectView(Resource.Id.service_image)]
        public ImageView serviceImage { get; private set; }
        [InjectView(Resource.Id.service_time_txt)]
        public TextView serviceTimeTxt { get; private set; }
        [InjectView(Resource.Id.service_title_txt)]
        public TextView serviceTitleTxt { get; private set; }
        [InjectView(Resource.Id.service_info_txt)]
        public TextView serviceInfoTxt { get; private set; }
        #endregion

        #region ConstructorPublic Methods

        public HistoryItemViewHolder(Android.Content.Context context, View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // Each holder builds its own helper from the context to turn the model's image name
            // into a drawable id.
            resourceHelper = new PlatformResourceHelper(context);

            itemView.Clickable = false;
        }

        public void Bind(HistoryAssistanceModel item)
        {
           
            serviceImage.SetImageResource(resourceHelper.GetResourceIdentifier(item.Image));
            // ServiceHour and ServiceDescription are shown as given, with no formatting here.
            serviceTimeTxt.Text = item.ServiceHour;
            serviceTitleTxt.Text = item.ServiceDescription;
            // The plate goes into the info line of the row.
            serviceInfoTxt.Text = item.Plate;
            // Tinting is skipped when no hex color is given; a non-empty value must be "#RRGGBB"
            // or "#AARRGGBB" or ParseColor throws.
            if (!string.IsNullOrEmpty(item.ImageHexColor))
            {
                serviceImage.SetColorFilter(Color.ParseColor(item.ImageHexColor));
            }
        }
        #endregion
    }
}
