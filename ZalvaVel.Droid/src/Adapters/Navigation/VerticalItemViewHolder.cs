using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Navigation
{
    /// <summary>
    /// Vertical item view holder.
    /// </summary>
    public class VerticalItemViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// imageView.
        /// </summary>
        /// <value>The image.</value>
        [InjectView(Resource.Id.ivVerticalListItem)]
        public ImageView Image { get; private set; }

        /// <summary>
        /// Title.
        /// </summary>
        /// <value>The title.</value>
        [InjectView(Resource.Id.tvVerticalListItemTitle)]
        public TextView Title { get; private set; }

        /// <summary>
        /// Detail.
        /// </summary>
        /// <value>The detail.</value>
        [InjectView(Resource.Id.tvVerticalListItemDetail)]
        public TextView Detail { get; private set; }

        /// <summary>
        /// Textview.
        /// </summary>
        /// <value>The number.</value>
        [InjectView(Resource.Id.notifyNumber)]
        public TextView NotifyNumber { get; private set; }

        /// <summary>
        /// Badge container for the notification count.
        /// </summary>
        [InjectView(Resource.Id.badgeArea)]
        public View BadgeArea { get; private set; }

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="itemView">Item view.</param>
        /// <param name="listener">Listener.</param>
        public VerticalItemViewHolder(View itemView, EventHandler<int> listener) : base(itemView)
        {
            // Fields must be injected before the click handler runs, since handlers read them
            // later.
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = true;
            itemView.Click += (a, c) =>
            {
                // LayoutPosition is read at click time, so the index follows the row's current
                // place after recycling. The listener receives the row view as sender, not the
                // adapter.
                listener(itemView, LayoutPosition);
            };
        }
    }
}
