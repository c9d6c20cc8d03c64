/*
 * Holds one button row of a RecyclerView list. The row itself is made non-clickable, and taps on
 * the injected button report the holder's current layout position to the given listener.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class ButtonViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.button_view_section)]
        public Android.Widget.Button Button { get; private set; }

        public ButtonViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;
            Button.Click += delegate (object sender, System.EventArgs e)
            {
                listener(LayoutPosition);
            };
        }
    }
}
