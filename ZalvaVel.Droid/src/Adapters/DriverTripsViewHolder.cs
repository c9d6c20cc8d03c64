/*
 * Holds the views of one trip row: state image, time, start date and duration. It makes the whole
 * row clickable and reports the row's layout position to the listener passed in.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class DriverTripsViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.image_view_driving_security_state)]
        public ImageView Image { get; private set; }
        [InjectView(Resource.Id.text_view_time_trip)]
        public TextView TripTime { get; private set; }
        [InjectView(Resource.Id.text_view_start_date_trip)]
        public TextView TripStartDate { get; private set; }
        [InjectView(Resource.Id.text_view_duration_trip)]
        public TextView TripDuration { get; private set; }

        public DriverTripsViewHolder(View itemView, System.Action<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            itemView.Click += delegate (object sender, System.EventArgs e)
            {
                // LayoutPosition is read when the tap happens, not at construction, so the
                // reported index follows the holder as RecyclerView rebinds it to other rows.
                listener(LayoutPosition);
            };
        }
    }
}
