/*
 * Static Android UI helpers. They resolve a color resource to a Color, parse HTML across API
 * levels, convert dp to pixels, set system bar colors on a window, and guess whether the device
 * uses on-screen navigation keys. Most methods branch on Build.VERSION.SdkInt, so their behaviour
 * depends on the running API level; none keeps state.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
namespace ZalvaVel.Droid.Util.Platform
{
    public static class GUIUtilities
    {
        public static Color GetColor(Context context, int id)
        {
            // ToHexString drops leading zeros, so the string is padded to eight digits to keep the
            // alpha byte. For example, transparent red 0x00FF0000 becomes ff0000, padded to
            // 00ff0000, which ParseColor reads as AARRGGBB with alpha 0 instead of as an opaque
            // six-digit red.
            string htmlColor = Java.Lang.Integer.ToHexString(ContextCompat.GetColor(context, id)).PadLeft(8, '0');
            return Color.ParseColor("#" + htmlColor);
        }

        public static Android.Text.ISpanned FromHtml(string html)
        {
            if (Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N)
            {
                // FROM_HTML_MODE_LEGACY is the behaviour that was used for versions below android N
                // we are using this flag to give a consistent behaviour
                return Android.Text.Html.FromHtml(html, Android.Text.FromHtmlOptions.ModeLegacy);
            }
            else
            {
                // On older versions the single-argument overload already gives the legacy
                // behaviour.
                return Android.Text.Html.FromHtml(html);
            }
        }

        public static int GetPixelByDp(float dpmeasure, DisplayMetrics metrics)
        {
            // ApplyDimension multiplies by the display density, and the cast truncates: 10 dp at
            // density 2.625 gives 26.25, returned as 26.
            var pixels = TypedValue.ApplyDimension(ComplexUnitType.Dip, dpmeasure, metrics);
            return (int)pixels;
        }

        #region SystemBars Manipulation
        /// <summary>
        /// Sets the status bar and navigation bar colors of the window
        /// </summary>
        /// <param name="window">Window.</param>
        public static void SetStatusBarColor(Window window)
        {
            ////Lollipop And Above Manipulations
            if (Build.VERSION.SdkInt > BuildVersionCodes.Lollipop)
            {
                // The test is strictly greater than Lollipop, so this block runs from API 22 up.
                // On API 22 the next block runs as well and adds the translucent flags on top.
                window.AddFlags(WindowManagerFlags.LayoutNoLimits);
                window.SetStatusBarColor(Color.ParseColor("#00FFFFFF"));
                window.SetNavigationBarColor(Color.Black);
            }
            // On API 21 only this block runs; below 21 the window is left unchanged.
            if (Build.VERSION.SdkInt == BuildVersionCodes.Lollipop || Build.VERSION.SdkInt == BuildVersionCodes.LollipopMr1)
            {
                window.AddFlags(WindowManagerFlags.TranslucentStatus);
                window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                window.SetStatusBarColor(Color.ParseColor("#00FFFFFF"));
                window.SetNavigationBarColor(Color.ParseColor("#FF000000"));
            }
        }

        /// <summary>
        /// Sets the status bar color of the window
        /// </summary>
        /// <param name="window">Window.</param>
        public static void SetStatusBarColor(Context context, Window window)
        {
            ////Lollipop And Above Manipulations
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                // A translucent status bar would ignore the color set below.
                // DrawsSystemBarBackgrounds is needed for SetStatusBarColor to take effect.
                window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);

                // The color goes through GetColor so that the resource's alpha is kept.
                window.SetStatusBarColor(GetColor(context, Resource.Color.primary));
            }
        }
        #endregion

        public static bool HasSoftKeys(Activity context)
        {
            bool result = true;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
            {
                // The real metrics cover the whole display, while GetMetrics leaves out the space
                // that system decoration, such as a navigation bar, takes.
                Display display = context.WindowManager.DefaultDisplay;
                DisplayMetrics realDisplayMetrics = new DisplayMetrics();
                display.GetRealMetrics(realDisplayMetrics);

                int realHeight = realDisplayMetrics.HeightPixels;
                int realWidth = realDisplayMetrics.WidthPixels;

                DisplayMetrics displayMetrics = new DisplayMetrics();
                display.GetMetrics(displayMetrics);

                int displayHeight = displayMetrics.HeightPixels;
                int displayWidth = displayMetrics.WidthPixels;

                // Any gap means bars take up space. For example, a real height of 1920 pixels
                // against 1794 usable pixels leaves 126, so the result is true.
                result = (realWidth - displayWidth) > 0 || (realHeight - displayHeight) > 0;
            }
            else
            {
                // Before API 17 it assumes soft keys only when there is neither a permanent menu
                // key nor a hardware back key.
                bool hasMenuKey = ViewConfiguration.Get(context).HasPermanentMenuKey;
                bool hasBackKey = KeyCharacterMap.DeviceHasKey(Keycode.Back);
                result = !hasMenuKey && !hasBackKey;
            }

            return result;
        }

    }
}
