/*
 * Lists withdrawals still in progress and raises OnItemClick with the withdrawal that was tapped.
 * Each row shows a tinted clock icon, the date and time of the withdrawal's first payment, and a
 * forward arrow. Taps travel from the row to the holder, which hands the layout position to the
 * adapter's OnClick for the lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Pocket.Withdrawals
{
    public class WithdrawInProgressAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Filled by ToList in the constructor; it is typed as IList but holds a List.
        /// </summary>
        private IList<WithdrawInProgressResponse> withdraws;

        public event EventHandler<WithdrawInProgressResponse> OnItemClick;

        public WithdrawInProgressAdapter(IEnumerable<WithdrawInProgressResponse> withdraws)
        {
            this.withdraws = withdraws.ToList();
        }

        public override int ItemCount => withdraws.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = withdraws.ElementAt(position);

            var viewHolder = holder as WithdrawInProgressViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_withdraw_in_progress, parent, false);
            WithdrawInProgressViewHolder viewHolder = new WithdrawInProgressViewHolder(itemView, OnClick);
            return viewHolder;
        }

        private void OnClick(int position)
        {
            var withdraw = withdraws.ElementAt(position);
            OnItemClick?.Invoke(this, withdraw);
        }
    }

    public class WithdrawInProgressViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.imageViewWithdrawInProgressClockIcon)]
        public ImageView imageViewWithdrawInProgressClockIcon { get; private set; }

        [InjectView(Resource.Id.textViewWithdrawInProgressDateTime)]
        public TextView textViewWithdrawInProgressDateTime { get; private set; }

        [InjectView(Resource.Id.imageViewWithdrawInProgressNextIcon)]
        public ImageView imageViewWithdrawInProgressNextIcon { get; private set; }

        public WithdrawInProgressViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(WithdrawInProgressResponse withdraw)
        {
            imageViewWithdrawInProgressClockIcon.SetImageResource(Resource.Drawable.icon_task_stepper_pocket_README);
            // The tint is set on every bind, so the icon shows black whatever an earlier binding
            // did.
            imageViewWithdrawInProgressClockIcon.SetColorFilter(Color.ParseColor(ZalvaVel.Core.Resources.CommonColors.Black));

            // Date and Hour of the first payment are joined with a space and parsed with the
            // current culture. First throws InvalidOperationException when Payments is empty, and
            // Parse throws FormatException when the joined text is not a date.
            var dateHour = DateTime.Parse($"{withdraw.Payments.ToList().First().Date} {withdraw.Payments.ToList().First().Hour}");
            var textInfo = CultureInfo.CurrentCulture.TextInfo;
            // ToUpper turns any letters in the formatted text into capitals.
            textViewWithdrawInProgressDateTime.Text = textInfo.ToUpper(dateHour.ToString(CommonStrings.DateFormatHHmmffddMMyyyy));

            imageViewWithdrawInProgressNextIcon.SetImageResource(Resource.Drawable.right_arrow);
        }
    }
}
