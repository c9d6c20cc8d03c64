/*
 * Shows a list of bank options in a RecyclerView and reports which one the user tapped. The
 * adapter copies the options into its own list and inflates one row layout per holder. Each holder
 * sets the bank icon from a resource name and the option's label. A tap passes the row's layout
 * position back to the adapter's OnClick, which looks the option up in the same list and raises
 * OnItemClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Adapters.Pocket.BankAccount
{
    public class BankAccountOptionsViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Turns the option's image name into a drawable resource id, using the Context given at
        /// construction.
        /// </summary>
        private PlatformResourceHelper resourceHelper;

        [InjectView(Resource.Id.pocketIcon)]
        public ImageView pocketBankIcon { get; private set; }

        [InjectView(Resource.Id.textViewbank_name)]
        public TextView textViewBankName { get; private set; }

        public BankAccountOptionsViewHolder(View itemView, Context context, Action<int> clickListener) : base(itemView)
        {
            // Fills the InjectView properties from views inside itemView, so it must run before
            // Bind reads them.
            Cheeseknife.Inject(this, itemView);
            resourceHelper = new PlatformResourceHelper(context);

            itemView.Clickable = true;
            // Wired once per holder rather than in Bind, so a recycled holder does not gather
            // extra handlers. LayoutPosition is read at tap time, so it gives the row's current
            // position.
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(BankAccountOption bankAccountOption)
        {
            var imageIdentifier = resourceHelper.GetResourceIdentifier(bankAccountOption.BankImageIdentifier);
            pocketBankIcon.SetImageResource(imageIdentifier);

            textViewBankName.Text = bankAccountOption.BankOptionName;
        }
    }

    public class BankAccountOptionsAdapter : RecyclerView.Adapter
    {
        private Context context;
        private List<BankAccountOption> bankAccountOptions;

        public event EventHandler<BankAccountOption> OnItemClick;

        public BankAccountOptionsAdapter(IEnumerable<BankAccountOption> bankAccountOptions, Context context)
        {
            this.context = context;
            // ToList takes a copy, so later changes to the caller's sequence do not reach this
            // list; a null sequence throws here.
            this.bankAccountOptions = bankAccountOptions.ToList();
        }

        public override int ItemCount => bankAccountOptions.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = bankAccountOptions.ElementAt(position);

            var viewHolder = holder as BankAccountOptionsViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_pocket_bank_option, parent, false);
            BankAccountOptionsViewHolder viewHolder = new BankAccountOptionsViewHolder(itemView, context, OnClick);
            return viewHolder;
        }

        private void OnClick(int position)
        {
            var bankAccountOption = bankAccountOptions.ElementAt(position);
            // With no subscriber the tap is dropped.
            OnItemClick?.Invoke(this, bankAccountOption);
        }
    }
}
