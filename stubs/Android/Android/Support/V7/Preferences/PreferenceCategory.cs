// Stand-in for android.support.v7.preference.PreferenceCategory: a titled group of preferences.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/PreferenceCategory", DoNotGenerateAcw = true)]
    public class PreferenceCategory : PreferenceGroup
    {
        public PreferenceCategory(Context context)
            : base(context, null)
        {
        }

        public PreferenceCategory(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected PreferenceCategory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
