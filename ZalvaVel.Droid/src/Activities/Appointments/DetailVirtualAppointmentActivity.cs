/*
 * Shows the detail of one pending appointment. It reads the family-group member, the appointment
 * and a virtual flag from the intent, configures the pager context from the appointment's pager
 * intent, stores member and appointment as JSON preferences, and places a
 * DetailVirtualAppointmentFragment built from the same extras. Joining asks a view model for the
 * appointment time; success either sends the user to the notification permission screen or starts
 * the pager SDK through the token view model, while failure opens a confirmation screen. The state
 * layout shows progress while requests run and can also be switched through the listener methods.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.CustomComponents.Health;
using ZalvaVel.Droid.Fragments.Health;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DetailVirtualAppointmentActivity : BasePagerActivity, IDetailVirtualAppointmentListener, IStateLayoutListener
    {
        #region Properties

        IPagerContextConfiguration pagerSchedualedConfiguration;
        protected override IPagerContextConfiguration PagerConfiguration => pagerSchedualedConfiguration;
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_detail_virtual_appointment;

        #endregion

        #region Controls

        [InjectView(Resource.Id.fragmentContainer, false)]
        readonly FrameLayout fragmentContainer;

        #endregion

        #region Variables

        HealthMember familyGroupMember;
        PendingAppointment appointmentModel;
        DetailVirtualAppointmentFragment detailFragment;
        VirtualAppointmentTimeViewModel virtualAppointmentTimeViewModel;
        bool isVirtual;

        #endregion

        #region Lifecycle

        /// <summary>
        /// GetExtras must run before SetPagerConfiguration, which reads the appointment and member;
        /// the fragment receives the activity's own extras as its arguments.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            TitleBar = CommonStrings.Detail;

            GetExtras();
            SetPagerConfiguration();

            detailFragment = new DetailVirtualAppointmentFragment { Arguments = Intent.Extras, };

            SupportFragmentManager.BeginTransaction()
                .Replace(fragmentContainer.Id, detailFragment)
                .Commit();
        }

        /// <summary>
        /// Forwards permission results to the fragment created in OnCreate.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            detailFragment.OnActivityRequestPermissionsResult(permissions, grantResults);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The base back handling runs first. For a virtual appointment nothing more happens;
        /// otherwise the pending-appointments list opens with the member serialized as JSON.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Bundle bundle = new Bundle();
            var type = typeof(PendingAppointmentsActivity);

            if (isVirtual)
            {
                return;
            }

            bundle.PutString(SharedKeys.MemberGroupBundle, JsonConvert.SerializeObject(familyGroupMember));

            IntentHelper.Navigate(ActionType.Activity, type, bundle);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unparcels member and appointment from their bundle keys; the virtual flag defaults to
        /// false when absent.
        /// </summary>
        void GetExtras()
        {
            familyGroupMember = ((HealthMemberParcel)Intent.GetParcelableExtra(SharedKeys.MemberGroupBundle)).Unparcel();
            appointmentModel = ((PendingAppointmentParcel)Intent.GetParcelableExtra(SharedKeys.AppointmentBundle)).Unparcel();
            isVirtual = Intent.Extras.GetBoolean(SharedKeys.IsVirtualAppointment, false);
        }

        /// <summary>
        /// Stores both objects as JSON preferences under the same keys used for their intent
        /// extras.
        /// </summary>
        void SetPagerConfiguration()
        {
            pagerSchedualedConfiguration = new PagerContextConfiguration("scheduled_appointment", appointmentModel.AppointmentPagerIntent);
            preferenceManager.SavePreference(SharedKeys.MemberGroupBundle, JsonConvert.SerializeObject(familyGroupMember));
            preferenceManager.SavePreference(SharedKeys.AppointmentBundle, JsonConvert.SerializeObject(appointmentModel));
        }

        #endregion

        #region Pager

        /// <summary>
        /// A new intent carrying a non-empty Json extra starts the SDK and then removes that extra
        /// from the activity's Intent; any other intent just shows content.
        /// </summary>
        protected override void ValidateNewMessage(Intent intent)
        {
            Bundle bundle = intent.Extras;
            if (bundle != null && !string.IsNullOrEmpty(bundle.GetString(SharedKeys.Json)))
            {
                InitSdk();
                Intent.RemoveExtra(SharedKeys.Json);
            }
            else
            {
                StateLayout.ShowContent();
            }
        }

        /// <summary>
        /// Base view models are set up first, then the pager init view model is registered with its
        /// success and error callbacks.
        /// </summary>
        protected override void InitViewModels()
        {
            base.InitViewModels();
            ViewModelManager.AddViewModel(PagerInitViewModel, OnPagerInitSuccess, OnPagerInitError);
        }

        /// <summary>
        /// Shows progress and starts the pager token observer.
        /// </summary>
        void InitSdk()
        {
            StateLayout.ShowProgress();
            pagerTokenViewModel.InitObserver();
        }

        /// <summary>
        /// Shows progress and registers the callbacks before starting the request, which uses the
        /// member's document type and number and the appointment code.
        /// </summary>
        public void OnJoinAppointmentClick(object sender, EventArgs e)
        {
            StateLayout.ShowProgress();
            virtualAppointmentTimeViewModel = GetViewModel(typeof(VirtualAppointmentTimeViewModel)) as VirtualAppointmentTimeViewModel;
            ViewModelManager.AddViewModel(virtualAppointmentTimeViewModel, OnVirtualAppointmentSuccess, OnVirtualAppointmentError);
            virtualAppointmentTimeViewModel.SetRequest(familyGroupMember.DocumentType, familyGroupMember.DocumentNumber, appointmentModel.Code);
            virtualAppointmentTimeViewModel.InitObserver();
        }

        /// <summary>
        /// The response object is not read. Without enabled notifications the content is restored
        /// and the permission screen opens; otherwise the SDK starts.
        /// </summary>
        void OnVirtualAppointmentSuccess(object obj)
        {
            var areNotificationsEnabled = AreNotificationsEnabled();
            if (!areNotificationsEnabled)
            {
                StateLayout.ShowContent();
                IntentHelper.Navigate(ActionType.Activity, typeof(Specialized.NotificationPermissionActivity));
            }
            else
            {
                InitSdk();
            }
        }
        /// <summary>
        /// Content is shown first to clear the progress started by the join click; the resulting
        /// status is then parceled and opened on the confirmation activity.
        /// </summary>
        void OnVirtualAppointmentError(Exception exception)
        {
            StateLayout.ShowContent();
            var title = CommonStrings.Sorry;
            var message = CommonStrings.AnErrorHasOcurred;
            // Only ZalvaVelException carries a user-facing title and message. Any other exception
            // shows the generic sorry text.
            if (exception is ZalvaVelException zalvaVelException)
            {
                title = zalvaVelException.Title;
                message = zalvaVelException.Message;
            }
            var confirmationStatus = new ConfirmationStatus
            {
                ImageResource = Resource.Drawable.icon_no_image,
                Title = title,
                Message = message,
                ToolbarTitle = AppointmentStrings.VirtualHealthTitle
            };

            Bundle bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));

            IntentHelper.Navigate(ActionType.Activity, typeof(ToolbarDefaultActionConfirmationActivity), bundle);
        }

        /// <summary>
        /// These listener methods delegate to this activity's state layout.
        /// </summary>
        public void ShowStateLayoutContent()
        {
            StateLayout.ShowContent();
        }

        public void ShowStateLayoutProgress()
        {
            StateLayout.ShowProgress();
        }

        #endregion
    }
}
