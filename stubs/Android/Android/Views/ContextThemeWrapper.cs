// Stand-in for android.view.ContextThemeWrapper: a context with its own theme.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
            : base((Context) null)
        {
        }

        public ContextThemeWrapper(Context @base, int themeResId)
            : base(@base)
        {
            SetTheme(themeResId);
        }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
