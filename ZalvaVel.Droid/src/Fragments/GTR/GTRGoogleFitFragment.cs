/*
 * Walks the user through four Google Fit setup steps in order: install the app, open it, pick a
 * Google account, and grant read access to fitness activity data. Each step has a pending label
 * and icon and a green done label and icon. The ChangeStatus methods swap a pair's visibility, and
 * each step's handler enables the next step's button. Validate checks installation on view
 * creation and on every resume, and saved visibility and enabled flags are restored after it.
 * Granting access builds a GoogleApiClient whose OnConnected callback marks the last step done,
 * saves the grant and asks the host BaseGTRActivity for the next fragment.
 */
using System;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Fitness;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Models.Contracts;

namespace ZalvaVel.Droid.Fragments.GTR
{
    public class GTRGoogleFitFragment : BaseFragment, GoogleApiClient.IOnConnectionFailedListener, GoogleApiClient.IConnectionCallbacks
    {
        /// <summary>
        /// Host activity, cast in OnAttach; it receives the account name chosen in the account
        /// picker.
        /// </summary>
        private IGTRAccount navigationInterface;
        /// <summary>
        /// Built only when the permissions button is tapped, so it stays null until then.
        /// </summary>
        private GoogleApiClient googleApiClient;
        /// <summary>
        /// Created in OnAttach; supplies the account name for the API client and stores the fitness
        /// access flag.
        /// </summary>
        private PreferenceManager preferenceManager;

        private const int OAUTH_REQUEST = 234;
        /// <summary>
        /// Account type passed to the account picker so that only Google accounts are offered.
        /// </summary>
        private const string googlePackage = "com.google";
        /// <summary>
        /// Google Fit package id, used both to detect installation and to launch the app.
        /// </summary>
        private const string PackageName = "com.google.android.apps.fitness";

        /// <summary>
        /// Each step below has a pending label and icon and a green done label and icon, and the
        /// ChangeStatus methods always set them as pairs.
        /// </summary>
        [InjectView(Resource.Id.googleFitTitle)]
        private TextView googleFitTitle;

        [InjectView(Resource.Id.googleFitInstall)]
        private TextView googleFitInstall;

        [InjectView(Resource.Id.googleFitInstallGreen)]
        private TextView googleFitInstallGreen;

        [InjectView(Resource.Id.googleFitInstallIcon)]
        private TextView googleFitInstallIcon;

        [InjectView(Resource.Id.googleFitInstallIconGreen)]
        private ImageView googleFitInstallIconGreen;

        [InjectView(Resource.Id.addAccount)]
        private TextView addAccount;

        [InjectView(Resource.Id.addAccountGreen)]
        private TextView addAccountGreen;

        [InjectView(Resource.Id.addAccountIcon)]
        private TextView addAccountIcon;

        [InjectView(Resource.Id.addAccountIconGreen)]
        private ImageView addImageAccountGreen;

        [InjectView(Resource.Id.googleFitOpen)]
        private TextView googleFitOpen;

        [InjectView(Resource.Id.googleFitOpenGreen)]
        private TextView googleFitOpenGreen;

        [InjectView(Resource.Id.googleFitOpenIcon)]
        private TextView googleFitOpenIcon;

        [InjectView(Resource.Id.googleFitOpenIconGreen)]
        private ImageView googleFitOpenIconGreen;

        [InjectView(Resource.Id.googleFitPermissions)]
        private TextView googleFitPermissions;

        [InjectView(Resource.Id.googleFitPermissionsGreen)]
        private TextView googleFitPermissionsGreen;

        [InjectView(Resource.Id.googleFitPermissionsIcon)]
        private TextView googleFitPermissionsIcon;

        [InjectView(Resource.Id.googleFitPermissionsIconGreen)]
        private ImageView googleFitPermissionsIconGreen;

        #region lifecycle

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // The hosting context must implement IGTRAccount; otherwise this cast throws
            // InvalidCastException during attach.
            navigationInterface = (IGTRAccount)context;
            preferenceManager = new PreferenceManager();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.layout_google_fit, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Injection must run first because every view field is null until then. The later
            // calls depend on this order: labels and handlers, then every button disabled, then
            // Validate enabling install or open, and last the saved state overriding those flags
            // after recreation.
            Cheeseknife.Inject(this, view);
            SetLabels();
            DisableLabels();
            Validate();

            CheckInstance(savedInstanceState);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Visibility is stored as an int. For an int-based enum, GetHashCode returns the
            // underlying value, so CheckInstance can cast it straight back to ViewStates. Icon
            // visibility is not saved because the ChangeStatus methods set each icon from the same
            // value as its label.
            outState.PutInt(SharedKeys.GoogleFitInstallState, googleFitInstall.Visibility.GetHashCode());
            outState.PutInt(SharedKeys.GoogleFitInstallGreenState, googleFitInstallGreen.Visibility.GetHashCode());
            outState.PutBoolean(SharedKeys.GoogleFitInstallEnable, googleFitInstall.Enabled);

