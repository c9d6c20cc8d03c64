// Stand-in for Android.Text.TextChangedEventArgs: a text change (new text, where, how much).
using System;
using System.Collections.Generic;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}
