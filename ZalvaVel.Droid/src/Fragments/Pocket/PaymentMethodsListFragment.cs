/*
 * Shows the user's payment methods as horizontally snapping cards with page dots, and below them
 * the movements of the card currently in view. The host activity must implement IOptionsSelected
 * and IErrorHandler: OnAttach enforces this, and OnCreate keeps the activity under both types
 * along with the methods deserialized from the JSON argument. Labels, dots and the snap helper are
 * set once per view, while the adapters are rebuilt on each resume. Each card scroll resolves the
 * snapped position, moves the dots and swaps the movements list. Deleting and adding methods are
 * handed to the activity.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Fragments.Specialized;
using Com.Lilarcor.Cheeseknife;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using Newtonsoft.Json;
using System.Linq;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Android.App;
using Android.Support.V4.App;
using Android.Content;
using ZalvaVel.Core.Business.Models.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PaymentMethodsListFragment : BaseFragment
    {
        [InjectView(Resource.Id.paymentsCards)]
        RecyclerView paymentCars;

        [InjectView(Resource.Id.methodMovements)]
        RecyclerView methodMovements;

        [InjectView(Resource.Id.movementsTitle)]
        TextView movementsTitle;

        [InjectView(Resource.Id.buttonInscription)]
        Button buttonInscription;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        /// <summary>
        /// Set once in OnCreate. ConfigRecyclersView reads its first element, so it needs at least
        /// one method, since ElementAt(0) throws on an empty sequence.
        /// </summary>
        IEnumerable<PaymentMethodModel> paymentMethods;
        IOptionsSelected onOptionsSelected;
        IErrorHandler errorHandler;

        PaymentCardsAdapter paymentCardsAdapter;
        MethodMovementsAdapter methodMovementsAdapter;
        SnapHelper snapHelper;
        LinearLayoutManager paymentCardsLinearLayoutManager;

        DotsFragment dotsFragment;

        /// <summary>
        /// Index used both for the first card's movements and for the top of the movements list.
        /// </summary>
        private const int firstPosition = 0;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            // Failing here at attach time lets OnCreate cast Activity to both interfaces without
            // further checks.
            if (!(context is IOptionsSelected))
            {
                throw new ArgumentException(ExceptionStrings.IOptionsSelected);
            }

            if (!(context is IErrorHandler))
            {
                throw new ArgumentException(ExceptionStrings.IErrorHandler);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Arguments must carry the methods as JSON under SharedKeys.PaymentMethodsList.
            var json = Arguments.GetString(SharedKeys.PaymentMethodsList);
            paymentMethods = JsonConvert.DeserializeObject<IEnumerable<PaymentMethodModel>>(json);

            onOptionsSelected = (IOptionsSelected)Activity;
            errorHandler = (IErrorHandler)Activity;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View fragmentLayout = inflater.Inflate(Resource.Layout.fragment_payment_method_list, container, false);
            // Binds the InjectView fields, which stay null until this runs.
            Cheeseknife.Inject(this, fragmentLayout);

            return fragmentLayout;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            SetLabels();
            SetDots();
            // The snap helper is attached before OnResume gives the list its adapter and layout
            // manager; GetVisiblePosition depends on it.
            ConfigSnap();
        }

        private void ConfigSnap()
        {
            // PagerSnapHelper settles the list on one card at a time, which lets a single position
            // drive both the dots and the movements.
            snapHelper = new PagerSnapHelper();
            snapHelper.AttachToRecyclerView(paymentCars);
        }

        public override void OnResume()
        {
            base.OnResume();

            // Builds new adapters from paymentMethods on every resume, so the cards and movements
            // start again from the first method.
            ConfigRecyclersView();
        }

        private void SetDots()
        {
            var arguments = new Bundle();
            // One dot per payment method.
            arguments.PutInt(SharedKeys.DotsNumber, paymentMethods.Count());

            dotsFragment = new DotsFragment() { Arguments = arguments };

            var childFragmentTransaction = ChildFragmentManager.BeginTransaction();
            // Replace in the child manager keeps at most one dots fragment in the container.
            childFragmentTransaction.Replace(Resource.Id.dotsFrameLayout, dotsFragment);
            childFragmentTransaction.Commit();
        }

        private void SetLabels()
        {
            movementsTitle.Text = PocketStrings.Movements;
            buttonInscription.Text = PocketStrings.AddPaymentMethod;

            buttonInscription.Click += ButtonInscription_Click;
        }

        private void ConfigRecyclersView()
        {
            paymentCardsLinearLayoutManager = new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false);

            var scrollListener = new PaymentCardsScrollListener();
            scrollListener.OnListScrolled += ScrollListener_OnListScrolled;

            paymentCardsAdapter = new PaymentCardsAdapter(paymentMethods);
            paymentCardsAdapter.OnOptionsClick += PaymentCardsAdapter_OptionsClick;

            paymentCars.SetAdapter(paymentCardsAdapter);
            paymentCars.AddOnScrollListener(scrollListener);
            paymentCars.SetLayoutManager(paymentCardsLinearLayoutManager);

            methodMovementsAdapter = new MethodMovementsAdapter();

            // Shows the first card's movements before any scroll happens.
            var movements = paymentMethods.ElementAt(firstPosition).Movements;
            ShoeMovements(movements);

            methodMovements.SetAdapter(methodMovementsAdapter);
            methodMovements.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Vertical, false));
        }

        private void PaymentCardsAdapter_OptionsClick(object sender, PaymentMethodModel paymentMethodModel)
        {
            // Unsubscribed while the dialog is open, so further taps on a delete area are ignored.
            // The dialog cannot be cancelled, and each of its two buttons subscribes the handler
            // again.
            paymentCardsAdapter.OnOptionsClick -= PaymentCardsAdapter_OptionsClick;
            ShowDeleteDialog(paymentMethodModel);
        }

        private void ShowDeleteDialog(PaymentMethodModel paymentMethodModel)
        {
            var deleteAlertDialog = new AlertDialog.Builder(Context);
            deleteAlertDialog.SetTitle(PocketStrings.DeletePaymentMethodTitle);
            deleteAlertDialog.SetMessage(PocketStrings.DeletePaymentMethodDescription);
            deleteAlertDialog.SetCancelable(false);

            deleteAlertDialog.SetPositiveButton(CommonStrings.YesDeleteItMinus, (sender, e) =>
            {
                // The deletion itself is done by the host activity.
                onOptionsSelected.DeletePaymentMethod(paymentMethodModel);
                paymentCardsAdapter.OnOptionsClick += PaymentCardsAdapter_OptionsClick;
            });

            deleteAlertDialog.SetNegativeButton(CommonStrings.Cancel, (sender, e) =>
            {
                var alertDialog = (AlertDialog)sender;
                alertDialog.Cancel();

                paymentCardsAdapter.OnOptionsClick += PaymentCardsAdapter_OptionsClick;
            });

            var dialog = deleteAlertDialog.Create();
            dialog.Show();
        }

        private void ButtonInscription_Click(object sender, EventArgs e)
        {
            // The handler is removed for the duration of the call and added back once it returns.
            buttonInscription.Click -= ButtonInscription_Click;
            onOptionsSelected.AddPaymentMehtod();
            buttonInscription.Click += ButtonInscription_Click;
        }

        /// <summary>
        /// Runs for every scroll callback, so the dots and movements follow the card the snap
        /// helper picks, even in the middle of a scroll.
        /// </summary>
        void ScrollListener_OnListScrolled()
        {
            var visiblePosition = GetVisiblePosition();
            dotsFragment.UpdatePositionDots(visiblePosition);

            var paymentMethod = paymentMethods.ElementAt(visiblePosition);
            var movements = paymentMethod.Movements;
            ShoeMovements(movements);
        }

        private void ShoeMovements(IEnumerable<PaymentMovement> movements)
        {
            // A null or empty list shows the error state with the payments illustration instead of
            // the list.
            if (movements != null && movements.Any())
            {
                stateLayout.ShowContent();
                // A copy is passed because ChangeMovements appends its spacer item to the list it
                // receives.
                methodMovementsAdapter.ChangeMovements(movements.ToList());
                methodMovements.SmoothScrollToPosition(firstPosition);
            }
            else
            {
                errorHandler.ShowError(stateLayout, Resource.Drawable.illustration_payments, PocketStrings.NoMovementsMessage);
            }
        }

        private int GetVisiblePosition()
        {
            // FindSnapView returns the view the snap helper would settle on, and GetPosition turns
            // it into an index into paymentMethods.
            var visibleView = snapHelper.FindSnapView(paymentCardsLinearLayoutManager);
            return paymentCardsLinearLayoutManager.GetPosition(visibleView);
        }
    }

}
