/*
 * Shows a screen asking the user to turn on notifications for the app. It has an icon, a title, an
 * explanation and a button that opens the system notification settings for this package. Every
 * time the activity starts, including on return from settings, it closes itself if notifications
 * are already enabled, so it stays visible only while they are off. Toolbar back navigation is
 * disabled.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using static ZalvaVel.Core.Resources.MenuStrings;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class NotificationPermissionActivity : BaseActivity
    {
        #region InjectView
        [InjectView(Resource.Id.image_validate)]
        private ImageView imageValidate;
        [InjectView(Resource.Id.title_validate)]
        private TextView titleValidate;
        [InjectView(Resource.Id.content_validatet)]
        private TextView contenValidatet;
        [InjectView(Resource.Id.validate_notificacion)]
        private Button validateNotificacion;
        #endregion

        #region Properties

        protected override bool EnableBackNavigation => false;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_shared_details_validate;
        #endregion

        #region
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            imageValidate.SetImageResource(Resource.Drawable.ic_notification_permission);
            titleValidate.Text = HealthHelpStrings.NotificationActiveTitle;
            contenValidatet.Text = PermissionStrings.NotificationPermissionNotGranted;
            validateNotificacion.Text = HealthHelpStrings.ActivateNow;
            validateNotificacion.Click += ValidateNotificacion_Click;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }

        /// <summary>
        /// OnStart runs again when the user returns from the settings screen, so turning
        /// notifications on there closes this screen without any result handling.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            if (AreNotificationsEnabled())
            {
                Finish();
            }

        }

        #endregion
        #region Events
        private void ValidateNotificacion_Click(object sender, EventArgs e)
        {
            OpenActionNotificacionSettings();
        }

        /// <summary>
        /// The package is sent under both keys. The app_package and app_uid extras are read by
        /// Android 5 to 7 settings. The android.provider.extra.APP_PACKAGE extra is read from
        /// Android 8 on.
        /// </summary>
        private void OpenActionNotificacionSettings()
        {
            var notificationIntent = new Android.Content.Intent();
            notificationIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
            notificationIntent.PutExtra("app_package", PackageName);
            notificationIntent.PutExtra("app_uid", ApplicationInfo.Uid);
            notificationIntent.PutExtra("android.provider.extra.APP_PACKAGE", PackageName);
            StartActivity(notificationIntent);
        }
        #endregion
    }
}
