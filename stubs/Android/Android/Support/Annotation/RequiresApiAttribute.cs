// Stand-in for android.support.annotation.RequiresApi: marks code needing an API level.
using System;

namespace Android.Support.Annotation
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class RequiresApiAttribute : Attribute
    {
        public int Value { get; set; }
        public int Api { get; set; }
    }
}
