/*
 * Card with an image, title and description whose whole item view can be tapped. Each tap calls
 * the given handler with the item view as sender and the card's current layout position, and the
 * caller maps that position to its data.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class WoldHomeViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.itemWoldHomeCardView)]
        public CardView Container { get; set; }

        [InjectView(Resource.Id.itemWoldHomeImage)]
        public ImageView Image { get; set; }

        [InjectView(Resource.Id.itemWoldHomeTitle)]
        public TextView Title { get; set; }

        [InjectView(Resource.Id.itemWoldHomeDescription)]
        public TextView Description { get; set; }

        public WoldHomeViewHolder(View itemView, EventHandler<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // Clickable is set explicitly so that the item view itself receives taps.
            itemView.Clickable = true;
            itemView.Click += (object sender, EventArgs e) =>
            {
                listener(itemView, LayoutPosition);
            };
        }
    }
}
