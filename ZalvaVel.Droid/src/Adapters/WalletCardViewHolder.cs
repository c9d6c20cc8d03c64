/*
 * Wallet card with a title, an image and a card container. Each tap calls the given handler with
 * the item view as sender and the row's current layout position.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class WalletCardViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.itemWalletTitle)]
        public TextView Title { get; set; }

        [InjectView(Resource.Id.itemWalletImage)]
        public ImageView Image { get; set; }

        [InjectView(Resource.Id.walletCardView)]
        public CardView Container { get; set; }

        public WalletCardViewHolder(View itemView, EventHandler<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            itemView.Click += (object sender, EventArgs e) =>
            {
                // LayoutPosition is read at tap time, so a recycled card reports where it is now.
                listener(itemView, LayoutPosition);
            };
        }
    }
}
