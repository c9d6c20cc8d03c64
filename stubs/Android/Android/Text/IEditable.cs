// Stand-in for android.text.Editable (Android.Text.IEditable): text that can be changed in place.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/Editable", "", "Android.Text.IEditableInvoker")]
    public interface IEditable : ISpannable
    {
        IEditable Append(ICharSequence text);

        IEditable Insert(int where, ICharSequence text);

        IEditable Delete(int st, int en);

        IEditable Replace(int st, int en, ICharSequence text);

        void Clear();
    }
}
