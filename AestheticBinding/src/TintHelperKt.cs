/*
 * Exposes a set of static Java helper methods to .NET by forwarding each call through JNI. Every
 * method follows the same path. It packs its arguments into a stack-allocated JniArgumentValue
 * array, turning each managed peer into its JNI handle or a null reference. It then asks the
 * shared static _members table to invoke the Java method named by a name-plus-signature key.
 * Finally, in a finally block, it keeps the managed arguments reachable until the call has
 * returned. The class has no public constructor, so callers use only the static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// RegisterAttribute ties this type to the JNI class name. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, so the named Java class must already exist at run time,
	/// or lookups through _members cannot find it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/TintHelperKt", DoNotGenerateAcw=true)]
	public sealed class TintHelperKt : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java class name, the same
		/// handle that ThresholdClass reports.
		/// </summary>
		internal static new IntPtr java_class_handle {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same shared member table, so base-class plumbing and
		/// the static calls below use one class binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class; both come from _members, so they always describe the same pairing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take
		/// ownership of the reference and release it later, or only borrow it. Being internal, it
		/// cannot be called from outside the assembly.
		/// </summary>
		internal TintHelperKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once during type initialization, before any static method here can run, and used
		/// by every call in the class. It caches each resolved method ID under its __id string, so
		/// a Java method is looked up on first use and reused afterwards.
		/// </summary>
		internal static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/pager/sdk/TintHelperKt", typeof (TintHelperKt));

		/// <summary>
		/// (Landroid/view/View;I)V reads as one View and one int with a void result. The view goes
		/// first, a null view is passed on as a null JNI reference rather than rejected here, and
		/// color is sent as a raw 32-bit int with no conversion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("borderButton", "(Landroid/view/View;I)V", "")]
		public static unsafe void BorderButton (global::Android.Views.View? _this_borderButton_, int color)
		{
			// The Java method name and its JNI signature joined by a dot; this exact string is the
			// lookup key, so it must match the Java declaration character for character or the
			// method cannot be found.
			const string __id = "borderButton.(Landroid/view/View;I)V";
			try {
				// stackalloc places the two-slot argument buffer on the stack, so the call makes
				// no heap allocation and the buffer vanishes on return; the slot count must equal
				// the number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Viewing the peer as Java.Lang.Object exposes its JNI Handle. The handle is
				// borrowed rather than turned into a new reference, which is why the finally block
				// must keep the view alive.
				__args [0] = new JniArgumentValue ((_this_borderButton_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_borderButton_).Handle);
				__args [1] = new JniArgumentValue (color);
				// Invokes the static Java method; a Java exception thrown there surfaces as a
				// managed exception at this point, and the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed peer reachable until after the JNI call, so a collection
				// during the call cannot finalize it and release the handle that __args still
				// holds.
				global::System.GC.KeepAlive (_this_borderButton_);
			}
		}

		/// <summary>
		/// Same View-and-int shape as BorderButton; only the Java name in __id differs, so swapping
		/// the two id strings would compile and quietly call the other Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("feedbackRatingButton", "(Landroid/view/View;I)V", "")]
		public static unsafe void FeedbackRatingButton (global::Android.Views.View? _this_feedbackRatingButton_, int color)
		{
			const string __id = "feedbackRatingButton.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_feedbackRatingButton_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_feedbackRatingButton_).Handle);
				__args [1] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_feedbackRatingButton_);
			}
		}

		/// <summary>
		/// (Landroid/view/View;)Z takes one View and returns a JNI boolean. InvokeBooleanMethod
		/// converts it to a C# bool, which is returned from inside try so KeepAlive runs before the
		/// caller gets it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isBorderButton", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsBorderButton (global::Android.Views.View? _this_isBorderButton_)
		{
			const string __id = "isBorderButton.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isBorderButton_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isBorderButton_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isBorderButton_);
			}
		}

		/// <summary>
		/// Same single-View boolean pattern as IsBorderButton, bound to a different Java name; the
		/// result comes straight from Java with no managed-side check.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isChatButton", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsChatButton (global::Android.Views.View? _this_isChatButton_)
		{
			const string __id = "isChatButton.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isChatButton_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isChatButton_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isChatButton_);
			}
		}

		/// <summary>
		/// Single-View boolean query; a null view is still sent to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isFeedbackRatingButton", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsFeedbackRatingButton (global::Android.Views.View? _this_isFeedbackRatingButton_)
		{
			const string __id = "isFeedbackRatingButton.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isFeedbackRatingButton_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isFeedbackRatingButton_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isFeedbackRatingButton_);
			}
		}

		/// <summary>
		/// Single-View boolean query in the same pattern, keyed by its own __id.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isIncomingChat", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsIncomingChat (global::Android.Views.View? _this_isIncomingChat_)
		{
			const string __id = "isIncomingChat.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isIncomingChat_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isIncomingChat_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isIncomingChat_);
			}
		}

		/// <summary>
		/// Single-View boolean query; like the others, it needs a one-slot buffer because the
		/// signature has one parameter.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isOutgoingChat", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsOutgoingChat (global::Android.Views.View? _this_isOutgoingChat_)
		{
			const string __id = "isOutgoingChat.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isOutgoingChat_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isOutgoingChat_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isOutgoingChat_);
			}
		}

		/// <summary>
		/// Requires an EditText, not any View, because the JNI signature names
		/// android/widget/EditText; a caller holding only a View must cast first.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setCursorTint", "(Landroid/widget/EditText;I)V", "")]
		public static unsafe void SetCursorTint (global::Android.Widget.EditText? _this_setCursorTint_, int color)
		{
			const string __id = "setCursorTint.(Landroid/widget/EditText;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_setCursorTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setCursorTint_).Handle);
				__args [1] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setCursorTint_);
			}
		}

		/// <summary>
		/// Each SetTint overload binds a separate Java method named setTint with a different
		/// signature. C# picks one from the first argument's static type and the argument count.
		/// For an AbsSeekBar s, SetTint(s, c, true) binds here, since AbsSeekBar derives from
		/// ProgressBar and is the more specific match. SetTint(s, c) has no AbsSeekBar form, so it
		/// binds to the two-argument ProgressBar overload instead.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/AbsSeekBar;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.AbsSeekBar? _this_setTint_, int color, bool useDarker)
		{
			const string __id = "setTint.(Landroid/widget/AbsSeekBar;IZ)V";
			try {
				// Three slots in signature order for (…IZ)V: widget, int color, then the bool sent
				// as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (useDarker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// The CheckBox, RadioButton and Switch overloads each name their own widget class. A
		/// variable typed only as CompoundButton or View converts to none of the overloads'
		/// first-parameter types and fails to compile against SetTint.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/CheckBox;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.CheckBox? _this_setTint_, int tintColor, bool useDarker)
		{
			const string __id = "setTint.(Landroid/widget/CheckBox;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (tintColor);
				__args [2] = new JniArgumentValue (useDarker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// EditText overload with a color and a bool; it binds a different Java method from
		/// SetCursorTint, whose signature has only two parameters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/EditText;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.EditText? _this_setTint_, int tintColor, bool useDarker)
		{
			const string __id = "setTint.(Landroid/widget/EditText;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (tintColor);
				__args [2] = new JniArgumentValue (useDarker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// Two-argument form for ImageView. ImageView and ProgressBar are unrelated classes, so a
		/// call cannot be ambiguous between this overload and the ProgressBar ones.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/ImageView;I)V", "")]
		public static unsafe void SetTint (global::Android.Widget.ImageView? _this_setTint_, int color)
		{
			const string __id = "setTint.(Landroid/widget/ImageView;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// ProgressBar has two overloads; this one sends (Landroid/widget/ProgressBar;I)V, and the
		/// argument count alone decides which Java method runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/ProgressBar;I)V", "")]
		public static unsafe void SetTint (global::Android.Widget.ProgressBar? _this_setTint_, int color)
		{
			const string __id = "setTint.(Landroid/widget/ProgressBar;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// The bool here is named skipIndeterminate, not useDarker as in the other three-argument
		/// overloads. Both travel as the same JNI boolean, so passing the wrong intent compiles
		/// without warning.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/ProgressBar;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.ProgressBar? _this_setTint_, int color, bool skipIndeterminate)
		{
			const string __id = "setTint.(Landroid/widget/ProgressBar;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (skipIndeterminate);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/RadioButton;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.RadioButton? _this_setTint_, int tintColor, bool useDarker)
		{
			const string __id = "setTint.(Landroid/widget/RadioButton;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (tintColor);
				__args [2] = new JniArgumentValue (useDarker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setTint", "(Landroid/widget/Switch;IZ)V", "")]
		public static unsafe void SetTint (global::Android.Widget.Switch? _this_setTint_, int tintColor, bool useDarker)
		{
			const string __id = "setTint.(Landroid/widget/Switch;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTint_).Handle);
				__args [1] = new JniArgumentValue (tintColor);
				__args [2] = new JniArgumentValue (useDarker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTint_);
			}
		}

		/// <summary>
		/// (Landroid/view/View;IZZ)V carries view, color, requestBackground and isDark in that
		/// order. The two bools are positional, so swapping them at a call site compiles and sends
		/// the wrong flags.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTintAuto", "(Landroid/view/View;IZZ)V", "")]
		public static unsafe void SetTintAuto (global::Android.Views.View? _this_setTintAuto_, int color, bool requestBackground, bool isDark)
		{
			const string __id = "setTintAuto.(Landroid/view/View;IZZ)V";
			try {
				// Four slots to match the four JNI parameters; each must be filled before the
				// invoke.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((_this_setTintAuto_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTintAuto_).Handle);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (requestBackground);
				__args [3] = new JniArgumentValue (isDark);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTintAuto_);
			}
		}

		/// <summary>
		/// Accepts any View with a color and a bool, packed into three slots in signature order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTintSelector", "(Landroid/view/View;IZ)V", "")]
		public static unsafe void SetTintSelector (global::Android.Views.View? _this_setTintSelector_, int color, bool darker)
		{
			const string __id = "setTintSelector.(Landroid/view/View;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this_setTintSelector_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setTintSelector_).Handle);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (darker);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setTintSelector_);
			}
		}

		/// <summary>
		/// Single-View boolean query; the answer is computed entirely on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("shouldDisabledUsingWhite", "(Landroid/view/View;)Z", "")]
		public static unsafe bool ShouldDisabledUsingWhite (global::Android.Views.View? _this_shouldDisabledUsingWhite_)
		{
			const string __id = "shouldDisabledUsingWhite.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_shouldDisabledUsingWhite_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_shouldDisabledUsingWhite_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_shouldDisabledUsingWhite_);
			}
		}

		/// <summary>
		/// Same single-View boolean query pattern, keyed by its own __id.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("shouldUseInvertedColors", "(Landroid/view/View;)Z", "")]
		public static unsafe bool ShouldUseInvertedColors (global::Android.Views.View? _this_shouldUseInvertedColors_)
		{
			const string __id = "shouldUseInvertedColors.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_shouldUseInvertedColors_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_shouldUseInvertedColors_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_shouldUseInvertedColors_);
			}
		}

		/// <summary>
		/// Object-returning call: the Drawable argument and the ColorStateList are both sent as
		/// borrowed handles, and the result comes back as a Java reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tint", "(Landroid/graphics/drawable/Drawable;Landroid/content/res/ColorStateList;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? Tint (global::Android.Graphics.Drawables.Drawable? _this_tint_, global::Android.Content.Res.ColorStateList? sl)
		{
			const string __id = "tint.(Landroid/graphics/drawable/Drawable;Landroid/content/res/ColorStateList;)Landroid/graphics/drawable/Drawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_tint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_tint_).Handle);
				// The ColorStateList is converted like the drawable, so it too is borrowed and
				// needs its own KeepAlive below.
				__args [1] = new JniArgumentValue ((sl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sl).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject with TransferLocalRef takes ownership of the local reference
				// InvokeObjectMethod returned. It either wraps it in a managed Drawable or reuses
				// an existing peer, then releases the local reference; a null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this_tint_);
				global::System.GC.KeepAlive (sl);
			}
		}

		/// <summary>
		/// Overload taking a plain int color instead of a ColorStateList. C# picks it from the
		/// second argument's type, and it converts the Java result the same way.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tint", "(Landroid/graphics/drawable/Drawable;I)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? Tint (global::Android.Graphics.Drawables.Drawable? _this_tint_, int color)
		{
			const string __id = "tint.(Landroid/graphics/drawable/Drawable;I)Landroid/graphics/drawable/Drawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_tint_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_tint_).Handle);
				__args [1] = new JniArgumentValue (color);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this_tint_);
			}
		}
	}
}
