// Stand-in for android.content.res.ColorStateList: one colour (the stand-in has no view states to pick by).
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors)
        {
            DefaultColor = colors != null && colors.Length > 0 ? colors[colors.Length - 1] : 0;
        }

        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int DefaultColor { get; private set; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(null, new[] { color.ToArgb() });

        public override string ToString() => "ColorStateList{#" + DefaultColor.ToString("x8") + "}";
    }
}
