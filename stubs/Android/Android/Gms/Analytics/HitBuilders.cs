// Stand-in for com.google.android.gms.analytics.HitBuilders: the fields of event, exception and screen hits.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/HitBuilders", DoNotGenerateAcw = true)]
    public class HitBuilders : Java.Lang.Object
    {
        [Register("com/google/android/gms/analytics/HitBuilders$HitBuilder", DoNotGenerateAcw = true)]
        public class HitBuilder : Java.Lang.Object
        {
            protected readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

            protected HitBuilder(string type)
            {
                Fields["&t"] = type;
            }

            public IDictionary<string, string> Build() => new Dictionary<string, string>(Fields);
        }

        [Register("com/google/android/gms/analytics/HitBuilders$EventBuilder", DoNotGenerateAcw = true)]
        public class EventBuilder : HitBuilder
        {
            public EventBuilder()
                : base("event")
            {
            }

            public EventBuilder SetCategory(string category) { Fields["&ec"] = category; return this; }
            public EventBuilder SetAction(string action) { Fields["&ea"] = action; return this; }
            public EventBuilder SetLabel(string label) { Fields["&el"] = label; return this; }
        }

        [Register("com/google/android/gms/analytics/HitBuilders$ExceptionBuilder", DoNotGenerateAcw = true)]
        public class ExceptionBuilder : HitBuilder
        {
            public ExceptionBuilder()
                : base("exception")
            {
            }

            public ExceptionBuilder SetDescription(string description) { Fields["&exd"] = description; return this; }
            public ExceptionBuilder SetFatal(bool fatal) { Fields["&exf"] = fatal ? "1" : "0"; return this; }
        }

        [Register("com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder", DoNotGenerateAcw = true)]
        public class ScreenViewBuilder : HitBuilder
        {
            public ScreenViewBuilder()
                : base("screenview")
            {
            }
        }
    }
}
