// Stand-in for android.support.design.widget.TextInputEditText: an EditText in a TextInputLayout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/TextInputEditText", DoNotGenerateAcw = true)]
    public class TextInputEditText : Android.Widget.EditText
    {
        public TextInputEditText(Context context)
            : base(context)
        {
        }

        public TextInputEditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected TextInputEditText(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
