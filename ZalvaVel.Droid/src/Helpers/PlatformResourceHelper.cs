using Android.Content;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// Finds the app's drawables by the names the services and menus send (0 when there is none).
    /// </summary>
    public class PlatformResourceHelper
    {
        private const string drawable = "drawable";

        private readonly Context context;

        public PlatformResourceHelper(Context context)
        {
            this.context = context;
        }

        public int GetResourceIdentifier(string name)
        {
            return string.IsNullOrEmpty(name) ? 0 : context.Resources.GetIdentifier(name, drawable, context.PackageName);
        }

        public int GetResourceIdentifierOrDefault(string name, int defaultResource)
        {
            var identifier = GetResourceIdentifier(name);
            return identifier != 0 ? identifier : defaultResource;
        }
    }
}
