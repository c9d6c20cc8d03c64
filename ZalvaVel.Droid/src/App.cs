/*
 * Sets up the Android application process at startup. OnCreate configures dependency injection
 * first, then pulls the authentication store, remote config and notification topic services from
 * the ServiceLocator, so injection has to come before any Get call. It then registers for Solnetra
 * push notifications, loads Remote Config defaults and starts a fetch, checks Google Play
 * services, creates the notification channel and subscribes to the general topic. The class is
 * also the completion listener for that fetch and activates the fetched values when it succeeds.
 * Last, it keeps the application context in a static property and sets the thread culture.
 */
using System;
using System.Globalization;
using System.Threading;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Tasks;
using Android.OS;
using Android.Runtime;
using Firebase.RemoteConfig;
using Ninject.Modules;
using Solnetra;
using Solnetra.InApp;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.DependencyInjection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.DependencyInjection;
using ZalvaVel.Droid.Models.Enumerations;
using Task = Android.Gms.Tasks.Task;

namespace ZalvaVel.Droid
{
    /// <summary>
    /// The Register attribute gives this class a fixed Java name instead of a generated one.
    /// </summary>
    [Application(ResizeableActivity = false)]
    [Register("co.com.seguros.midenex.MainApp")]
    public class App : Application, IOnCompleteListener
    {
        private IAuthenticationStore preferences;
        private IFirebaseRemoteConfig remoteConfig;
        private INotificationTopic notificationSubscribe;
        /// <summary>
        /// Identifier under which CreateNotificationChannel registers the channel.
        /// </summary>
        private const string CHANNEL_ID = "zalvavel_notification_channel";

        /// <summary>
        /// Called by the runtime when it wraps the Java instance; it only passes the JNI reference
        /// and its ownership to the base class.
        /// </summary>
        public App(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            InjectDependencies();
            // ServiceLocator only resolves after InjectDependencies, and InitNotificacionApi reads
            // this field, so this assignment must come before it.
            preferences = ServiceLocator.Get<IAuthenticationStore>();
            remoteConfig = ServiceLocator.Get<IFirebaseRemoteConfig>();
            preferences = ServiceLocator.Get<IAuthenticationStore>();
            InitNotificacionApi();
            InitRemoteConfig();
            // Must be assigned before SubscribeToFirebaseTopic, which calls through this field.
            notificationSubscribe = ServiceLocator.Get<INotificationTopic>();
            IsPlayServicesAvailable();
            CreateNotificationChannel();
            SubscribeToFirebaseTopic();
            // Only set here, so CurrentContext stays null until this point in OnCreate.
            CurrentContext = Android.App.Application.Context;
            // A new CultureInfo is writable, which lets the decimal separator be replaced below;
            // these settings apply only to the thread running OnCreate.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CO");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CO");
            // Forces "." as the decimal separator for this thread, so 1.5 formats and parses as
            // "1.5" whatever separator the culture has by default.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";
        }

        public static Context CurrentContext { get; set; }

        public ActivityStates ActivityState { get; set; }

        private void InjectDependencies()
        {
            // PlatformModule is the only module passed to the injection manager.
            var modules = new NinjectModule[] { new PlatformModule() };
            var manager = new DependencyInjectionManager();
            manager.ConfigureInjection(modules);
        }

        /// <summary>
        ///  Consulta si el dispositivo soporta los servicios de google play
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            // Returns a ConnectionResult code; any value other than Success means the services
            // cannot be used as they are.
            int resultPlay = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultPlay != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultPlay))
                    Android.Util.Log.Debug("errorPlay", GoogleApiAvailability.Instance
                        .GetErrorString(resultPlay));
                else
                    Android.Util.Log.Debug("errorPlay", "dispositivo no soportado");

                // Both failure branches return false; they differ only in the message logged.
                return false;
            }

            Android.Util.Log.Debug("errorPlay", "dispositivo  soportado");
            return true;
        }

        /// <summary>
        /// Crea el canal por el que se recibiran las notificaciones push de Android
        /// </summary>
        private void CreateNotificationChannel()
        {
            // NotificationChannel exists from Android O (API 26) on; older versions have no
            // channels, so nothing is created.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID, "FCM Notifications", NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// Suscribe la aplicación al grupo general de notificaciones de Firebase
        /// </summary>
        private void SubscribeToFirebaseTopic()
        {
            notificationSubscribe.SubscribeToNotificationTopic(NotificationStrings.General);
        }

        /// <summary>
        /// Inicializa la configuracion de las notificaciones en Solnetra
        /// </summary>
        private void InitNotificacionApi()
        {
            // With a cached profile, its AccountId becomes the Solnetra UserId.
            PushNotificationsManager.Instance.RegisterForPushNotifications();
            // With no cached profile, the Solnetra UserId is left unchanged.
            if (preferences.CachedProfile != null)
            {
                SolnetraInApp.Instance.UserId = preferences.CachedProfile.AccountId;
            }
        }

        /// <summary>
        /// Configura el valor inicial de los valores guardados de remoteConfig
        /// </summary>
        private void InitRemoteConfig()
        {
            //Seteo de valores iniciales
            FirebaseRemoteConfig.Instance.SetDefaults(Resource.Xml.remote_config_defaults);

            //Setting configurations
            var settings = new FirebaseRemoteConfigSettings.Builder()
                .SetDeveloperModeEnabled(false)
                .Build();

            // Settings take effect only for calls made after this line, including the Fetch below.
            FirebaseRemoteConfig.Instance.SetConfigSettings(settings);

            // Fetch runs asynchronously; when it finishes, OnComplete on this App receives the
            // task.
            FirebaseRemoteConfig.Instance.Fetch().AddOnCompleteListener(this);

            //Actualiza el record, para que la siguiente consulta tenga los ultimos datos
            FirebaseRemoteConfig.Instance.ActivateFetched();
        }

        /// <summary>
        /// Se crea el evento para activar un record anteriormente guardado
        /// </summary>
        /// <param name="task">Tarea de la consulta</param>
        public void OnComplete(Task task)
        {
            // After a failed fetch nothing is activated, so the values already in use, or the XML
            // defaults, stay in place.
            if (task.IsSuccessful)
            {
                FirebaseRemoteConfig.Instance.ActivateFetched();
            }
        }
    }
}
