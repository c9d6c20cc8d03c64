// Stand-in for android.support.customtabs.CustomTabsIntent: opens a URL in a browser tab (an ACTION_VIEW
// intent the host reports as outside the app).
using Android.Content;
using Android.Runtime;

namespace Android.Support.CustomTabs
{
    [Register("android/support/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
    public sealed class CustomTabsIntent : Java.Lang.Object
    {
        CustomTabsIntent()
        {
        }

        public Intent Intent { get; set; } = new Intent(Intent.ActionView);

        public void LaunchUrl(Context context, Android.Net.Uri url)
        {
            Intent.SetData(url);
            context.StartActivity(Intent);
        }

        [Register("android/support/customtabs/CustomTabsIntent$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetShowTitle(bool showTitle) => this;

            public CustomTabsIntent Build() => new CustomTabsIntent();
        }
    }
}
