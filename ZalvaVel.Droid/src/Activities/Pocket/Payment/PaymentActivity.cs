/*
 * Payments menu that lists the items from PaymentsMenuFactory and navigates with each item's own
 * action, class, connectivity flag and extras. The click handler is attached on every resume and
 * detached on the first click, so each visit to the screen starts at most one navigation.
 */
namespace ZalvaVel.Droid.Activities.Pocket.Payment
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Com.Lilarcor.Cheeseknife;
    using ZalvaVel.Core.Resources;
    using ZalvaVel.Droid.Adapters.Pocket.Payment;
    using System.Collections.Generic;
    using MenuItem = Models.Navigation.MenuItem;
    using ZalvaVel.Droid.Factories.Pocket;
    using ZalvaVel.Droid.Models.Enumerations;
    
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleInstance)]
    public class PaymentActivity : BaseActivity
    {
        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView list;

        private PaymentAdapter paymentAdapter;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.holder_back_toolbar_recyclerview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            SetLabels();
            // The adapter is built in OnCreate, so it already exists when OnResume subscribes to
            // its click event.
            ConfigAdapter();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Removing the handler before adding it keeps exactly one handler attached, even
            // though OnResume runs on every return to the screen. Removing a handler that is not
            // attached does nothing.
            paymentAdapter.OnItemClick -= PaymentAdapter_OnItemClick;
            paymentAdapter.OnItemClick += PaymentAdapter_OnItemClick;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private void SetLabels()
        {
            Title = PocketStrings.PaymentsMenuItem;
        }

        private void PaymentAdapter_OnItemClick(MenuItem item)
        {
            // The handler is detached first so that further taps before the screen is left are
            // ignored, and OnResume attaches it again on return.
            paymentAdapter.OnItemClick -= PaymentAdapter_OnItemClick;

            IntentHelper.Navigate(item.Action, item.ItemClass, item.RequireInternetConnection, item.Extras);
        }

        private void ConfigAdapter()
        {
            IEnumerable<MenuItem> paymentList = new PaymentsMenuFactory().Create();
            paymentAdapter = new PaymentAdapter(paymentList);

            list.SetAdapter(paymentAdapter);
            list.SetLayoutManager(new LinearLayoutManager(this));
        }
    }
}
