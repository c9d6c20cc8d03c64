// Stand-in for android.graphics.Canvas: accepts drawing calls and draws nothing (the stand-in has no screen).
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        int saves;

        public Canvas()
        {
        }

        public Canvas(Bitmap bitmap)
        {
        }

        public int Save() => ++saves;

        public void Restore()
        {
            if (saves > 0)
                saves--;
        }

        public void Translate(float dx, float dy)
        {
        }
    }
}
