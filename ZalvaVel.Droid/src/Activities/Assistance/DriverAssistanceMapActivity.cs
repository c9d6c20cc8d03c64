using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Contracts;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// Requests an elected driver: as any roadside service, with the date and time of the service
    /// chosen first, no earlier than the minimum notice of the service address's city.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTop)]
    public class DriverAssistanceMapActivity : AssistanceMapActivity, IOnDateConfirmation
    {
        private DateConfirmationBottomSheetFragment dateBottomSheet;

        protected override void RequestService()
        {
            if (serviceModel.ServiceDate == null && sourceAddress != null)
            {
                dateBottomSheet = DateConfirmationBottomSheetFragment.NewInstance(sourceAddress.City, this);
                dateBottomSheet.Show(SupportFragmentManager.BeginTransaction(), null);
                return;
            }
            base.RequestService();
        }

        // A sheet restored after recreation is attached here, so OnDateConfirmation can dismiss it.
        public override void OnAttachFragment(Android.Support.V4.App.Fragment fragment)
        {
            base.OnAttachFragment(fragment);
            dateBottomSheet = fragment as DateConfirmationBottomSheetFragment ?? dateBottomSheet;
        }

        public void OnDateConfirmation(DateTime selectedDate)
        {
            dateBottomSheet.Dismiss();
            serviceModel.ServiceDate = selectedDate;
            base.RequestService();
        }
    }
}
