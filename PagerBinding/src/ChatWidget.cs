/*
 * Lets C# code use and extend two Java types across JNI: an abstract widget whose create method
 * returns a RecyclerView view holder for a parent ViewGroup, and that nested holder type with bind
 * and context. Calls from C# go out through _members, which looks up each Java method by a
 * name-plus-signature string. Calls from Java into C# overrides come in through the static n_
 * methods, which are reached through the cached delegates named in each Register attribute. Each
 * n_ method finds the managed peer for the Java this, wraps the arguments, calls the C# member and
 * returns any result as a new local reference. The two Invoker classes are concrete subclasses
 * that wrap Java objects of the abstract types and route abstract calls back into Java.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Pager.Sdk {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget']"
	[global::Android.Runtime.Register ("com/pager/sdk/ChatWidget", DoNotGenerateAcw=true)]
	public abstract class ChatWidget : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget']/constructor[@name='ChatWidget' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChatWidget () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The id is the JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Passing GetType() lets a C# subclass create an instance of its own Java type rather
			// than of this abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle takes ownership of the new local reference. FinishCreateInstance comes
			// after it, so the object is already bound to this peer if the Java constructor it may
			// run calls back into C#.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// This connector delegate is created on first request and then reused. Java's native
		/// registration for create finds its getter through the Register attribute on Create.
		/// </summary>
		static Delegate? cb_create_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper wraps the callback so that a managed exception is raised on the Java
		/// side instead of crossing the boundary unhandled.
		/// </summary>
		static Delegate GetCreate_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_create_Landroid_view_ViewGroup_ == null)
				cb_create_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Landroid_view_ViewGroup_);
			return cb_create_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java enters here when a C# subclass overrides Create. DoNotTransfer leaves the incoming
		/// references owned by the JNI call, and the result goes back as a new local reference for
		/// Java to own.
		/// </summary>
		static IntPtr n_Create_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The null-forgiving operator assumes that native__this always has a managed peer.
			ChatWidget __this = global::Java.Lang.Object.GetObject<ChatWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy caching as the create connector, for the two-argument inflate
		/// callback; p1 crosses the boundary as a plain int.
		/// </summary>
		static Delegate? cb_inflate_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetInflate_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_inflate_Landroid_view_ViewGroup_I == null)
				cb_inflate_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Inflate_Landroid_view_ViewGroup_I);
			return cb_inflate_Landroid_view_ViewGroup_I;
		}

		static IntPtr n_Inflate_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// A zero native_p0 wraps to a null p0 before it reaches the override.
			ChatWidget __this = global::Java.Lang.Object.GetObject<ChatWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inflate (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("create", "(Landroid/view/ViewGroup;)Lcom/pager/sdk/ChatWidget$ViewHolder;", "GetCreate_Landroid_view_ViewGroup_Handler")]
		public abstract Com.Pager.Sdk.ChatWidget.ViewHolder? Create (global::Android.Views.ViewGroup? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("inflate", "(Landroid/view/ViewGroup;I)Landroid/view/View;", "GetInflate_Landroid_view_ViewGroup_IHandler")]
		public virtual unsafe global::Android.Views.View? Inflate (global::Android.Views.ViewGroup? p0, int p1)
		{
			// The id joins the Java name and the JNI signature, and it keys the method lookup
			// cached in _members.
			const string __id = "inflate.(Landroid/view/ViewGroup;I)Landroid/view/View;";

			// The arguments live on the stack only for this call. A null p0 is sent as a zero
			// handle, which Java reads as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// When this is a C# subclass, InvokeVirtualObjectMethod calls Java non-virtually, so
			// base.Inflate in an override reaches the Java body instead of recursing. The returned
			// local reference is owned by the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the JNI class handle for this type and hides the class_ref of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// level covers, so it can tell when a call comes from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected ChatWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used by the ChatWidget constructor and by Inflate, it resolves the Java class and caches
		/// the ids of its methods and constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ChatWidget", typeof (ChatWidget));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget.ViewHolder']"
		[global::Android.Runtime.Register ("com/pager/sdk/ChatWidget$ViewHolder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.pager.sdk.ChatMessage"}  )]
		public abstract class ViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget.ViewHolder']/constructor[@name='ChatWidget.ViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe ViewHolder (global::Android.Views.View? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle is already attached, as the outer constructor does.
				if (Handle != IntPtr.Zero)
					return;


				// p0 goes to the Java (View) constructor as its handle, or as zero when it is
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "(Landroid/view/View;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// This is the connector for bind. Java passes a ChatMessage, but because T is erased,
			// the C# side sees only Java.Lang.Object.
			static Delegate? cb_bind_Lcom_pager_sdk_ChatMessage_;
#pragma warning disable 0169
			static Delegate GetBind_Lcom_pager_sdk_ChatMessage_Handler ()
			{
				if (cb_bind_Lcom_pager_sdk_ChatMessage_ == null)
					cb_bind_Lcom_pager_sdk_ChatMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Lcom_pager_sdk_ChatMessage_);
				return cb_bind_Lcom_pager_sdk_ChatMessage_;
			}

			static void n_Bind_Lcom_pager_sdk_ChatMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ChatWidget.ViewHolder __this = global::Java.Lang.Object.GetObject<ChatWidget.ViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument is wrapped as Java.Lang.Object, not as a message type, to match the
				// parameter of Bind.
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Bind (p0);
			}
#pragma warning restore 0169

			// This is the connector for context. Java uses it only when a C# subclass overrides
			// Context.
			static Delegate? cb_context;
#pragma warning disable 0169
			static Delegate GetContextHandler ()
			{
				if (cb_context == null)
					cb_context = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Context);
				return cb_context;
			}

			static IntPtr n_Context (IntPtr jnienv, IntPtr native__this)
			{
				ChatWidget.ViewHolder __this = global::Java.Lang.Object.GetObject<ChatWidget.ViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Context ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget.ViewHolder']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='T extends com.pager.sdk.ChatMessage']]"
			[Register ("bind", "(Lcom/pager/sdk/ChatMessage;)V", "GetBind_Lcom_pager_sdk_ChatMessage_Handler")]
			public abstract void Bind (global::Java.Lang.Object? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget.ViewHolder']/method[@name='context' and count(parameter)=0]"
			[Register ("context", "()Landroid/content/Context;", "GetContextHandler")]
			public virtual unsafe global::Android.Content.Context? Context ()
			{
				const string __id = "context.()Landroid/content/Context;";

				// Dispatches the same way as Inflate and takes ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// The nested Java class has its own JNI name, so it needs its own member cache apart
			// from ChatWidget._members.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ChatWidget$ViewHolder", typeof (ViewHolder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}
		/// <summary>
		/// Registered under the same Java name as ViewHolder. ViewHolder is abstract, so this
		/// concrete type wraps a Java holder that has no C# peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/ChatWidget$ViewHolder", DoNotGenerateAcw=true)]
		internal class ViewHolderInvoker : ViewHolder {

			public ViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Plain JniPeerMembers keyed to the invoker type, against which abstract calls resolve
			/// on the Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/ChatWidget$ViewHolder", typeof (ViewHolderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget.ViewHolder']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='T extends com.pager.sdk.ChatMessage']]"
			[Register ("bind", "(Lcom/pager/sdk/ChatMessage;)V", "GetBind_Lcom_pager_sdk_ChatMessage_Handler")]
			public override unsafe void Bind (global::Java.Lang.Object? p0)
			{
				// Creates a local reference for p0 that this method owns and must free.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractVoidMethod dispatches virtually into the Java object's own
					// bind implementation.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("bind.(Lcom/pager/sdk/ChatMessage;)V", this, __args);
				} finally {
					// Runs in finally, so the reference is released even if bind throws. KeepAlive
					// stops p0 from being collected before that point.
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
	/// <summary>
	/// Concrete wrapper for a Java ChatWidget that has no C# peer. It supplies Create, which
	/// ChatWidget leaves abstract, by calling into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/ChatWidget", DoNotGenerateAcw=true)]
	internal class ChatWidgetInvoker : ChatWidget {

		public ChatWidgetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so that Create resolves against the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/ChatWidget", typeof (ChatWidgetInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ChatWidget']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("create", "(Landroid/view/ViewGroup;)Lcom/pager/sdk/ChatWidget$ViewHolder;", "GetCreate_Landroid_view_ViewGroup_Handler")]
		public override unsafe Com.Pager.Sdk.ChatWidget.ViewHolder? Create (global::Android.Views.ViewGroup? p0)
		{
			const string __id = "create.(Landroid/view/ViewGroup;)Lcom/pager/sdk/ChatWidget$ViewHolder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// ViewHolder is abstract, so a returned Java holder without a C# peer gets wrapped in
			// ViewHolderInvoker. TransferLocalRef hands the result reference over to that wrapper.
			global::Com.Pager.Sdk.ChatWidget.ViewHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatWidget.ViewHolder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call has finished with its handle.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

	}
}
