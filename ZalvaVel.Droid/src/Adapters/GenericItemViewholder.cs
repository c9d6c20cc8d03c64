/*
 * Holds an image, title and description for one list row and tints the description gray. The row
 * is clickable only when a listener is given; taps then pass the row view and its layout position
 * to that listener.
 */
using System;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters
{
    public class GenericItemViewholder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.image_view_bridge_card)]
        public ImageView Image { get; private set; }

        [InjectView(Resource.Id.text_view_title)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.text_view_description)]
        public TextView Description { get; private set; }

        public GenericItemViewholder(View itemView, EventHandler<int> listener = null) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            Description.SetTextColor(Color.ParseColor(CommonColors.Gray42pc));
            // With no listener the row is left non-clickable and no handler is attached, so taps
            // on it do nothing.
            if(listener == null)
            {
                itemView.Clickable = false;
                return;
            }
            itemView.Clickable = true;
            itemView.Click += delegate (object sender, EventArgs e) {
                listener(itemView, LayoutPosition);
            };
        }
    }
}
