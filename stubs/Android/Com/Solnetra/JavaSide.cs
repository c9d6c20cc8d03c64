// Stand-in for the Java side of the push SDK's manager that part 005 binds (com.solnetra.PushNotificationsManager),
// as far as the app drives it: one manager; the device's hardware id is made once and kept in the SDK's preferences
// in the device's data folder; registering for pushes takes the device's Firebase push token, which the manager
// answers from then on (none before).
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Runtime;
using Firebase.Iid;
using Java.Interop;

namespace Com.Solnetra
{
    internal static class JavaSide
    {
        const string Manager = "com/solnetra/PushNotificationsManager";

        static JavaInstance manager;

        [ModuleInitializer]
        internal static void Register()
        {
            JavaCode.Implement(Manager, "getInstance.()Lcom/solnetra/PushNotificationsManager;", (self, args) =>
                JavaCode.Ref(manager ??= JavaCode.New(Manager)));
            JavaCode.Implement(Manager, "getHwid.()Ljava/lang/String;", (self, args) => {
                var hwid = Preferences.GetString("hwid", null);
                if (hwid == null) {
                    hwid = Guid.NewGuid().ToString("N");
                    Preferences.Edit().PutString("hwid", hwid).Apply();
                }
                return JNIEnv.NewString(hwid);
            });
            JavaCode.Implement(Manager, "registerForPushNotifications.()V", (self, args) => {
                Preferences.Edit().PutString("pushToken", FirebaseInstanceId.Instance.Token).Apply();
                return IntPtr.Zero;
            });
            JavaCode.Implement(Manager, "getPushToken.()Ljava/lang/String;", (self, args) =>
                JNIEnv.NewString(Preferences.GetString("pushToken", null)));
        }

        static ISharedPreferences Preferences => Application.Context.GetSharedPreferences("com.solnetra", FileCreationMode.Private);
    }
}
