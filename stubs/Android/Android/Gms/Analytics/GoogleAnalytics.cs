// Stand-in for com.google.android.gms.analytics.GoogleAnalytics: makes trackers; hits go nowhere but the log.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/GoogleAnalytics", DoNotGenerateAcw = true)]
    public sealed class GoogleAnalytics : Java.Lang.Object
    {
        static GoogleAnalytics instance;

        GoogleAnalytics()
        {
        }

        public static GoogleAnalytics GetInstance(Context context) => instance ??= new GoogleAnalytics();

        public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
        {
        }

        public Tracker NewTracker(string trackingId) => new Tracker(trackingId);

        public Tracker NewTracker(int configResId) => new Tracker(configResId.ToString());
    }
}
