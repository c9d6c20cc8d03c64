/*
 * Walks the user through linking a Google account to Google Fit and then syncing fitness activity
 * to a backend service, showing progress for two rows: the user sign-in and the activity sync. On
 * view creation, ValidateAccount either opens the Google account picker or, once an account is
 * stored, checks Play Services and connects a GoogleApiClient with the Fitness History API.
 * OnConnected marks the user row green and starts a Google Fit read through GoogleFitViewModel.
 * Its success callback forwards the data to GTRFitnessActivitiesViewModel for upload. A successful
 * upload, or no data to sync, enables Continue, which requests the dashboard URL and then opens
 * the single sign-on web view. Failures swap Continue for an Update button that repeats the Google
 * Fit read.
 */
using System;
using System.Text;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Fitness;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Runtime;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Claims;
using Android.Gms.Maps.Model;

namespace ZalvaVel.Droid.Fragments.GTR
{
    public class GTRSynchronizationFragment : BaseFragment, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
    {
        /// <summary>
        /// Request code for the sign-in resolution started in OnConnectionFailed when Google
        /// reports SignInRequired.
        /// </summary>
        private const int oauthRequest = 234;
        /// <summary>
        /// Request code for the account picker; OnActivityResult only acts on results carrying this
        /// code.
        /// </summary>
        private const int accountActivityResult = 10;
        /// <summary>
        /// Account type passed to the picker so that only Google accounts are listed.
        /// </summary>
        private const string googlePackage = "com.google";

        /// <summary>
        /// The hosting activity, cast in OnAttach, which receives the picked account name; the cast
        /// throws if the host does not implement IGTRAccount.
        /// </summary>
        private IGTRAccount gtrNavigationSave;
        /// <summary>
        /// Stays null until BuildGoogleApiClient runs, which needs a stored account and available
        /// Play Services; OnPause disconnects it.
        /// </summary>
        private GoogleApiClient googleApiClient;
        private PreferenceManager preferenceManager;
        /// <summary>
        /// Looked up once in OnAttach from the host activity and reused for every upload.
        /// </summary>
        private GTRFitnessActivitiesViewModel fitnessActivitiesViewModel;
        private GTRDashboardUrlViewModel dashboardUrlViewModel;
        /// <summary>
        /// Replaced with a fresh lookup each time FetchFitnessActivities runs, including Update
        /// retries.
        /// </summary>
        private GoogleFitViewModel googleFitViewModel;
        /// <summary>
        /// Resolved from a color resource in OnAttach and used to tint every success icon.
        /// </summary>
        private Color GreenColor;
        /// <summary>
        /// Built by CreateLinkText; CreateSpannableString then reads moreInformation, so the two
        /// must run in that order.
        /// </summary>
        private StringBuilder moreInformationBuilder;
        private SpannableString spannableStringInfo;
        private string moreInformation;
        /// <summary>
        /// Created in OnViewCreated and only used once the dashboard URL request succeeds.
        /// </summary>
        private SingleSignOnHelper singleSignOn;

        /// <summary>
        /// All injected views stay null until Cheeseknife.Inject runs in OnViewCreated, so no
        /// method that touches them may run earlier.
        /// </summary>
        [InjectView(Resource.Id.pbLoadUser)]
        ProgressBar loadUserProgress;

        [InjectView(Resource.Id.ivCompleteUser)]
        ImageView completeUserImage;

        [InjectView(Resource.Id.tvUserData)]
        TextView userDataText;

        [InjectView(Resource.Id.pbLoadActivities)]
        ProgressBar loadActivitiesProgress;

        [InjectView(Resource.Id.ivCompleteActivities)]
        ImageView completeActivitiesImage;

        [InjectView(Resource.Id.tvActivities)]
        TextView activitiesText;

        [InjectView(Resource.Id.info)]
        TextView info;

        [InjectView(Resource.Id.tvTermsOfService)]
        TextView termsOfService;

