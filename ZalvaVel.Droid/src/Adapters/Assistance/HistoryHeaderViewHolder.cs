/*
 * Holds the service date label of a history header row; the row takes no clicks and Bind just
 * writes the given string into it.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class HistoryHeaderViewHolder : RecyclerView.ViewHolder
    {
        #region Properties
        [InjectView(Resource.Id.service_date)]
        public TextView serviceDate { get; private set; }
        #endregion

        #region ConstructorPublic Methods

        public HistoryHeaderViewHolder(View itemView) : base(itemView)
        {
            // Fills serviceDate from the layout before anything reads it.
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;
        }

        public void Bind(string item)
        {
            this.serviceDate.Text = item;
        }
        #endregion
    }
}
