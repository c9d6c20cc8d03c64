// Stand-in for android.support.v7.preference.PreferenceGroup: preferences held in order.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/PreferenceGroup", DoNotGenerateAcw = true)]
    public abstract class PreferenceGroup : Preference
    {
        readonly List<Preference> children = new List<Preference>();

        protected PreferenceGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected PreferenceGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal IReadOnlyList<Preference> Children => children;

        public bool AddPreference(Preference preference)
        {
            if (children.Contains(preference))
                return true;
            preference.Parent = this;
            children.Add(preference);
            NotifyChanged();
            return true;
        }

        public Preference FindPreference(string key)
        {
            if (Key == key)
                return this;
            foreach (var p in children) {
                if (p.Key == key)
                    return p;
                if (p is PreferenceGroup g && g.FindPreference(key) is Preference found)
                    return found;
            }
            return null;
        }

        public Preference FindPreference(Java.Lang.ICharSequence key) => FindPreference(key?.ToString());
    }
}
