/*
 * Lists the breakdown lines of one history entry, each as a description and a currency amount,
 * with no tap handling. The adapter copies the lines once and binds each row through its holder.
 * The holder title-cases the description and parses the text Value to an integer before formatting
 * it as currency.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using ZalvaVel.Core.Business.Helpers;

namespace ZalvaVel.Droid.Adapters.Pocket.History
{
    public class PocketHistoryDetailAdapter : RecyclerView.Adapter
    {
        private List<DetailHistoryResponse> detailHistoryList;

        public PocketHistoryDetailAdapter(IEnumerable<DetailHistoryResponse> detailHistoryList)
        {
            this.detailHistoryList = detailHistoryList.ToList();
        }

        public override int ItemCount => detailHistoryList.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = detailHistoryList.ElementAt(position);

            var viewHolder = holder as PocketHistoryDetailViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_history_detail, parent, false);
            PocketHistoryDetailViewHolder viewHolder = new PocketHistoryDetailViewHolder(itemView);
            return viewHolder;
        }
    }

    public class PocketHistoryDetailViewHolder : RecyclerView.ViewHolder
    {
        private readonly CurrencyHelper currencyHelper;

        [InjectView(Resource.Id.txtview_history_detail_description)]
        public TextView TextViewHistoryDetailDescription { get; private set; }

        [InjectView(Resource.Id.txtView_history_detail_amount)]
        public TextView TextViewHistoryDetailAmount { get; private set; }

        /// <summary>
        /// Read once per holder from the current culture.
        /// </summary>
        readonly TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

        public PocketHistoryDetailViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            currencyHelper = new CurrencyHelper();
        }

        internal void Bind(DetailHistoryResponse detailHistoryResponse)
        {
            // Lower-casing before ToTitleCase stops all-capital descriptions from being left
            // untouched, e.g. "RECARGA" shows as "Recarga".
            TextViewHistoryDetailDescription.Text = textInfo.ToTitleCase(detailHistoryResponse.Description.ToLower());
            // Value arrives as text. int.Parse uses the current culture and throws on non-integer
            // text such as "1500.5" or on numbers outside the int range; "25000" becomes 25000
            // before formatting.
            TextViewHistoryDetailAmount.Text = currencyHelper.SetCOPCurrency(int.Parse(detailHistoryResponse.Value));
        }
    }
}
