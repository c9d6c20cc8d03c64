// Stand-in for com.google.android.gms.analytics.Tracker: the hits sent, kept in Hits and logged.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/Tracker", DoNotGenerateAcw = true)]
    public sealed class Tracker : Java.Lang.Object
    {
        readonly Dictionary<string, string> fields = new Dictionary<string, string>();

        internal Tracker(string trackingId)
        {
        }

        public IList<IDictionary<string, string>> Hits { get; } = new List<IDictionary<string, string>>();

        public void Set(string key, string value) => fields[key] = value;

        public void SetScreenName(string screenName) => Set("&cd", screenName);

        public void EnableAdvertisingIdCollection(bool enabled)
        {
        }

        public void EnableExceptionReporting(bool enable)
        {
        }

        public void Send(IDictionary<string, string> @params)
        {
            var hit = new Dictionary<string, string>(fields);
            foreach (var p in @params)
                hit[p.Key] = p.Value;
            Hits.Add(hit);
            Android.Util.Log.Debug("Analytics", string.Join(" ", hit.Select(p => p.Key + "=" + p.Value)));
        }
    }
}