            outState.PutInt(SharedKeys.GoogleFitOpenState, googleFitOpen.Visibility.GetHashCode());
            outState.PutInt(SharedKeys.GoogleFitOpenGreenState, googleFitOpenGreen.Visibility.GetHashCode());
            outState.PutBoolean(SharedKeys.GoogleFitOpenEnable, googleFitOpen.Enabled);

            outState.PutInt(SharedKeys.AddAccountState, addAccount.Visibility.GetHashCode());
            outState.PutInt(SharedKeys.AddAccountGreenState, addAccountGreen.Visibility.GetHashCode());
            outState.PutBoolean(SharedKeys.AddAccountEnable, addAccount.Enabled);

            outState.PutInt(SharedKeys.GoogleFitPermissionsState, googleFitPermissions.Visibility.GetHashCode());
            outState.PutInt(SharedKeys.GoogleFitPermissionsGreenState, googleFitPermissionsGreen.Visibility.GetHashCode());
            outState.PutBoolean(SharedKeys.GoogleFitPermissionsEnable, googleFitPermissions.Enabled);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Re-checked on every resume, so returning from the Play Store after installing turns
            // the install step green and enables the open step.
            Validate();
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Any result that carries data is taken as a chosen account, whatever the request code
            // or result code; a result without data changes nothing.
            if (data != null)
            {
                // "authAccount" is the extra under which the Android account picker returns the
                // chosen account name.
                var accountName = data.GetStringExtra("authAccount");
                navigationInterface.OnSelectedAccount(accountName);
                ChangeStatusAccount(ViewStates.Gone, ViewStates.Visible);
                // Choosing an account is what unlocks the permissions step.
                googleFitPermissions.Enabled = true;
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        #endregion

        /// <summary>
        /// Runs after Validate, so on a recreated view the saved flags win over the fresh check.
        /// Restoring a green permissions step also calls NextFragment through
        /// ChangeStatusPermissions.
        /// </summary>
        private void CheckInstance(Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                ChangeStatusDownload((ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitInstallState),
                                     (ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitInstallGreenState));
                googleFitInstall.Enabled = savedInstanceState.GetBoolean(SharedKeys.GoogleFitInstallEnable);


                ChangeStatusOpen((ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitOpenState),
                                 (ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitOpenGreenState));
                googleFitOpen.Enabled = savedInstanceState.GetBoolean(SharedKeys.GoogleFitOpenEnable);


                ChangeStatusAccount((ViewStates)savedInstanceState.GetInt(SharedKeys.AddAccountState),
                                    (ViewStates)savedInstanceState.GetInt(SharedKeys.AddAccountGreenState));
                addAccount.Enabled = savedInstanceState.GetBoolean(SharedKeys.AddAccountEnable);


                ChangeStatusPermissions((ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitPermissionsState),
                                        (ViewStates)savedInstanceState.GetInt(SharedKeys.GoogleFitPermissionsGreenState));
                googleFitPermissions.Enabled = savedInstanceState.GetBoolean(SharedKeys.GoogleFitPermissionsEnable);
            }
        }

        /// <summary>
        /// Only enables buttons and never disables them. Example: with the app installed, the
        /// install step turns green and open is enabled; with it absent, only the install button is
        /// enabled.
        /// </summary>
        private void Validate()
        {
            if (IsInstall(PackageName))
            {
                ChangeStatusDownload(ViewStates.Gone, ViewStates.Visible);
                googleFitOpen.Enabled = true;
            }
            else
            {
                googleFitInstall.Enabled = true;
            }
        }

        private void SetLabels()
        {
            googleFitTitle.Text = GTRStrings.TvTitle;
            googleFitInstall.Text = GTRStrings.DownloadGoogleFit;
            googleFitInstallGreen.Text = GTRStrings.YouHaveGoogleFit;
            addAccount.Text = GTRStrings.AddAccount;
            addAccountGreen.Text = GTRStrings.YouHaveAnAccount;
            googleFitOpen.Text = GTRStrings.SignInGoogleFit;
            googleFitOpenGreen.Text = GTRStrings.YouAreInGoogleFit;
            googleFitPermissions.Text = GTRStrings.EnableGoogleFitPermissions;
            googleFitPermissionsGreen.Text = GTRStrings.EnabledPermissions;

            // Handlers are attached once per view creation, since each creation injects fresh
            // views.
            googleFitInstall.Click += GoogleFitInstall_Click;
            googleFitOpen.Click += GoogleFitOpen_Click;
            addAccount.Click += AddAccount_Click;
            googleFitPermissions.Click += GoogleFitPermissions_Click;
        }

        private void DisableLabels()
        {
            // Every step starts disabled; Validate and the step handlers then enable them one at a
            // time.
            googleFitInstall.Enabled = false;
            googleFitOpen.Enabled = false;
            addAccount.Enabled = false;
            googleFitPermissions.Enabled = false;
        }

