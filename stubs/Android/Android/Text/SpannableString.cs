// Stand-in for android.text.SpannableString: text with spans kept by range (nothing is drawn).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : Object, ISpannable
    {
        internal readonly List<(Object What, int Start, int End, SpanTypes Flags)> Spans = new List<(Object, int, int, SpanTypes)>();
        protected string text;

        public SpannableString(string source)
        {
            text = source ?? "";
        }

        public SpannableString(ICharSequence source)
        {
            text = source?.ToString() ?? "";
            if (source is SpannableString s)
                Spans.AddRange(s.Spans);
        }

        public char CharAt(int index) => text[index];

        public int Length() => text.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new SpannableString(text.Substring(start, end - start));

        // A range outside the text throws, as on Android.
        public void SetSpan(Object what, int start, int end, [GeneratedEnum] SpanTypes flags)
        {
            var range = "setSpan (" + start + " ... " + end + ") ";
            if (end < start)
                throw new System.IndexOutOfRangeException(range + "has end before start");
            if (start < 0)
                throw new System.IndexOutOfRangeException(range + "starts before 0");
            if (end > text.Length)
                throw new System.IndexOutOfRangeException(range + "ends beyond length " + text.Length);
            RemoveSpan(what);
            Spans.Add((what, start, end, flags));
        }

        public void RemoveSpan(Object what) => Spans.RemoveAll(s => s.What == what);

        public int GetSpanStart(Object tag) => Spans.Where(s => s.What == tag).Select(s => s.Start).DefaultIfEmpty(-1).First();

        public int GetSpanEnd(Object tag) => Spans.Where(s => s.What == tag).Select(s => s.End).DefaultIfEmpty(-1).First();

        public Object[] GetSpans(int start, int end, Class type)
        {
            return Spans.Where(s => s.Start <= end && s.End >= start && (type == null || type.IsInstance(s.What))).Select(s => s.What).ToArray();
        }

        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => text;
    }
}
