using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.ZenDrive;

namespace ZalvaVel.Droid.Fragments.Zendrive
{
    /// <summary>
    /// Shown once before the first dashboard: continuing marks the tutorial as seen and opens the
    /// dashboard with the same arguments.
    /// </summary>
    public class ZendriveTutorialFragment : BaseFragment
    {
        [InjectView(Resource.Id.textViewZendriveTutorialTitle)]
        private TextView textViewTitle;

        [InjectView(Resource.Id.textViewZendriveTutorialDescription)]
        private TextView textViewDescription;

        [InjectView(Resource.Id.buttonZendriveTutorialContinue)]
        private Button buttonContinue;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (Activity is BaseZendriveInfoActivity zendriveInfoActivity)
            {
                zendriveInfoActivity.zendriveTutorialStarted = true;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_zendrive_tutorial, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);

            textViewTitle.Text = ZenDriveStrings.Title;
            textViewDescription.Text = ZenDriveStrings.ZendriveHelpScoreDescription;
            buttonContinue.Text = CommonStrings.Continue;
            buttonContinue.Click += (sender, e) =>
            {
                new PreferenceManager().SaveSeenTutorialZendrive(true);
                MoveFoward(new ZendriveDashboardFragment { Arguments = Arguments });
            };
        }
    }
}
