/*
 * Shows the pocket balance history, one row per movement, and raises OnItemClick with the movement
 * that was tapped. Each row's Bind first sets the company line, its visibility and the date.
 * SetSpecializedValues then picks the icon, title, subtitle and signed amount from the movement's
 * Status. Only the statuses "Pago", "Rechazo" and "Retiro" set those views. Taps go from the row
 * to the holder and then to the adapter's OnClick, by layout position.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.Pocket.History
{
    public class PocketHistoryAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Copied once in the constructor; OnBindViewHolder and OnClick both index it by adapter
        /// position.
        /// </summary>
        private List<BalanceHistoryResponse> historyItems;

        public event EventHandler<BalanceHistoryResponse> OnItemClick;

        public PocketHistoryAdapter(IEnumerable<BalanceHistoryResponse> historyItems)
        {
            this.historyItems = historyItems.ToList();
        }

        public override int ItemCount => historyItems.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = historyItems.ElementAt(position);

            var viewHolder = holder as PocketHistoryViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_detail, parent, false);
            PocketHistoryViewHolder viewHolder = new PocketHistoryViewHolder(itemView, OnClick);
            return viewHolder;
        }

        private void OnClick(int position)
        {
            var historyItem = historyItems.ElementAt(position);
            OnItemClick?.Invoke(this, historyItem);
        }
    }

    public class PocketHistoryViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Amount prefixes: plus for payments and rejections, minus for withdrawals.
        /// </summary>
        private const string plusSymbol = "+";
        private const string minusSymbol = "-";

        private readonly CurrencyHelper currencyHelper;

        [InjectView(Resource.Id.pocketIcon)]
        public ImageView PocketBalanceIcon { get; private set; }

        /// <summary>
        /// The property names do not follow the view ids. This one is bound to the subtitle view,
        /// while TextViewPocketMovementSubtitle below is bound to the category view.
        /// </summary>
        [InjectView(Resource.Id.textViewpocket_movement_subtitle)]
        public TextView TextViewPocketMovementType { get; private set; }

        [InjectView(Resource.Id.textViewpocket_movement_company)]
        public TextView TextViewPocketMovementCompany { get; private set; }

        [InjectView(Resource.Id.textViewpocket_movement_category)]
        public TextView TextViewPocketMovementSubtitle { get; private set; }

        [InjectView(Resource.Id.textViewpocket_movement_amount)]
        public TextView TextViewPocketMovementAmount { get; private set; }

        [InjectView(Resource.Id.textViewpocket_movement_date)]
        public TextView TextViewPocketMovementDate { get; private set; }

        /// <summary>
        /// Taken from the current culture when the holder is built, so holders already created keep
        /// the culture they started with.
        /// </summary>
        readonly TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

        public PocketHistoryViewHolder(View itemView, Action<int> clickListener)
            : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            currencyHelper = new CurrencyHelper();


            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(BalanceHistoryResponse historyItem)
        {
            // An empty or null NameCompany hides the company line with Gone, so it takes no space.
            // The Visible branch is needed because a recycled holder may arrive with the line
            // hidden.
            if (!string.IsNullOrEmpty(historyItem.NameCompany))
            {
                TextViewPocketMovementCompany.Visibility = ViewStates.Visible;
                TextViewPocketMovementCompany.Text = textInfo.ToTitleCase(historyItem.NameCompany.ToLower());
            }
            else
            {
                TextViewPocketMovementCompany.Visibility = ViewStates.Gone;
            }

            // DateTime.Parse reads the text with the current culture and throws FormatException if
            // it cannot parse it.
            var date = DateTime.Parse(historyItem.Date);
            TextViewPocketMovementDate.Text = date.ToString(CommonStrings.DateFormatddMMyyyySlash);

            SetSpecializedValues(historyItem);
        }

        /// <summary>
        /// Overrides the texts set in Bind, so it must run last. "Pago" replaces the company line
        /// with Description and moves NameCompany to the subtitle; a null name there leaves the
        /// subtitle empty.
        /// </summary>
        private void SetSpecializedValues(BalanceHistoryResponse historyItem)
        {
            // Status is matched exactly and case-sensitively against the three strings below.
            switch (historyItem.Status)
            {
                case "Pago":
                    PocketBalanceIcon.SetImageResource(Resource.Drawable.icon_comprar_tiempo);
                    TextViewPocketMovementType.Text = PocketStrings.PaymentTitle;
                    TextViewPocketMovementCompany.Text = textInfo.ToTitleCase(historyItem.Description.ToLower());
                    TextViewPocketMovementSubtitle.Text = textInfo.ToTitleCase((historyItem.NameCompany ?? string.Empty).ToLower());
                    // The amount is the sign, a space and the currency text, e.g. "+ " followed by
                    // whatever SetCOPCurrency returns for Value.
                    TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", plusSymbol, currencyHelper.SetCOPCurrency(historyItem.Value));
                    break;
                case "Rechazo":
                    PocketBalanceIcon.SetImageResource(Resource.Drawable.icon_rechazado);
                    TextViewPocketMovementType.Text = PocketStrings.RejectedTransactionTitle;
                    // Rejections and withdrawals put the bank name in the subtitle, and the
                    // company line keeps what Bind set.
                    TextViewPocketMovementSubtitle.Text = textInfo.ToTitleCase(historyItem.BankName.ToLower());
                    TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", plusSymbol, currencyHelper.SetCOPCurrency(historyItem.Value));
                    break;
                case "Retiro":
                    PocketBalanceIcon.SetImageResource(Resource.Drawable.icon_retiro);
                    TextViewPocketMovementType.Text = PocketStrings.WithdrawTransactionTitle;
                    TextViewPocketMovementSubtitle.Text = textInfo.ToTitleCase(historyItem.BankName.ToLower());
                    // Withdrawals are the only case that uses the minus sign.
                    TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", minusSymbol, currencyHelper.SetCOPCurrency(historyItem.Value));
                    break;
            }
        }
    }
}
