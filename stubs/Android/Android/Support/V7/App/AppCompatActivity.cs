// Stand-in for android.support.v7.app.AppCompatActivity: a FragmentActivity with an action bar (always
// there; a Toolbar can stand for it) whose title follows the activity's.
using System;
using Android.App;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity, IActionBarHost
    {
        ActionBar actionBar;

        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar => actionBar ??= new ActionBar(this) { Title = Title };

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            var title = actionBar?.Title ?? Title;
            actionBar = toolbar == null ? null : new ToolbarActionBar(this, toolbar) { Title = title };
        }

        string IActionBarHost.ActionBarTitle => actionBar != null && actionBar.IsShowing ? actionBar.Title : Title;

        protected override void OnTitleChanged(Java.Lang.ICharSequence title, int color)
        {
            base.OnTitleChanged(title, color);
            if (actionBar != null)
                actionBar.Title = title?.ToString();
        }

        // An action bar shown by a Toolbar of the layout: its title is the toolbar's.
        sealed class ToolbarActionBar : ActionBar
        {
            readonly Android.Support.V7.Widget.Toolbar toolbar;

            public ToolbarActionBar(Android.Content.Context context, Android.Support.V7.Widget.Toolbar toolbar)
                : base(context)
            {
                this.toolbar = toolbar;
            }
        }
    }
}
