/*
 * A payment-history list screen for one document number taken from the launching intent. OnCreate
 * injects views and starts the fetch. The state layout shows progress while a view model, given
 * the document number as its request, is registered with the view-model manager along with success
 * and error callbacks, then started. Success builds the adapter and recycler view from the
 * returned transactions and shows content, while failure shows an error state with the exception
 * message. Tapping a row serializes that transaction to JSON and opens the detail screen with it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Payment;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Payment;


using Android.Content;
using Android.Webkit;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Models.Navigation;
using AXAAndroidBindings;

namespace ZalvaVel.Droid.Activities.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class PaymentHistoryActivity : BaseActivity
    {
        private PaymentHistoryViewModel paymentHistoryViewModel;
        private PaymentHistoryAdapter adapter;
        /// <summary>
        /// This is null if the extra is absent, and it is passed unchanged as the view model's
        /// request.
        /// </summary>
        private string documentNumber;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.recyclerView)]
        RecyclerView recyclerView;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_payment_history;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            documentNumber = Intent.GetStringExtra(SharedKeys.DocumentNumberBundle);
            // Views must already be injected here, because the fetch immediately shows progress on
            // stateLayout.
            FetchTransactionHistory();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        void SetRecyclerParams(IEnumerable<PaymentTransactionResponse> historyPayments)
        {
            adapter = new PaymentHistoryAdapter(historyPayments);
            // The row click handler is attached to each adapter this method creates.
            adapter.OnItemClick += Adapter_OnItemClick;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.AddItemDecoration(new FullDividerItemDecoration(this));
            recyclerView.SetAdapter(adapter);
        }

        void FetchTransactionHistory()
        {
            // The title is set here rather than in OnCreate, before progress is shown.
            TitleBar = PaymentStrings.PaymentHistory;
            stateLayout.ShowProgress();
            paymentHistoryViewModel = GetViewModel(typeof(PaymentHistoryViewModel)) as PaymentHistoryViewModel;
            paymentHistoryViewModel.SetRequest(documentNumber);
            // The view model is registered with its success and error handlers before InitObserver
            // starts it.
            ViewModelManager.AddViewModel(paymentHistoryViewModel, PaymentHistorySuccess, PaymentHistoryError);
            paymentHistoryViewModel.InitObserver();
        }

        void PaymentHistorySuccess(BaseResponse<IEnumerable<PaymentTransactionResponse>> response)
        {
            // The adapter and recycler view are configured only once data arrives, then the
            // content replaces the progress state.
            SetRecyclerParams(response.Data);
            stateLayout.ShowContent();
        }

        void PaymentHistoryError(Exception exception)
        {
            // Shows the no-service image with the exception's message as the error text.
            ShowErrorState(stateLayout, Resource.Drawable.imgNoService, exception.Message);
        }

        void Adapter_OnItemClick(object sender, PaymentTransactionResponse item)
        {
            Bundle bundle = new Bundle();
            // The whole transaction travels as a JSON string under PaymentDetail, and the detail
            // screen deserializes it back into the same type.
            bundle.PutString(SharedKeys.PaymentDetail, JsonConvert.SerializeObject(item));
            IntentHelper.Navigate(ActionType.Activity, typeof(PaymentHistoryDetailActivity), bundle);
        }
    }
}
