/*
 * Shows one refund filter option: its title, and an action image that is visible only while the
 * option is selected. Taps on the row go to the adapter's action with the current position and
 * that image.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class FilterItemsRefundPendingsViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textViewNameFilter)]
        readonly TextView textViewNameFilter;

        [InjectView(Resource.Id.imageViewAction)]
        readonly ImageView imageViewAction;

        public FilterItemsRefundPendingsViewHolder(View itemView, Action<int, ImageView> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition, imageViewAction);
        }

        public void Bind(RefundFilterItem refundFilterItem, Context context)
        {
            textViewNameFilter.Text = refundFilterItem.Title;
            if (refundFilterItem.Selected)
            {
                imageViewAction.Visibility = ViewStates.Visible;
            }
            else
            {
                // Invisible rather than Gone keeps the image's space, so the row's layout does not
                // shift when the selection changes.
                imageViewAction.Visibility = ViewStates.Invisible;
            }
        }
    }
}
