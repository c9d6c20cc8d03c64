// Stand-in for android.annotation.SuppressLint: tells the linter to skip a warning.
using System;

namespace Android.Annotation
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class SuppressLintAttribute : Attribute
    {
        public string[] Value { get; set; }
    }
}
