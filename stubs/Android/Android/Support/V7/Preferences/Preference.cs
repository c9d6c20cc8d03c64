// Stand-in for android.support.v7.preference.Preference: a settings row (key, title, summary, icon). A
// click (PerformClick, or a tap on its row) tells its click listener; its value is kept in the default
// shared preferences under its key.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/Preference", DoNotGenerateAcw = true)]
    public class Preference : Java.Lang.Object
    {
        string title, summary;
        bool enabled = true, visible = true;

        public Preference(Context context)
            : this(context, null)
        {
        }

        public Preference(Context context, IAttributeSet attrs)
        {
            Context = context;
            if (attrs is XmlAttributeSet a) {
                Key = a.GetString("key");
                title = a.GetString("title");
                summary = a.GetString("summary");
            }
        }

        protected Preference(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        internal PreferenceGroup Parent { get; set; }

        internal PreferenceManager Manager => Parent?.Manager ?? (this as PreferenceScreen)?.OwnManager;

        public string Key { get; set; }

        public string Title { get => title; set { title = value; NotifyChanged(); } }

        public string Summary { get => summary; set { summary = value; NotifyChanged(); } }

        public bool Enabled { get => enabled; set { enabled = value; NotifyChanged(); } }

        public bool Visible { get => visible; set { visible = value; NotifyChanged(); } }

        public bool Selectable { get; set; } = true;

        public bool Persistent { get; set; } = true;

        public bool IconSpaceReserved { get; set; }

        public Drawable Icon { get; private set; }

        public IOnPreferenceClickListener OnPreferenceClickListener { get; set; }

        public void SetIcon(int iconResId) => Icon = Context.Resources.GetDrawable(iconResId);

        public void SetIcon(Drawable icon) => Icon = icon;

        // A tap on the preference.
        public virtual void PerformClick()
        {
            if (!Enabled || !Selectable)
                return;
            OnClick();
            OnPreferenceClickListener?.OnPreferenceClick(this);
        }

        protected virtual void OnClick()
        {
        }

        protected ISharedPreferences SharedPreferences => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Context);

        protected void NotifyChanged() => Manager?.NotifyChanged();

        public override string ToString() => title ?? Key ?? GetType().Name;

        [Register("android/support/v7/preference/Preference$OnPreferenceClickListener", "", "Android.Support.V7.Preferences.Preference/IOnPreferenceClickListenerInvoker")]
        public interface IOnPreferenceClickListener : IJavaObject
        {
            bool OnPreferenceClick(Preference preference);
        }
    }
}
