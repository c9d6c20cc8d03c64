// Stand-in for android.content.IntentFilter: the actions (and categories) a registered receiver takes.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        readonly List<string> categories = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public IntentFilter(string action, string dataType)
            : this(action)
        {
        }

        public void AddAction(string action)
        {
            if (!actions.Contains(action))
                actions.Add(action);
        }

        internal bool Matches(Intent intent) => intent.Action != null && actions.Contains(intent.Action);
    }
}
