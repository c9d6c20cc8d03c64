/*
 * Binds six static methods of com.pager.sdk.ColorExtKt. Each takes and returns only JNI
 * primitives, so no references need to be created or freed. Every method puts its arguments into a
 * stack-allocated JniArgumentValue buffer in Java parameter order, calls through the shared
 * _members table by name and descriptor, and returns the primitive unchanged. The leading _this_
 * parameter is the Kotlin extension receiver, which is passed as the first Java argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/ColorExtKt", DoNotGenerateAcw=true)]
	public sealed partial class ColorExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ColorExtKt", typeof (ColorExtKt));
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ColorExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='adjustAlpha' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("adjustAlpha", "(IF)I", "")]
		public static unsafe int AdjustAlpha (int _this_adjustAlpha_, float factor)
		{
			// The descriptor "(IF)I" means an int and then a float go in and an int comes out.
			// Slot 0 holds the receiver and slot 1 the factor, and this order must match the
			// descriptor because the buffer carries no names.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_adjustAlpha_);
			__args [1] = new JniArgumentValue (factor);
			var __rm = _members.StaticMethods.InvokeInt32Method ("adjustAlpha.(IF)I", __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='blendWith' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("blendWith", "(IIF)I", "")]
		public static unsafe int BlendWith (int _this_blendWith_, int otherColor, float ratio)
		{
			// Three slots for "(IIF)I". For BlendWith(a, b, 0.5f), slot 0 holds a, slot 1 holds b
			// and slot 2 holds 0.5f, matching the Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (_this_blendWith_);
			__args [1] = new JniArgumentValue (otherColor);
			__args [2] = new JniArgumentValue (ratio);
			var __rm = _members.StaticMethods.InvokeInt32Method ("blendWith.(IIF)I", __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='darkenColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("darkenColor", "(I)I", "")]
		public static unsafe int DarkenColor (int _this_darkenColor_)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_darkenColor_);
			// The key is the Java method name plus its descriptor: one int in, one int out.
			var __rm = _members.StaticMethods.InvokeInt32Method ("darkenColor.(I)I", __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='isColorLight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isColorLight", "(I)Z", "")]
		public static unsafe bool IsColorLight (int _this_isColorLight_)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_isColorLight_);
			// InvokeBooleanMethod turns the JNI boolean result (descriptor Z) into a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isColorLight.(I)Z", __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='shiftColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("shiftColor", "(IF)I", "")]
		public static unsafe int ShiftColor (int _this_shiftColor_, float by)
		{
			// by is sent as a JNI float, and the int result is returned without further
			// conversion.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_shiftColor_);
			__args [1] = new JniArgumentValue (by);
			var __rm = _members.StaticMethods.InvokeInt32Method ("shiftColor.(IF)I", __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorExtKt']/method[@name='stripAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stripAlpha", "(I)I", "")]
		public static unsafe int StripAlpha (int _this_stripAlpha_)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_stripAlpha_);
			// The key "stripAlpha.(I)I" is looked up on first use and reused from the cache
			// afterwards, like every other call in this file.
			var __rm = _members.StaticMethods.InvokeInt32Method ("stripAlpha.(I)I", __args);
			return __rm;
		}
		
	}
}
