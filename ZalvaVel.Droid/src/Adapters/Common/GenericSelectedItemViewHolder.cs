/*
 * Holds the image and text views of one list row and, when a handler is given, forwards taps on
 * the row to it with the row view and its position.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Common
{
    public class GenericSelectedItemViewholder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.itemImage)]
        public ImageView ItemImage { get; private set; }

        [InjectView(Resource.Id.selectionImage)]
        public ImageView SelectionImage { get; private set; }

        [InjectView(Resource.Id.labelText)]
        public TextView LabelText { get; private set; }

        [InjectView(Resource.Id.descriptionText)]
        public TextView DescriptionText { get; private set; }

        public GenericSelectedItemViewholder(View itemView, EventHandler<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            if (listener != null)
            {
                // LayoutPosition is read at tap time, so a recycled holder reports the row it
                // currently shows.
                itemView.Click += (sender, e) => listener(itemView, LayoutPosition);
            }
        }
    }
}
