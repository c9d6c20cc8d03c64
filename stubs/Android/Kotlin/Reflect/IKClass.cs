// Stand-in for kotlin.reflect.KClass (Kotlin.Reflect.IKClass): the interface as a type only (used as a parameter type by part 001).
using Android.Runtime;

namespace Kotlin.Reflect
{
    [Register("kotlin/reflect/KClass", "", "Kotlin.Reflect.IKClassInvoker")]
    public interface IKClass : IJavaObject
    {
    }
}
