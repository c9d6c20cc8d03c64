/*
 * Hosts the balance screen: OnCreate binds the views, makes the frame container the content layout
 * and places a PocketBalanceFragment in it. The public methods let other code that holds this
 * activity switch the state layout between progress, content and error views, either on the
 * activity's own layout or on one passed in. A tracking transaction is started in OnStart and
 * stopped in OnStop under the same name.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.Pocket;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class PocketActivity : BaseActivity
    {
        #region Views
        [InjectView(Resource.Id.ContainerPocket)]
        private FrameLayout frameLayoutContainer;

        [InjectView(Resource.Id.StateLayout)]
        private ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.PocketView;
        #endregion

        #region Overridden methods
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // Assigned after injection, because frameLayoutContainer is only bound once
            // Cheeseknife.Inject has run.
            ContentLayout = frameLayoutContainer;
            Title = PocketStrings.MyBalanceTitle;
            BalanceFragment();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, finishes the activity.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            Finish();
        }

        protected override void OnStart()
        {
            base.OnStart();
            AXATrackingEvents.StartTransaction("POCKETBALANCETRANSACTION");
        }

        protected override void OnStop()
        {
            base.OnStop();
            AXATrackingEvents.StopTransaction("POCKETBALANCETRANSACTION");
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Shows an error on this activity's own state layout; title defaults to null and is
        /// forwarded as given.
        /// </summary>
        public void ShowStateLayoutErrorState(int image, string message, string title = null)
        {
            ShowErrorState(stateLayout, image, message, title);
        }

        /// <summary>
        /// Same as the overload above, but targets whichever state layout the caller passes in.
        /// </summary>
        public void ShowStateLayoutErrorState(ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout containerLayout, int image, string message, string title = null)
        {
            ShowErrorState(containerLayout, image, message, title);
        }

        public void ShowStateLayoutProgress()
        {
            stateLayout.ShowProgress();
        }

        public void ShowStateLayoutContent()
        {
            stateLayout.ShowContent();
        }
        #endregion

        #region Private methods
        private void BalanceFragment()
        {
            // Switches the state layout to its content view before the balance fragment is added
            // to the frame.
            stateLayout.ShowContent();
            var balanceFragment = new PocketBalanceFragment();
            FragmentTransactionWithFrameLayout(frameLayoutContainer, balanceFragment, stateLayout);
        }
        #endregion
    }
}    
