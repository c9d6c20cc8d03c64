/*
 * A stand-alone health-emergency confirmation screen that displays a state from a parcelled
 * confirmation status. Its positive button opens the web action with all intent extras passed
 * through. OnCreate injects views, prepares the flag list, reads the intent, titles the toolbar
 * and then fills the state layout. The injected views and the unparcelled status must therefore
 * exist before ShowSuccessfullStatus runs. Back and any toolbar menu item simply close the screen.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class WebActionToolbarConfirmationActivity : BaseActivity, View.IOnClickListener
    {
        /// <summary>
        /// Unparcelled from the intent in GetExtras and read once to populate the state layout.
        /// </summary>
        protected ConfirmationStatus confirmationStatus;
        /// <summary>
        /// Holds the complete intent extras bundle, so every extra received is forwarded to the web
        /// action.
        /// </summary>
        protected Bundle extras;

        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout stateLayout;

        protected List<ActivityFlags> flags;

        [InjectView(Resource.Id.appBarLayout)]
        protected Android.Support.Design.Widget.AppBarLayout  appBarLayout;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_confirmation_health;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Injection must come before SetLabel and ShowSuccessfullStatus, which use the
            // injected appBarLayout and stateLayout.
            Cheeseknife.Inject(this);
            SetFlags();
            GetExtras();
            SetLabel();
            ShowSuccessfullStatus(confirmationStatus);
        }

        public override void OnBackPressed()
        { 
            // This finishes directly instead of calling the base back handling.
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        void SetLabel()
        {
            Toolbar.Visibility = ViewStates.Visible;
            appBarLayout.Visibility = ViewStates.Visible;
            // The title is a fixed health-emergency string, not the status's ToolbarTitle.
            base.Title = HealthEmergencyStrings.HealthEmergencyTitle;             
        }

        void GetExtras()
        {
            // Requires the intent to carry a ConfirmationStatusParcel under ConfirmationBundle.
            confirmationStatus = ((ConfirmationStatusParcel)Intent.GetParcelableExtra(SharedKeys.ConfirmationBundle)).Unparcel();
            extras = Intent.Extras;
        }       

        void ShowSuccessfullStatus(ConfirmationStatus confirmationStatusModel)
        {
            stateLayout.SetConfirmationImageResource(confirmationStatusModel.ImageResource);
            stateLayout.SetConfirmationTitleText(confirmationStatusModel.Title);
            stateLayout.SetConfirmationText(confirmationStatusModel.Message);
            stateLayout.SetConfirmationPossitiveText(confirmationStatusModel.PosstiveButtonTitle);
            stateLayout.SetConfirmationNegativeText(confirmationStatusModel.NegativeButtonTitle);
            // Only the positive button is wired to this activity, whose OnClick runs
            // ExecuteNextAction for any view.
            stateLayout.SetConfirmationPossitiveOnClickListener(this);            
            stateLayout.ShowConfirmation();
        }

        void SetFlags()
        {
            flags = new List<ActivityFlags> { ActivityFlags.ClearTop };
        }

        void ExecuteNextAction()
        {
            // This re-registers the same listener and opens the web action with the original
            // extras. It does not call Finish.
            stateLayout.SetConfirmationPossitiveOnClickListener(this);
            IntentHelper.Navigate(ActionType.Web, null, extras);
        }

        public void OnClick(View v)
        {
            ExecuteNextAction();
        }
    }
}
