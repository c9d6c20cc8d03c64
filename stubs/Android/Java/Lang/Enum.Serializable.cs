// Stand-in for java.lang.Enum being Serializable, as in Java: an enum constant can travel as a
// serializable extra.
namespace Java.Lang
{
    public abstract partial class Enum : Java.IO.ISerializable
    {
    }
}
