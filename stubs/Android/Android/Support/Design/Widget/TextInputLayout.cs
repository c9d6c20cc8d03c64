// Stand-in for android.support.design.widget.TextInputLayout: a field's floating hint and error around its
// EditText (the hint is shown on the EditText).
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
    public class TextInputLayout : LinearLayout
    {
        string hint;

        public TextInputLayout(Context context)
            : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        public TextInputLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            hint = (attrs as XmlAttributeSet)?.GetString("hint");
        }

        protected TextInputLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public EditText EditText { get; private set; }

        public string Hint {
            get => hint;
            set {
                hint = value;
                if (EditText != null)
                    EditText.Hint = value;
            }
        }

        public override void OnViewAdded(Android.Views.View child)
        {
            base.OnViewAdded(child);
            if (EditText == null && child is EditText edit) {
                EditText = edit;
                if (hint == null)
                    hint = edit.Hint;
                else
                    edit.Hint = hint;
            }
        }
    }
}
