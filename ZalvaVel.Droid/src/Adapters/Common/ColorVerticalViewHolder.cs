/*
 * Holds the views of a coloured card row, which are a card container, a title and a description.
 * Cheeseknife injects them from the row layout, and taps anywhere on the row are reported.
 */
using System;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Common
{
    public class ColorVerticalViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.color_container)]
        public CardView Container { get; set; }
        [InjectView(Resource.Id.title)]
        public TextView Title { get; set; }
        [InjectView(Resource.Id.description)]
        public TextView Desctiption { get; set; }

        public ColorVerticalViewHolder(View itemView, EventHandler<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = true;
            // Passes the row view and the LayoutPosition read at tap time, so the position stays
            // current after items move or the holder is recycled.
            itemView.Click += (sender, e) => listener(itemView, LayoutPosition);
        }
    }
}
