using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Confirmations.Base
{
    /// <summary>
    /// A result screen: the ConfirmationStatusParcel under ConfirmationBundle gives its image, title,
    /// message and buttons. The positive button runs ExecuteNextAction; the negative one
    /// NegativeButtonAction, which by default opens the status's OnNegativeButton screen and closes,
    /// or, with none set, leaves as the screen's Back does. Back closes the screen unless the status
    /// disables it.
    /// </summary>
    public abstract class BaseConfirmationActivity : BaseActivity, View.IOnClickListener
    {
        protected ConfirmationStatus confirmationStatus;

        protected Bundle extras;

        protected List<ActivityFlags> flags;

        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout stateLayout;

        [InjectView(Resource.Id.appBarLayout)]
        protected Android.Support.Design.Widget.AppBarLayout appBarLayout;

        protected override bool EnableBackNavigation => false;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_confirmation;

        protected abstract void ExecuteNextAction();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            flags = new List<ActivityFlags> { ActivityFlags.ClearTop };
            confirmationStatus = ((ConfirmationStatusParcel)Intent.GetParcelableExtra(SharedKeys.ConfirmationBundle)).Unparcel();
            extras = Intent.Extras;
            TitleBar = confirmationStatus.ToolbarTitle ?? string.Empty;
            ShowStatus();
        }

        public override void OnBackPressed()
        {
            if (!confirmationStatus.DisableBackPressed)
            {
                base.OnBackPressed();
            }
        }

        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.btn_Negative)
            {
                NegativeButtonAction();
            }
            else
            {
                ExecuteNextAction();
            }
        }

        protected virtual void NegativeButtonAction()
        {
            if (string.IsNullOrEmpty(confirmationStatus.OnNegativeButton))
            {
                OnBackPressed();
                return;
            }

            IntentHelper.Navigate(ActionType.Activity, Type.GetType(confirmationStatus.OnNegativeButton), extras, flags);
            Finish();
        }

        protected void PerformAXATracking(string transaction, string label)
        {
            AXATrackingEvents.StartTransaction(transaction);
            AXATrackingEvents.SetAttribute(transaction, label);
            AXATrackingEvents.StopTransaction(transaction);
        }

        protected void PerformGoogleAnalytics(string category, string eventToTrack, string label)
        {
            GoogleAnalytics.TrackAppEvent(category, eventToTrack, label);
        }

        private void ShowStatus()
        {
            stateLayout.SetConfirmationImageResource(confirmationStatus.ImageResource);
            stateLayout.SetConfirmationTitleText(confirmationStatus.Title);
            stateLayout.SetConfirmationText(confirmationStatus.Message);
            stateLayout.SetConfirmationPossitiveText(confirmationStatus.PosstiveButtonTitle);
            stateLayout.SetConfirmationPossitiveOnClickListener(this);
            stateLayout.SetConfirmationNegativeText(confirmationStatus.NegativeButtonTitle);
            stateLayout.SetConfirmationNegativeOnClickListener(this);
            stateLayout.ShowConfirmation();
        }
    }
}
