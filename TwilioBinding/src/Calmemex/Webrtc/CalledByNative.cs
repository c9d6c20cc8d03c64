using Android.Runtime;
using Java.Lang.Annotation;
using System;
using Annotation = Java.Lang.Annotation;


namespace Calmemex.Webrtc
{
    /**
     * @CalledByNative is used by the JNI generator to create the necessary JNI
     * bindings and expose this method to native code.
     */
    [global::Android.Runtime.Register ("calmemex/webrtc/CalledByNative", "", "Calmemex.Webrtc.ICalledByNativeInvoker")]
    public interface ICalledByNative : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /**
         * Elements that use the Java naming style in order to be able to easily switch to proper annotations
         * when Java code generation is supported.
         */
        [Register ("value", "()Ljava/lang/String;", "GetValueHandler:Calmemex.Webrtc.ICalledByNativeInvoker, TwilioBinding")]
        string Value ();

    }

    /// <summary>
    /// A Java annotation bound as an interface. Value() reads the annotation element named value,
    /// which here names the checked exception that native code catches, not a name to expose.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CalledByNativeUnchecked", "", "Calmemex.Webrtc.ICalledByNativeUncheckedInvoker")]
    public interface ICalledByNativeUnchecked : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /**
         * If present, tells which exception type should be caught in native code. Unchecked exception
         * will be thrown by the native binding and wrapped in this checked exception on the native side.
         */
        [Register ("value", "()Ljava/lang/String;", "GetValueHandler:Calmemex.Webrtc.ICalledByNativeUncheckedInvoker, TwilioBinding")]
        string Value ();

    }
}
