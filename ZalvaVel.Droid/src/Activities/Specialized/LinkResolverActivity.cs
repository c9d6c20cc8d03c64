/*
 * Registers an activity for view intents on the https and app schemes that match the filter's host
 * and path prefix; its OnCreate only runs the base setup.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [IntentFilter(new[] { Intent.ActionView },
    Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
    DataSchemes = new[] { "https", "app" },
    DataHost = "www.insurer.example",
    DataPathPrefix = "/recipe")]
    [Activity]
    public class LinkResolverActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
