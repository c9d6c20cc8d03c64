// Stand-in for java.lang.ClassLoader: one loader for every class.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/ClassLoader", DoNotGenerateAcw = true)]
    public class ClassLoader : Object
    {
        internal static readonly ClassLoader SystemClassLoader = new ClassLoader();

        ClassLoader()
        {
        }
    }
}
