// Stand-in for android.support.v7.preference.CheckBoxPreference: a checked setting; a click toggles it
// and keeps it in the shared preferences.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
    public class CheckBoxPreference : Preference
    {
        bool isChecked;

        public CheckBoxPreference(Context context)
            : this(context, null)
        {
        }

        public CheckBoxPreference(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            isChecked = (attrs as XmlAttributeSet)?.GetBoolean("defaultValue", false) ?? false;
        }

        protected CheckBoxPreference(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Checked {
            get => isChecked;
            set {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (Persistent && Key != null)
                    SharedPreferences.Edit().PutBoolean(Key, value).Apply();
                NotifyChanged();
            }
        }

        protected override void OnClick()
        {
            Checked = !Checked;
        }
    }
}
