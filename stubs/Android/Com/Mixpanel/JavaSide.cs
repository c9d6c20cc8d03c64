// Stand-in for the analytics service behind part 003's binding (com.mixpanel.android.mpmetrics), as far as its
// example calls it: the service takes a People or Group update and prints it, as the host prints a toast.
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel
{
    internal static class JavaSide
    {
        const string Metrics = "com/mixpanel/android/mpmetrics/MixpanelAPI$";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaCode.Implement(Metrics + "People", "trackCharge.(DLorg/json/JSONObject;)V", (self, args) =>
                Print("People.trackCharge", BitConverter.Int64BitsToDouble((long) args[0]).ToString(CultureInfo.InvariantCulture), Text(args[1])));
            JavaCode.Implement(Metrics + "Group", "set.(Ljava/lang/String;Ljava/lang/Object;)V", (self, args) =>
                Print("Group.set", JavaCode.String(args[0]), Text(args[1])));
        }

        static string Text(IntPtr handle) => JniHandles.Get(handle)?.GetPeer()?.ToString() ?? "null";

        static IntPtr Print(string method, params string[] arguments)
        {
            AppHost.Print("[mixpanel] " + method + "(" + string.Join(", ", arguments) + ")");
            return IntPtr.Zero;
        }
    }
}
