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
            Bind<ISessionUser>().To<SessionUser>();
        }
    }
}
