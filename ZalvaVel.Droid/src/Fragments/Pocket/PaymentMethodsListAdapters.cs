/*
 * Backs the payment-methods screen with two RecyclerView adapters, a card view holder and a scroll
 * listener. PaymentCardsAdapter shows one card per PaymentMethodModel. It turns a tap on a card's
 * delete area into its OnOptionsClick event by mapping the holder's layout position back to the
 * model. MethodMovementsAdapter lists the movements of one method and keeps a trailing empty
 * PaymentMovement that is drawn as a blank spacer row; ChangeMovements replaces that list through
 * DiffUtil. PaymentCardsScrollListener only forwards each scroll callback, so the owner can react
 * to the card in view.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using ZalvaVel.Droid.Adapters.Pocket.Balance;
using ZalvaVel.Droid.CustomComponents.UI.Animation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Pocket;
using ZalvaVel.Droid.Models.Enumerations;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Graphics;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PaymentCardsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The sequence is enumerated again on every ItemCount and ElementAt call, so positions
        /// follow its enumeration order.
        /// </summary>
        readonly IEnumerable<PaymentMethodModel> items;
        /// <summary>
        /// Raised with the model whose delete area was tapped; while nothing is subscribed, taps
        /// are dropped.
        /// </summary>
        public EventHandler<PaymentMethodModel> OnOptionsClick;

        public PaymentCardsAdapter(IEnumerable<PaymentMethodModel> items)
        {
            this.items = items;
        }

        public override int ItemCount => items.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as PaymentCardViewHolder;
            var paymentMethodModel = items.ElementAt(position);

            // With more than one card, each card is set to the display width minus 80 dp. For
            // example, if the helper gives 240 px for 80 dp on a 1080 px wide display, each card
            // is 840 px wide. A single card keeps the width from its layout.
            if (items.Count() > 1)
            {
                var densityHelper = new DensityHelper(holder.ItemView.Context);
                var marginWith = densityHelper.GetPixelFromDp(80f);
                // The context is cast to Activity to reach the window's display, so the
                // RecyclerView must live in an Activity context.
                var screenWith = ((Activity)holder.ItemView.Context).WindowManager.DefaultDisplay.Width;

                var calculatedWith = screenWith - marginWith;
                viewHolder.Container.LayoutParameters.Width = (int)calculatedWith;
            }

            viewHolder.Bind(paymentMethodModel);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var layout = LayoutInflater.FromContext(parent.Context).Inflate(Resource.Layout.item_payment_methods, parent, false);
            // The holder reports taps through OnClick, passing its own layout position.
            RecyclerView.ViewHolder viewHolder = new PaymentCardViewHolder(layout, OnClick);

            return viewHolder;
        }

        /// <summary>
        /// Resolves the tapped position to a model at click time, so the event carries whatever
        /// item is at that position now.
        /// </summary>
        void OnClick(int position)
        {
            var paymentCardViewModel = items.ElementAt(position);
            OnOptionsClick?.Invoke(this, paymentCardViewModel);
        }

        public IEnumerable<PaymentMovement> GetVisibleMovements(int position)
        {
            var paymentMethodModel = items.ElementAt(position);
            return paymentMethodModel.Movements;
        }
    }

    public class MethodMovementsAdapter : RecyclerView.Adapter
    {
        IEnumerable<PaymentMovement> items;
        private const int moveUpAPosition = 1;

        /// <summary>
        /// Starts with only the spacer item, so before any movements are set the list holds one
        /// blank row.
        /// </summary>
        public MethodMovementsAdapter()
        {
            PaymentMovement firstEndMovementItem = new PaymentMovement();
            items = new List<PaymentMovement>() { firstEndMovementItem };
        }

        public override int ItemCount => items.Count();

        /// <summary>
        /// Only the last position is the spacer. With three movements plus the spacer, ItemCount is
        /// 4: position 3 gives 3 + 1 == 4 and returns Space, while positions 0 to 2 return
        /// Movements.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var itemViewType = position + moveUpAPosition;

            if (itemViewType == ItemCount)
            {
                return (int)MovementAdapterViewType.Space;
            }

            return (int)MovementAdapterViewType.Movements;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Spacer rows are left unbound; only movement rows get a PaymentMovementModel built
            // from the item.
            if (holder.ItemViewType is (int)MovementAdapterViewType.Movements)
            {
                var viewHolder = holder as PocketBalanceMovementsViewHolder;
                var paymentMovement = items.ElementAt(position);
                var paymentMovementModel = new PaymentMovementModel(paymentMovement);

                viewHolder.Bind(paymentMovementModel);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder;

            // The spacer is an empty FrameLayout created in code, not an inflated layout.
            if (viewType is (int)MovementAdapterViewType.Space)
            {
                var spaceLayout = new FrameLayout(parent.Context);
                viewHolder = new ButtonSpaceViewHolder(spaceLayout);
            }
            else
            {
                var layout = LayoutInflater.FromContext(parent.Context).Inflate(Resource.Layout.item_pocket_balance, parent, false);
                viewHolder = new PocketBalanceMovementsViewHolder(layout);
            }

            return viewHolder;
        }

        /// <summary>
        /// Appends a new empty PaymentMovement to the caller's list as the spacer. The list must
        /// therefore be mutable, and it is changed in place; afterwards the adapter holds that same
        /// list.
        /// </summary>
        public void ChangeMovements(IList<PaymentMovement> movements)
        {
            var emptyMovement = new PaymentMovement();
            movements.Add(emptyMovement);

            var callback = new MovementsChangeAnimation(movements, items);

            // The diff compares both lists with their spacer, and items is swapped before the
            // updates are dispatched, so the list is laid out from the new movements.
            var result = DiffUtil.CalculateDiff(callback);
            items = movements;
            result.DispatchUpdatesTo(this);
        }
    }

    public class PaymentCardViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Public so the cards adapter can set its width before binding.
        /// </summary>
        [InjectView(Resource.Id.container)]
        public CardView Container;

        [InjectView(Resource.Id.frameLayoutPaymentsDelete)]
        readonly FrameLayout frameLayoutPaymentsDelete;

        [InjectView(Resource.Id.methodImage)]
        readonly ImageView methodImage;

        [InjectView(Resource.Id.options)]
        readonly ImageView options;

        [InjectView(Resource.Id.methodName)]
        readonly TextView methodName;

        [InjectView(Resource.Id.methodNumber)]
        readonly TextView methodNumber;

        [InjectView(Resource.Id.owner)]
        readonly TextView owner;

        readonly PlatformResourceHelper resourceHelper;
        readonly BankAccountHelper bankAccountHeleper;

        readonly Action<int> onOptionClick;

        public PaymentCardViewHolder(View itemView, Action<int> onOptionClick) : base(itemView)
        {
            // Fills the InjectView fields from itemView; they stay null until this runs.
            Cheeseknife.Inject(this, itemView);

            resourceHelper = new PlatformResourceHelper(itemView.Context);
            bankAccountHeleper = new BankAccountHelper();

            this.onOptionClick = onOptionClick;

            frameLayoutPaymentsDelete.Clickable = true;
            // Only the delete frame is made clickable here, and its click forwards LayoutPosition
            // to the adapter callback.
            frameLayoutPaymentsDelete.Click += OnOption_Click;
        }

        void OnOption_Click(object sender, EventArgs e)
        {
            onOptionClick.Invoke(LayoutPosition);
        }

        public void Bind(PaymentMethodModel item)
        {
            // Color.ParseColor throws on a string it cannot parse, so Color and LabelColor must
            // hold valid color strings.
            Container.SetCardBackgroundColor(Color.ParseColor(item.Color));
            SetDeleteBackgoundColor(item);
            methodName.Text = item.AccountTypeName;
            methodNumber.Text = item.HiddenAccountNumber;
            // Cleared on every bind, so a recycled holder shows no earlier owner text.
            owner.Text = string.Empty;

            var labelColor = Color.ParseColor(item.LabelColor);

            methodName.SetTextColor(labelColor);
            methodNumber.SetTextColor(labelColor);
            owner.SetTextColor(labelColor);

            // The image is looked up by the resource name held in the model.
            int imageResource = resourceHelper.GetResourceIdentifier(item.Image);
            methodImage.SetImageResource(imageResource);
        }

        /// <summary>
        /// Recolors the delete frame's background with the model's delete color, passed through
        /// getColorWithoutAlpha.
        /// </summary>
        void SetDeleteBackgoundColor(PaymentMethodModel item)
        {
            var colorHelper = new ColorHelper();

            if (Android.OS.Build.VERSION.SdkInt <= Android.OS.BuildVersionCodes.Lollipop)
            {
                // Mutate gives this view its own drawable state, so the SrcIn color filter does
                // not change other views that share the same background drawable.
                Drawable drawable = frameLayoutPaymentsDelete.Background.Mutate();
                drawable.SetColorFilter(colorHelper.getColorWithoutAlpha(item.DeleteBackgroundColor), PorterDuff.Mode.SrcIn);
                frameLayoutPaymentsDelete.SetBackgroundDrawable(drawable);
            }
            else
            {
                // Newer versions tint the existing background directly.
                frameLayoutPaymentsDelete.Background.SetTint(colorHelper.getColorWithoutAlpha(item.DeleteBackgroundColor));
            }
        }
    }

    public class PaymentCardsScrollListener : RecyclerView.OnScrollListener
    {
        public Action OnListScrolled;

        /// <summary>
        /// Fires on every scroll step, many times per fling, and passes no position; the subscriber
        /// has to work out the current card itself.
        /// </summary>
        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            OnListScrolled?.Invoke();
        }
    }
}
