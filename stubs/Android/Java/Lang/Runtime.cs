// Stand-in for java.lang.Runtime: the machine's processors and memory.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runtime", DoNotGenerateAcw = true)]
    public class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();

        Runtime()
        {
        }

        public static Runtime GetRuntime() => runtime;

        public int AvailableProcessors() => System.Environment.ProcessorCount;
    }
}
