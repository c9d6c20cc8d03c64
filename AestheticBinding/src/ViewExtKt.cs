/*
 * Forwards static Java helpers for views, buttons and text views through JNI, in the same pattern
 * as the tint helpers. Each method fills a stack array of JniArgumentValue from its arguments,
 * sending a null JNI reference for any null object. It invokes the Java method named by a
 * name-plus-signature key through the shared _members table and keeps every object argument alive
 * until the call ends. Float arguments cross as JNI floats, and boolean queries come back as C#
 * bools.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// Bound to an existing Java class with no Java wrapper produced; with no public constructor,
	/// only the static methods are usable.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/ViewExtKt", DoNotGenerateAcw=true)]
	public sealed class ViewExtKt : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal ViewExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type and shared by every method; it resolves the Java class and caches
		/// method IDs under their __id keys.
		/// </summary>
		internal static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/pager/sdk/ViewExtKt", typeof (ViewExtKt));

		/// <summary>
		/// F in (Landroid/widget/Button;F)V marks a 32-bit float, so radius crosses JNI unchanged;
		/// a double must be narrowed by the caller before the call compiles.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("changeCornerRadius", "(Landroid/widget/Button;F)V", "")]
		public static unsafe void ChangeCornerRadius (global::Android.Widget.Button? _this_changeCornerRadius_, float radius)
		{
			const string __id = "changeCornerRadius.(Landroid/widget/Button;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_changeCornerRadius_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_changeCornerRadius_).Handle);
				__args [1] = new JniArgumentValue (radius);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_changeCornerRadius_);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("changeTypefaceFont", "(Landroid/widget/TextView;Lcom/pager/sdk/AestheticFont;)V", "")]
		public static unsafe void ChangeTypefaceFont (global::Android.Widget.TextView? _this_changeTypefaceFont_, global::Com.Pager.Sdk.AestheticFont? aestheticFont)
		{
			const string __id = "changeTypefaceFont.(Landroid/widget/TextView;Lcom/pager/sdk/AestheticFont;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_changeTypefaceFont_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_changeTypefaceFont_).Handle);
				// The font's Handle is read directly, without the cast to Java.Lang.Object used
				// for the platform types; it is still a borrowed reference, kept alive in finally.
				__args [1] = new JniArgumentValue ((aestheticFont == null) ? IntPtr.Zero : aestheticFont.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_changeTypefaceFont_);
				global::System.GC.KeepAlive (aestheticFont);
			}
		}

		/// <summary>
		/// Boolean query: the JNI Z result becomes a C# bool and is returned from inside try, so
		/// KeepAlive still runs first.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isAttachedToWindowCompat", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsAttachedToWindowCompat (global::Android.Views.View? _this_isAttachedToWindowCompat_)
		{
			const string __id = "isAttachedToWindowCompat.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isAttachedToWindowCompat_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isAttachedToWindowCompat_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isAttachedToWindowCompat_);
			}
		}

		/// <summary>
		/// Single-View boolean query in the same pattern, keyed by its own __id.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isHeading", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsHeading (global::Android.Views.View? _this_isHeading_)
		{
			const string __id = "isHeading.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isHeading_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isHeading_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isHeading_);
			}
		}

		/// <summary>
		/// Single-View boolean query; a null view is sent as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isTitle", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsTitle (global::Android.Views.View? _this_isTitle_)
		{
			const string __id = "isTitle.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isTitle_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isTitle_).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (_this_isTitle_);
			}
		}

		/// <summary>
		/// Both the view and the drawable are borrowed handles, so each needs KeepAlive; a null
		/// drawable is passed through as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBackgroundCompat", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetBackgroundCompat (global::Android.Views.View? _this_setBackgroundCompat_, global::Android.Graphics.Drawables.Drawable? drawable)
		{
			const string __id = "setBackgroundCompat.(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_setBackgroundCompat_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_setBackgroundCompat_).Handle);
				__args [1] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_setBackgroundCompat_);
				global::System.GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Unlike the other methods, the first parameter is a plain Java.Lang.Object rather than a
		/// view, and the second is a reflection Field. All three objects are passed by handle, and
		/// all three are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tintImageView", "(Ljava/lang/Object;Ljava/lang/reflect/Field;Landroid/content/res/ColorStateList;)V", "")]
		public static unsafe void TintImageView (global::Java.Lang.Object? target, global::Java.Lang.Reflect.Field? field, global::Android.Content.Res.ColorStateList? colors)
		{
			const string __id = "tintImageView.(Ljava/lang/Object;Ljava/lang/reflect/Field;Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : target.Handle);
				__args [1] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				__args [2] = new JniArgumentValue ((colors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colors).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (target);
				global::System.GC.KeepAlive (field);
				global::System.GC.KeepAlive (colors);
			}
		}

		/// <summary>
		/// Same Button-plus-float shape as ChangeCornerRadius but bound to a different Java name;
		/// height is sent as a JNI float.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateButtonHeight", "(Landroid/widget/Button;F)V", "")]
		public static unsafe void UpdateButtonHeight (global::Android.Widget.Button? _this_updateButtonHeight_, float height)
		{
			const string __id = "updateButtonHeight.(Landroid/widget/Button;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this_updateButtonHeight_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_updateButtonHeight_).Handle);
				__args [1] = new JniArgumentValue (height);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this_updateButtonHeight_);
			}
		}
	}
}
