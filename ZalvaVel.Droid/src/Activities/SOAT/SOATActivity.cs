/*
 * Hosts the SOAT flow in a container layout and starts it with SOATListFragment. OnCreate binds
 * the container, adds the list fragment on the back stack, and then shows an informational alert.
 * Back pops fragments while more than one back stack entry exists and finishes the activity once
 * only the list remains.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.SOAT;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.SOAT
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class SOATActivity : BaseActivity
    {
        [InjectView(Resource.Id.mainContent)]
        private FrameLayout MainContent;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_container;

        public override string StackTag => "soatFlux";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            ContentLayout = MainContent;
            LoadFragment();
            ShowSoatIndicationAlert();
        }

        private void ShowSoatIndicationAlert()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle(ZalvaVel.Core.Resources.SOATStrings.Attention);
            alert.SetMessage(ZalvaVel.Core.Resources.SOATStrings.InformativeMessage);

            // The alert's only button uses the alert_negative_option string. Tapping it disposes
            // the builder, and the dialog closes.
            alert.SetPositiveButton(Resource.String.alert_negative_option, (senderAlert, args) =>
            {
                alert.Dispose();
            });
            alert.Show();
        }

        public void LoadFragment()
        {
            // The fragment is added rather than replaced, into the container set in OnCreate, and
            // it becomes the first back stack entry.
            SupportFragmentManager
                .BeginTransaction()
                .Add(MainContent.Id, new SOATListFragment())
                .AddToBackStack(null)
                .Commit();
        }

        public override void OnBackPressed()
        {
            // The list fragment's own entry is never popped, because that would leave the
            // container empty; the activity finishes instead.
            var backFragment = SupportFragmentManager.BackStackEntryCount > 1;
            if (backFragment)
            {
                base.OnBackPressed();
            }
            else
            {
                Finish();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            return true;
        }
    }
}
