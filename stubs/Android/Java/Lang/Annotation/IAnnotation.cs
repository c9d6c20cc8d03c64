// Stand-in for java.lang.annotation.Annotation (Java.Lang.Annotation.IAnnotation): the type only (named in signatures by part 008).
using Android.Runtime;

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public interface IAnnotation : IJavaObject
    {
    }
}
