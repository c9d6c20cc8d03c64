using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.Health;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Appointments
{
    /// <summary>
    /// Detail of a booked in-person appointment; the fragment gets the appointment and member parcels
    /// of the intent and may cancel the appointment, which closes this screen with Ok.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DetailAppointmentActivity : BaseActivity, IStateLayoutListener
    {
        private DetailAppointmentFragment detailFragment;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.fragmentContainer)]
        private FrameLayout fragmentContainer;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_detail_virtual_appointment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = CommonStrings.Detail;
            detailFragment = new DetailAppointmentFragment { Arguments = Intent.Extras };
            SupportFragmentManager.BeginTransaction().Replace(fragmentContainer.Id, detailFragment).Commit();
            stateLayout.ShowContent();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            detailFragment.OnActivityRequestPermissionsResult(permissions, grantResults);
        }

        public void ShowStateLayoutContent()
        {
            stateLayout.ShowContent();
        }

        public void ShowStateLayoutProgress()
        {
            stateLayout.ShowProgress();
        }
    }
}