        [InjectView(Resource.Id.btnAccept)]
        Button buttonAccept;

        [InjectView(Resource.Id.btnUpdate)]
        Button buttonUpdate;

        /// <summary>
        /// Switches the whole screen between content, a progress view and an empty state used for
        /// errors.
        /// </summary>
        [InjectView(Resource.Id.state_layout_gtr)]
        StateLayout stateLayout;

        /// <summary>
        /// Requires the context to be both an IGTRAccount and a BaseActivity, because both casts
        /// below throw otherwise.
        /// </summary>
        public override void OnAttach(Android.Content.Context context)
        {
            base.OnAttach(context);
            gtrNavigationSave = (IGTRAccount)context;
            // Created here so it already exists when ValidateAccount reads the stored account from
            // OnViewCreated.
            preferenceManager = new PreferenceManager();
            fitnessActivitiesViewModel = ((Activities.BaseActivity)context).GetViewModel(typeof(GTRFitnessActivitiesViewModel)) as GTRFitnessActivitiesViewModel;
            GreenColor = new Color(ContextCompat.GetColor(context, Resource.Color.HealthIconColor));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            return inflater.Inflate(Resource.Layout.GTRSynchronizationFragment, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Must come first, since every later step in this method uses injected views.
            Cheeseknife.Inject(this, view);
            singleSignOn = new SingleSignOnHelper();
            // Continue stays disabled until the upload succeeds or Google Fit reports that there
            // is no data.
            buttonAccept.Enabled = false;
            // Either opens the account picker or starts the connection; the connection results
            // arrive later through the callback methods.
            ValidateAccount();
            SetInitialLabels();
            SetEvents();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Returning to the fragment, for example from the single sign-on web view, drops any
            // progress or error state left on screen.
            stateLayout.ShowContent();
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Runs only when the request code matches accountActivityResult, the picker returned OK
            // and data came back. The chosen account name is handed to the host, then the check runs
            // again: if an account can now be retrieved, the connection starts; otherwise the picker
            // opens again.
            if (requestCode == accountActivityResult && resultCode == (int)Result.Ok && data != null)
            {
                // "authAccount" is the extra under which the account picker returns the selected
                // account name.
                string accountName = data.GetStringExtra("authAccount");
                gtrNavigationSave.OnSelectedAccount(accountName);
                ValidateAccount();
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Disconnect the GoogleApi Site
            googleApiClient?.Disconnect();
        }

        #region Private Methods

        private void SetEvents()
        {
            // Handlers are attached each time the view is created, which matches the fresh buttons
            // that Inject binds.
            buttonAccept.Click += ButtonAccept_Click;
            buttonUpdate.Click += ButtonUpdate_Click;
        }

        private void SetInitialLabels()
        {
            // The span range built next depends on moreInformation, which CreateLinkText sets.
            CreateLinkText();
            CreateSpannableString();

            userDataText.Text = GTRStrings.LoggingIn;
            activitiesText.Text = GTRStrings.SynchronizingHealthKit;
            termsOfService.Text = GTRStrings.healthRecomendation;

            info.TextFormatted = spannableStringInfo;
            // Without LinkMovementMethod the URL span is drawn but taps on it do nothing.
            info.MovementMethod = LinkMovementMethod.Instance;

            buttonAccept.Text = CommonStrings.Continue;
            buttonUpdate.Text = CommonStrings.Update;
        }

        /// <summary>
        /// Set the values for the image and the color of the account state
        /// </summary>
        /// <param name="resource"></param>
        /// <param name="color"></param>
        /// <param name="message"></param>
        private void SetAccountLabels(int resource, Color color, string message)
        {
            // Replaces the user-row spinner with a tinted icon; the activities row is handled
            // separately by SetSynchronizationFinished.
            loadUserProgress.Visibility = ViewStates.Gone;
            completeUserImage.Visibility = ViewStates.Visible;
            completeUserImage.SetImageResource(resource);
            completeUserImage.SetColorFilter(color);

            userDataText.Text = message;
        }

        /// <summary>
        /// Set the values for the image and the color
        /// </summary>
        /// <param name="resource"></param>
        /// <param name="color"></param>
        /// <param name="message"></param>
        private void SetSynchronizationFinished(int resource, Color color, string message)
        {
            loadActivitiesProgress.Visibility = ViewStates.Gone;
            completeActivitiesImage.Visibility = ViewStates.Visible;
            completeActivitiesImage.SetImageResource(resource);
            completeActivitiesImage.SetColorFilter(color);

            activitiesText.Text = message;
        }

        /// <summary>
        /// Validate that google api client is not null and is connected
        /// otherwise will be initialized and connected
        /// </summary>
        private void ValidateGoogleApiClient()
        {
            // When Play Services are missing, CheckPlayServices has already marked the activities
            // row as failed, so nothing connects.
            if (CheckPlayServices())
            {
                if (googleApiClient == null)
                {
                    // On the first pass the client is built and connected, and the fetch is
                    // started later from OnConnected.
                    BuildGoogleApiClient();
                }
                else
                {
                    if (!googleApiClient.IsConnected)
                    {
                        // An existing client that dropped its connection is reconnected, and the
                        // fetch is requested here without waiting for OnConnected.
                        googleApiClient.Reconnect();
                    }

                    FetchFitnessActivities(false);
                }
            }
        }

        /// <summary>
        /// Check on play services availability
        /// </summary>
        /// <returns></returns>
        private bool CheckPlayServices()
        {
            var googleAPI = GoogleApiAvailability.Instance;
            int result = googleAPI.IsGooglePlayServicesAvailable(Activity);

            // Error codes the user can resolve get the Google Fit connection message; every other
            // code gets the incompatible device message. In both cases the activities row turns
            // red.
            if (result != ConnectionResult.Success)
            {
                string message = GTRStrings.IncompatibleDevice;
                if (googleAPI.IsUserResolvableError(result))
                {
                    message = GTRStrings.ErrorGoogleFitConnection;
                }
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This implementation allows to connect and holds the session
        /// </summary>
        private void BuildGoogleApiClient()
        {
            // Reads the account name from preferences, so the picker's choice must already be
            // stored. Only the History API with a read-only activity scope is requested, and
            // connection events are routed to this fragment's callback methods.
            googleApiClient = new Android.Gms.Common.Apis.GoogleApiClient.Builder(Activity)
                .AddApi(FitnessClass.HISTORY_API)
                .AddScope(new Scope("https://www.googleapis.com/auth/fitness.activity.read"))
                .SetAccountName(preferenceManager.RetrieveGTRAccount())
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .Build();

            googleApiClient.Connect();
        }

        /// <summary>
        /// Validate if the account is different to null
        /// </summary>
        private void ValidateAccount()
        {
            if (preferenceManager.RetrieveGTRAccount() == null)
            {
                // The fourth argument forces the picker to show even when only one Google account
                // is on the device.
                var intent = AccountPicker.NewChooseAccountIntent(null, null, new string[] { googlePackage },
                    true, null, null, null, null).PutExtra(SharedKeys.OverrideTheme, 1);
                StartActivityForResult(intent, accountActivityResult);
            }
            else
            {
                ValidateGoogleApiClient();
            }
        }

        /// <summary>
        /// Get Dashboard URL to load webview fragment
        /// </summary>
        private void GetDashboardUrl()
        {
            // The progress view covers the screen until the success callback opens single sign-on
            // or the error callback shows the empty state.
            stateLayout.ShowProgress();

            dashboardUrlViewModel = GetViewModel(typeof(GTRDashboardUrlViewModel)) as GTRDashboardUrlViewModel;
            // The callbacks are registered before InitObserver starts the request, so its outcome
            // always reaches DashboardUrlSuccess or DashboardUrlError.
            ViewModelManager.AddViewModel(dashboardUrlViewModel, DashboardUrlSuccess, DashboardUrlError);
            dashboardUrlViewModel.InitObserver();
        }

        /// <summary>
        /// Only will be called when a connection with the service by oauth2 is started.
        /// </summary>
        /// <param name="isUpdateForError"></param>
        private void FetchFitnessActivities(bool isUpdateForError)
        {
            googleFitViewModel = GetViewModel(typeof(GoogleFitViewModel)) as GoogleFitViewModel;
            ViewModelManager.AddViewModel(googleFitViewModel, GoogleFitSuccess, GoogleFitError);
            // isUpdateForError is true only when the Update button triggers the fetch; the
            // connection paths pass false.
            googleFitViewModel.SetRequest(googleApiClient, isUpdateForError);
            googleFitViewModel.InitObserver();
        }

        /// <summary>
        /// Send FitnessActivities object to call the webservice to sync the activities
        /// </summary>
        /// <param name="fitnessModel"></param>
        private void SendFitnessActivities(FitnessModel fitnessModel)
        {
            // The shared view model is registered again with its callbacks on every send before
            // its request is set and observed.
            ViewModelManager.AddViewModel(fitnessActivitiesViewModel, FitnessActivitiesSuccess, FitnessActivitiesError);
            fitnessActivitiesViewModel.SetRequest(fitnessModel);
            fitnessActivitiesViewModel.InitObserver();
        }

        /// <summary>
        /// Create link for the more information
        /// </summary>
        private void CreateLinkText()
        {
            // The final text is HealthMoreInfo followed directly by HealthHere, with no separator
            // added here.
            moreInformationBuilder = new StringBuilder(GTRStrings.HealthMoreInfo);
            moreInformationBuilder.Append(GTRStrings.HealthHere);
            moreInformation = moreInformationBuilder.ToString();
        }

        /// <summary>
        /// Create spannable string to allow open the more information link in any web view
        /// </summary>
        private void CreateSpannableString()
        {
            spannableStringInfo = new SpannableString(moreInformation);
            // The link spans only the appended HealthHere part. If HealthMoreInfo had 10
            // characters and HealthHere 4, the span would cover positions 10 to 14.
            // ExclusiveExclusive keeps text inserted at either edge outside the link.
            spannableStringInfo.SetSpan(new UrlSpanNoUnderline(GTRStrings.GTRUrl, CommonColors.BlueGreen, Activity, false, false), GTRStrings.HealthMoreInfo.Length, moreInformation.Length, SpanTypes.ExclusiveExclusive);
        }

        #endregion

        #region Callback methods

        private void DashboardUrlSuccess(BaseResponse<string> response)
        {
            // The returned URL is not read here; the web single sign-on helper is opened with
            // fixed arguments.
            singleSignOn.WebSingleSignOnHelper(Context, "PlanRecompensas", "startup");
        }

        /// <summary>
        /// Set the state layout with empty state
        /// </summary>
        /// <param name="message"></param>
        private void ShowErrorState(string message)
        {
            // Uses the layout's empty state as an error screen, replacing the progress view shown
            // by GetDashboardUrl.
            stateLayout.SetEmptyImageResource(Resource.Drawable.AlertError);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Implement the login event when the user accepts the synchronization with the app
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            // Reachable only after the button is enabled by a successful upload or by the no-data
            // case.
            GetDashboardUrl();
        }
        /// <summary>
        /// the action to update GoogleFit in case something goes wrong, the option is enabled 
        /// so that the user can connect again to Google Fit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // Without a network connection the tap is ignored and the rows keep their current
            // state.
            if (IsNetworkConnected())
            {
                // Puts the activities row back into its loading look before the retry starts.
                completeActivitiesImage.Visibility = ViewStates.Gone;
                loadActivitiesProgress.Visibility = ViewStates.Visible;
                FetchFitnessActivities(true);
            }
        }

        #endregion

        #region Google Api Connection methods

        /// <summary>
        /// When the connection has been stablished with the Google Fit Api
        /// </summary>
        /// <param name="connectionHint"></param>
        public void OnConnected(Bundle connectionHint)
        {
            // Marks the user row green, then starts the first Google Fit read with
            // isUpdateForError false.
            SetAccountLabels(Resource.Drawable.Check, GreenColor, GTRStrings.SuccessfulStart);
            FetchFitnessActivities(false);
        }

        /// <summary>
        /// When connection has failed with the Google Fit Api
        /// </summary>
        /// <param name="result"></param>
        public void OnConnectionFailed(ConnectionResult result)
        {
            // SignInRequired launches Google's sign-in resolution under oauthRequest; any other
            // error marks both rows as failed.
            if (result.ErrorCode == ConnectionResult.SignInRequired)
            {
                result.StartResolutionForResult(Activity, oauthRequest);
            }
            else
            {
                SetAccountLabels(Resource.Drawable.Error, Color.Red, GTRStrings.FailedSession);
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, GTRStrings.FailedSynchronization);
            }
        }

        /// <summary>
        /// When GoogleApi connection has been suspended
        /// </summary>
        /// <param name="cause"></param>
        public void OnConnectionSuspended(int cause)
        {
            // A suspension only affects the activities row; the user row keeps whatever state it
            // had.
            if (cause == GoogleApiClient.ConnectionCallbacks.CauseServiceDisconnected)
            {
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, GTRStrings.GoogleFitServiceDisconnected);
            }
            else
            {
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, GTRStrings.FailedSynchronization);
            }
        }

