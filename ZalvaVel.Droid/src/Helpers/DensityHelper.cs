/*
 * Converts density-independent pixels to device pixels for the screen of the given context.
 */
using Android.Content;

namespace ZalvaVel.Droid.Helpers
{
    public class DensityHelper
    {
        private readonly Context context;

        public DensityHelper(Context context)
        {
            this.context = context;
        }

        public int GetPixelFromDp(float dp)
        {
            float density = context.Resources.DisplayMetrics.Density;
            float px = dp * density;
            // The cast truncates: 10 dp at density 2.75 gives 27.5, returned as 27.
            return (int)px;
        }
    }
}
