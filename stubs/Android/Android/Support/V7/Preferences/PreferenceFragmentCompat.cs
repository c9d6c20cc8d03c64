// Stand-in for android.support.v7.preference.PreferenceFragmentCompat: a fragment showing its preference
// screen as rows (title, summary, a check box for checked settings); tapping a row clicks its preference.
// The rows are made again when a preference changes.
using System;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Preferences
{
    [Register("android/support/v7/preference/PreferenceFragmentCompat", DoNotGenerateAcw = true)]
    public abstract class PreferenceFragmentCompat : Android.Support.V4.App.Fragment
    {
        PreferenceManager manager;
        LinearLayout list;

        protected PreferenceFragmentCompat()
        {
        }

        protected PreferenceFragmentCompat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PreferenceManager PreferenceManager => manager;

        public PreferenceScreen PreferenceScreen {
            get => manager?.PreferenceScreen;
            set => manager.SetPreferences(value);
        }

        public abstract void OnCreatePreferences(Bundle savedInstanceState, string rootKey);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            manager = new PreferenceManager(Activity);
            manager.Changed += Refresh;
            OnCreatePreferences(savedInstanceState, Arguments?.GetString("android.support.v7.preference.PreferenceFragmentCompat.PREFERENCE_ROOT"));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            list = new LinearLayout(Activity) { Orientation = Android.Widget.Orientation.Vertical, Id = Android.Resource.Id.List };
            Refresh();
            return list;
        }

        public Preference FindPreference(string key) => manager?.FindPreference(key);

        public Preference FindPreference(Java.Lang.ICharSequence key) => FindPreference(key?.ToString());

        public void AddPreferencesFromResource(int preferencesResId)
        {
            var root = ResourceTable.Document(preferencesResId).Root;
            var screen = PreferenceScreen ?? manager.CreatePreferenceScreen(Activity);
            AddChildren(root, screen);
            manager.SetPreferences(screen);
        }

        void AddChildren(XElement parent, PreferenceGroup group)
        {
            foreach (var e in parent.Elements()) {
                var attrs = new XmlAttributeSet(e);
                Preference p;
                switch (e.Name.LocalName) {
                case "PreferenceCategory": p = new PreferenceCategory(Activity, attrs); break;
                case "PreferenceScreen": p = new PreferenceScreen(Activity, attrs); break;
                case "CheckBoxPreference": p = new CheckBoxPreference(Activity, attrs); break;
                default: p = new Preference(Activity, attrs); break;
                }
                group.AddPreference(p);
                if (p is PreferenceGroup g)
                    AddChildren(e, g);
            }
        }

        public void SetDivider(Drawable divider)
        {
        }

        void Refresh()
        {
            if (list == null)
                return;
            list.RemoveAllViews();
            if (PreferenceScreen != null)
                AddRows(PreferenceScreen);
        }

        void AddRows(PreferenceGroup group)
        {
            foreach (var p in group.Children) {
                if (!p.Visible)
                    continue;
                var row = new LinearLayout(Activity) { Orientation = Android.Widget.Orientation.Vertical, Enabled = p.Enabled };
                row.AddView(new TextView(Activity) { Text = p.Title, Id = Android.Resource.Id.Title });
                if (p.Summary != null)
                    row.AddView(new TextView(Activity) { Text = p.Summary, Id = Android.Resource.Id.Summary });
                if (p is CheckBoxPreference check)
                    row.AddView(new CheckBox(Activity) { Checked = check.Checked, Clickable = false, Focusable = false });
                if (!(p is PreferenceCategory))
                    row.Click += (s, e) => p.PerformClick();
                list.AddView(row);
                if (p is PreferenceCategory category)
                    AddRows(category);
            }
        }
    }
}