        #endregion

        #region View Model Callback Methods

        private void DashboardUrlError(Exception exception)
        {
            ShowErrorState(CommonStrings.AnErrorHasOcurred);
        }

        private void FitnessActivitiesSuccess(BaseResponse<GTRFitnessResponse> response)
        {
            // When Success is false, the row turns red but the button visibility and Continue's
            // disabled state are left as they are.
            bool isSuccess = response.Data.Success;
            if (isSuccess)
            {
                
                SetSynchronizationFinished(Resource.Drawable.Check, GreenColor, GTRStrings.SuccessfulSynchronization);
                buttonAccept.Enabled = true;
            }
            else
            {
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, GTRStrings.FailedSynchronization);
            }
        }

        private void FitnessActivitiesError(Exception exception)
        {
            // The exception message is shown as is, and Update replaces Continue so the user can
            // retry.
            SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, exception.Message);
            RefreshSynchronization(true);
        }

        private void GoogleFitSuccess(BaseResponse<FitnessModel> response)
        {
            // Continue becomes visible again but stays disabled until the upload succeeds.
            RefreshSynchronization(false);
            SendFitnessActivities(response.Data);
        }

        private void GoogleFitError(System.Exception exception)
        {
            // NoDataException counts as success, because there is nothing to upload, so the row
            // turns green and Continue is enabled without any upload.
            if (exception is NoDataException)
            {
                SetSynchronizationFinished(Resource.Drawable.Check, GreenColor, GTRStrings.NoDataSynchronization);
                RefreshSynchronization(false);
                buttonAccept.Enabled = true;
            }
            else
            {
                SetSynchronizationFinished(Resource.Drawable.Error, Color.Red, exception.Message);
                RefreshSynchronization(true);
            }
        }

        /// <summary>
        /// isVisible refers to the Update button, and exactly one of the two buttons is visible
        /// after each call.
        /// </summary>
        private void RefreshSynchronization(bool isVisible)
        {
            if (isVisible)
            {
                buttonAccept.Visibility = ViewStates.Gone;
                buttonUpdate.Visibility = ViewStates.Visible;
            }
            else
            {
                buttonAccept.Visibility = ViewStates.Visible;
                buttonUpdate.Visibility = ViewStates.Gone;
            }
        }

        #endregion
    }
}
