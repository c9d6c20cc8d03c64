// Stand-in for android.support.v7.preference.PreferenceScreen: the root of a settings screen (or a row
// opening another one).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/PreferenceScreen", DoNotGenerateAcw = true)]
    public sealed class PreferenceScreen : PreferenceGroup
    {
        public PreferenceScreen(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        internal PreferenceManager OwnManager { get; set; }
    }
}
