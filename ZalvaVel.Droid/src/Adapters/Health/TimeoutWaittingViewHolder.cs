/*
 * Holds the views of one headquarter row, found by Cheeseknife in the row layout, and fills them
 * with an item's timeout time, address and name.
 */
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class TimeoutWaittingViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.entityImage)]
        public ImageView Image { get; private set; }

        [InjectView(Resource.Id.tvInfoAddress)]
        public TextView Address { get; private set; }

        [InjectView(Resource.Id.tvDatePlace)]
        public TextView Place { get; private set; }

        [InjectView(Resource.Id.tvDateTime)]
        public TextView Time { get; private set; }

        public TimeoutWaittingViewHolder(View itemView) : base(itemView)
        {
            // Must run before Bind, or the view properties are still null.
            Cheeseknife.Inject(this, itemView);
        }

        public void Bind(TimeoutHeadquarter item)
        {
            // Only Time1 is shown from the item's timeout.
            Time.Text = item.Timeout.Time1;
            Address.Text = item.Address;
            Place.Text = item.Name;
        }

    }
}
