/*
 * Holds a row with a single title and reports taps as positions only. The adapter sets the text
 * through SetText because the title view is private.
 */
using System;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Common
{
    public class TextViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.item_title)]
        private TextView titleTextView;

        public TextViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = true;
            // LayoutPosition is read when the tap happens, not when the holder is built, so it
            // stays correct after recycling.
            itemView.Click += (sender, e) => listener(LayoutPosition);
        }

        public void SetText(string text)
        {
            titleTextView.Text = text;
        }
    }
}
