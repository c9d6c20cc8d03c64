using Ninject.Modules;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.DependencyInjection.Implementations;

namespace ZalvaVel.Tests.App
{
    /// <summary>
    /// The app's own platform services (its PlatformModule) that the test device does not stand for.
    /// </summary>
    public class AppServicesModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IFirebaseRemoteConfig>().To<FirebaseRemoteConfigService>();
            Bind<INotificationTopic>().To<NotificationSubscribe>();
            Bind<IRegisterDocumentToPushNotification>().To<RegisterDocumentToPushNotification>();
            Bind<ISimpleStorageService>().To<SimpleStorageService>();
            Bind<IPagerError>().To<PagerErrorManager>();
            Bind<ISessionUser>().To<SessionUser>();
            Bind<ICheckForInternetConnection>().To<CheckForInternetConnection>();
            Bind<ICustomHttpClientHandler>().To<CustomAndroidClientHandler>();
            Bind<IGenericHttpClientHandler>().To<GenericAndroidClientHandler>();
        }
    }
}
