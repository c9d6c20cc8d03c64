/*
 * Footer row that shows or hides a loading spinner; the row itself can be neither clicked nor
 * long-clicked.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class ProgressBarHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.layoutStateLoader)]
        ProgressBar stateLayout;

        public ProgressBarHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;
            itemView.LongClickable = false;
        }

        /// <summary>
        /// Setting the height to 200 pixels or to 0 along with the visibility means the row takes
        /// up space only while loading. Layout parameters are measured in pixels, so the 200 does
        /// not scale with screen density.
        /// </summary>
        public void ShowLoadingState(bool state)
        {
            if (state)
            {
                stateLayout.LayoutParameters.Height = 200;
                stateLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                stateLayout.LayoutParameters.Height = 0;
                stateLayout.Visibility = ViewStates.Gone;
            }
        }
    }
}
