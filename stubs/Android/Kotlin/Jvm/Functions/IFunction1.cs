// Stand-in for kotlin.jvm.functions.Function1 (Kotlin.Jvm.Functions.IFunction1): the function's one method (used as a parameter type by part 001).
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
    public interface IFunction1 : IJavaObject
    {
        Java.Lang.Object Invoke(Java.Lang.Object p0);
    }
}