        /// <summary>
        /// whiteView drives the pending label and icon and greenView drives the done pair; callers
        /// pass Gone and Visible to mark a step complete.
        /// </summary>
        private void ChangeStatusDownload(ViewStates whiteView, ViewStates greenView)
        {
            googleFitInstall.Visibility = whiteView;
            googleFitInstallIcon.Visibility = whiteView;
            googleFitInstallGreen.Visibility = greenView;
            googleFitInstallIconGreen.Visibility = greenView;
        }

        private void ChangeStatusOpen(ViewStates whiteView, ViewStates greenView)
        {
            googleFitOpen.Visibility = whiteView;
            googleFitOpenIcon.Visibility = whiteView;
            googleFitOpenGreen.Visibility = greenView;
            googleFitOpenIconGreen.Visibility = greenView;
        }

        private void ChangeStatusAccount(ViewStates whiteView, ViewStates greenView)
        {
            addAccount.Visibility = whiteView;
            addAccountIcon.Visibility = whiteView;
            addAccountGreen.Visibility = greenView;
            addImageAccountGreen.Visibility = greenView;
        }

        private void ChangeStatusPermissions(ViewStates whiteView, ViewStates greenView)
        {
            googleFitPermissions.Visibility = whiteView;
            googleFitPermissionsIcon.Visibility = whiteView;
            googleFitPermissionsGreen.Visibility = greenView;
            googleFitPermissionsIconGreen.Visibility = greenView;

            // A green permissions step ends the setup, so the host activity, which must be a
            // BaseGTRActivity, moves on to the next fragment.
            if (greenView == ViewStates.Visible)
            {
                ((BaseGTRActivity)Activity).NextFragment();
            }
        }

        private bool IsInstall(string pack)
        {
            // Installation is judged by whether the package exposes a launch intent; an installed
            // package with no launcher activity counts as not installed.
            var packManager = Application.Context.PackageManager.GetLaunchIntentForPackage(pack);
            return packManager != null;
        }

        #region Google fit api client

        private void BuildGoogleApiClient()
        {
            // EnableAutoManage connects the client automatically, ties it to the activity's
            // lifecycle and reports unresolved failures to this fragment. The client asks for read
            // access to fitness activity data for the account name saved in preferences, and
            // OnConnected fires when the connection succeeds.
            googleApiClient = new GoogleApiClient.Builder(Activity)
                                                 .EnableAutoManage(Activity, this)
                                                 .AddApi(FitnessClass.HISTORY_API)
                                                 .AddScope(new Scope("https://www.googleapis.com/auth/fitness.activity.read"))
                                                 .SetAccountName(preferenceManager.RetrieveGTRAccount())
                                                 .AddConnectionCallbacks(this)
                                                 .AddOnConnectionFailedListener(this)
                                                 .Build();
        }

        #endregion

        #region Implements

        private void AddAccount_Click(object sender, EventArgs e)
        {
            // Offers only Google accounts, and the true argument makes the chooser appear even
            // when just one account exists.
            var intent = AccountPicker.NewChooseAccountIntent(null, null, new string[] { googlePackage }, true, null, null, null, null)
                                      .PutExtra(SharedKeys.OverrideTheme, 1);
            // OnActivityResult does not check request code 10; it handles any returned data.
            StartActivityForResult(intent, 10);
        }

        private void GoogleFitInstall_Click(object sender, EventArgs e)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=com.google.android.apps.fitness"));
            // The activity is started from the application context rather than from an Activity,
            // so Android requires the new-task flag.
            intent.SetFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        private void GoogleFitOpen_Click(object sender, EventArgs e)
        {
            // The open step is marked done as soon as the launch is requested, and adding an
            // account is unlocked right after.
            ChangeStatusOpen(ViewStates.Gone, ViewStates.Visible);
            var intent = Application.Context.PackageManager.GetLaunchIntentForPackage(PackageName);
            Application.Context.StartActivity(intent);
            addAccount.Enabled = true;
        }

        private void GoogleFitPermissions_Click(object sender, EventArgs e)
        {
            googleFitPermissions.Text = CommonStrings.PleaseWait;
            // Disabling the button keeps a second tap from building a second client while the
            // first one connects.
            googleFitPermissions.Enabled = false;
            BuildGoogleApiClient();
        }

        #endregion

        #region Interfaces

        public void OnConnected(Bundle connectionHint)
        {
            // The UI turns green first, which already triggers NextFragment; only then is the
            // client released and the grant saved.
            ChangeStatusPermissions(ViewStates.Gone, ViewStates.Visible);
            // Stopping auto-management before disconnecting frees the activity's managed-client
            // slot, so a later tap can build and auto-manage a new client on the same activity.
            googleApiClient.StopAutoManage(Activity);
            googleApiClient.Disconnect();
            preferenceManager.SaveAccessToFitnessActivity(true);
        }

        public void OnConnectionSuspended(int cause)
        {
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
        }

        #endregion
    }
}
