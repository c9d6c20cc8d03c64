using System;
using Android.Runtime;
using Java.Interop;
namespace Solnetra.Tags
{
	/// <summary>
	/// Written in the style of Tags.cs: the Tags methods return bundles by handle; no member of the
	/// Java class is bound.
	/// </summary>
	[global::Android.Runtime.Register(@"com/solnetra/tags/TagsBundle", DoNotGenerateAcw=true)]
	public class TagsBundle : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		internal static new unsafe IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solnetra/tags/TagsBundle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TagsBundle); }
		}

		protected TagsBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
