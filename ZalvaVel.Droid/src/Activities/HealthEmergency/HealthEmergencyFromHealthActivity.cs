/*
 * Emergency form variant opened from the health menu, which asks for confirmation before sending.
 * Accept shows a bottom sheet whose message is built from the typed phone and the member's full
 * name. Its positive button dismisses the sheet and sends the request with the false flag and the
 * stored contract number. Success returns to the health menu, and back also goes to the health
 * menu before finishing.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Fragments.BottomSheet;

namespace ZalvaVel.Droid.Activities.HealthEmergency
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HealthEmergencyFromHealthActivity : BaseHealthEmergencyFromActivity
    {
        private HealthEmergencyHelper helper;

        protected override string BackActivity => typeof(HealthMenuActivity).ToString();
        protected override string ConfirmationStatusTitle => HealthEmergencyStrings.SendSucessTitle;
        protected override string ConfirmationStatusMessage => HealthEmergencyStrings.SendSucessMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TitleBar = HealthEmergencyStrings.DiffuseAttentionTitle;
            // Created after base.OnCreate; it is only used when the accept button is pressed,
            // which is wired later by the contract callbacks.
            helper = new HealthEmergencyHelper();
        }

        protected override void ConfigEventButtonAccept()
        {
            // The name is built by formatting Name and LastName with ConcatTwoStringWithSpace, and
            // the phone is read at click time, so edits made before pressing accept are shown.
            ConfirmationBottomSheet = ConfirmationBottomSheetFragment.NewInstance(HealthEmergencyStrings.DialogConfirmationTitle, helper.GetEmergencyConfirmationMessage(UserPhoneInp.Text, string.Format(CommonStrings.ConcatTwoStringWithSpace, Member.Name, Member.LastName)), CommonStrings.Confirm);
            // Each accept press creates a new sheet, and the field always holds the one most
            // recently shown, which the positive handler dismisses.
            ConfirmationBottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
            ConfirmationBottomSheet.Show(SupportFragmentManager,null);

        }

        protected override void ConfigOnBackPressed()
        {
            GoToWorldMenu(typeof(HealthMenuActivity));
            Finish();
        }

        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            
            ConfirmationBottomSheet.Dismiss();
            // The sheet is dismissed before progress is shown, and the request uses the phone text
            // as it is when confirmed.
            StateLayout.ShowProgress();
            EmergencyRequestViewModel.SetRequest(Member,UserPhoneInp.Text,false, ContractNumber);
            EmergencyRequestViewModel.InitObserver();

        }
    }
}
