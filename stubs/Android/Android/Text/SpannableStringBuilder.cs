// Stand-in for android.text.SpannableStringBuilder: editable text with spans.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public class SpannableStringBuilder : SpannableString, IEditable
    {
        public SpannableStringBuilder()
            : base("")
        {
        }

        public SpannableStringBuilder(string text)
            : base(text)
        {
        }

        public SpannableStringBuilder(ICharSequence text)
            : base(text)
        {
        }

        public IEditable Append(ICharSequence value)
        {
            var at = text.Length;
            text += value?.ToString();
            if (value is SpannableString s)
                foreach (var span in s.Spans)
                    Spans.Add((span.What, span.Start + at, span.End + at, span.Flags));
            return this;
        }

        public SpannableStringBuilder Append(string value) => (SpannableStringBuilder) Append(new String(value ?? ""));

        public SpannableStringBuilder Append(ICharSequence value, Object what, [GeneratedEnum] SpanTypes flags)
        {
            var at = text.Length;
            Append(value);
            SetSpan(what, at, text.Length, flags);
            return this;
        }

        public IEditable Insert(int where, ICharSequence value) => Replace(where, where, value);

        public IEditable Delete(int st, int en) => Replace(st, en, new String(""));

        public IEditable Replace(int st, int en, ICharSequence value)
        {
            text = text.Substring(0, st) + value + text.Substring(en);
            return this;
        }

        public void Clear()
        {
            text = "";
            Spans.Clear();
        }
    }
}
