// Stand-in for com.google.android.gms.common.GoogleApiAvailability: Play services are present on the
// stand-in device.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
    public class GoogleApiAvailability : Java.Lang.Object
    {
        static readonly GoogleApiAvailability instance = new GoogleApiAvailability();

        GoogleApiAvailability()
        {
        }

        public static GoogleApiAvailability Instance => instance;

        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;

        public bool IsUserResolvableError(int errorCode) => errorCode == ConnectionResult.ServiceMissing
            || errorCode == ConnectionResult.ServiceVersionUpdateRequired || errorCode == ConnectionResult.ServiceDisabled;

        public string GetErrorString(int errorCode) => errorCode == ConnectionResult.Success ? "SUCCESS" : "ERROR " + errorCode;

        public Dialog GetErrorDialog(Activity activity, int errorCode, int requestCode)
        {
            var builder = new AlertDialog.Builder(activity).SetMessage(GetErrorString(errorCode));
            return builder.Create();
        }
    }
}
