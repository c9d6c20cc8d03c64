/*
 * One payment row whose title, info and manage texts come from a MenuItem's Title, Description and
 * ButtonTitle. Tapping anywhere on the row passes its current layout position to the callback
 * given at construction.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Adapters.Pocket.Payment
{
    class PaymentViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textViewTitle)]
        readonly TextView title;

        [InjectView(Resource.Id.itemInfo)]
        readonly TextView info;

        [InjectView(Resource.Id.textViewManage)]
        readonly TextView manageText;

        public PaymentViewHolder(View itemView, Action<int> onItemClick) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // The item view is made clickable explicitly so that it receives the tap itself.
            itemView.Clickable = true;
            itemView.Click += (sender, e) => onItemClick(LayoutPosition);
        }

        public void Bind(MenuItem item)
        {
            title.Text = item.Title;
            info.Text = item.Description;
            manageText.Text = item.ButtonTitle;
        }
    }
}
