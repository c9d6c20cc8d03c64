using Android.Content;
using Android.Support.CustomTabs;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// Opens web pages in a browser tab over the app. PreloadCustomChromeTabs readies the tab before
    /// a screen offers web links, so the first one opens at once.
    /// </summary>
    public class CustomTabsHelper
    {
        private readonly Context context;
        private CustomTabsIntent customTabsIntent;

        public CustomTabsHelper(Context context)
        {
            this.context = context;
        }

        public void PreloadCustomChromeTabs()
        {
            customTabsIntent = customTabsIntent ?? new CustomTabsIntent.Builder().SetShowTitle(true).Build();
        }

        public void LaunchUrl(string url)
        {
            PreloadCustomChromeTabs();
            if (!(context is Android.App.Activity))
                customTabsIntent.Intent.AddFlags(ActivityFlags.NewTask);
            customTabsIntent.LaunchUrl(context, Android.Net.Uri.Parse(url));
        }
    }
}
