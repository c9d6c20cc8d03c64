/*
 * Exposes the Java class com/pager/sdk/ReceivedChatWidget and its nested ReceivedViewHolder to C#
 * as abstract peer types whose members forward their work through JNI. Each type keeps a static
 * _members table bound to its Java class name, and its constructors, methods and field properties
 * look up Java members there by name-and-signature strings. Calls run both ways. C# calls to
 * AvatarImageDownloader or BindAvatar invoke the Java method. The n_ callbacks, reached through
 * delegates named in each Register attribute and cached on first use, let Java calls land on C#
 * overrides. The two Invoker classes wrap Java objects with no C# subclass and supply Create and
 * Bind by calling the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget']"
	[global::Android.Runtime.Register ("com/pager/sdk/ReceivedChatWidget", DoNotGenerateAcw=true)]
	public abstract class ReceivedChatWidget : global::Com.Pager.Sdk.ChatWidget {
		/// <summary>
		/// Holds the marshaling delegate for Java's avatarImageDownloader callback. It stays null
		/// until GetAvatarImageDownloaderHandler first runs, and every later request reuses the
		/// same delegate.
		/// </summary>
		static Delegate cb_avatarImageDownloader;

		/// <summary>
		/// Holds the raw JNI class handle taken from _members. The 'new' modifier hides the base
		/// type's class_ref, so each peer type reports its own Java class instead of ChatWidget's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so shared base-class code resolves fields and methods
		/// against ReceivedChatWidget rather than against a parent's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Interop compares this class and ThresholdType with the runtime type to choose
		/// between virtual and non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this peer takes over the given reference or only borrows
		/// it.
		/// </summary>
		protected ReceivedChatWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget']/constructor[@name='ReceivedChatWidget' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ImageDownloader']]"
		[Register (".ctor", "(Lcom/pager/sdk/ImageDownloader;)V", "")]
		public unsafe ReceivedChatWidget (global::Com.Pager.Sdk.IImageDownloader p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer may already be bound to a Java object, for example by a derived constructor
			// or by the runtime. In that case this returns early, so a second Java instance is
			// never created for the same C# object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/pager/sdk/ImageDownloader;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null downloader reaches Java as a null reference (IntPtr.Zero); otherwise the
			// peer's existing handle is passed through.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance creates the Java object for the runtime type, so a C# subclass
			// gets its own Java counterpart. SetHandle binds the result before
			// FinishCreateInstance runs the Java constructor, so any callback made during
			// construction already finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Returns the delegate that the Register attribute on AvatarImageDownloader names. The
		/// runtime uses it when it links the Java method to a C# override, and it builds the
		/// delegate only once.
		/// </summary>
		static Delegate GetAvatarImageDownloaderHandler ()
		{
			if (cb_avatarImageDownloader == null)
				cb_avatarImageDownloader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AvatarImageDownloader);
			return cb_avatarImageDownloader;
		}

		/// <summary>
		/// Runs when Java calls avatarImageDownloader on an object backed by a C# subclass. It
		/// looks up the existing peer with DoNotTransfer, because the reference belongs to the
		/// caller, then calls the override. It returns a new local reference to the result, or a
		/// null handle if the result is null.
		/// </summary>
		static IntPtr n_AvatarImageDownloader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatWidget __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvatarImageDownloader ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget']/method[@name='avatarImageDownloader' and count(parameter)=0]"
		[Register ("avatarImageDownloader", "()Lcom/pager/sdk/ImageDownloader;", "GetAvatarImageDownloaderHandler")]
		public virtual unsafe global::Com.Pager.Sdk.IImageDownloader AvatarImageDownloader ()
		{
			// Joins the Java method name and its JNI signature; this string is the lookup key into
			// _members.
			const string __id = "avatarImageDownloader.()Lcom/pager/sdk/ImageDownloader;";
			try {
				// Calls the method with no arguments (null). GetObject with TransferLocalRef wraps
				// or reuses a peer for the returned reference and takes over that local reference,
				// so nothing is left to release here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IImageDownloader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Ties this C# type to its Java class name; every constructor, method and field call in
		/// ReceivedChatWidget resolves through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ReceivedChatWidget", typeof (ReceivedChatWidget));

		/// <java-name>
		/// com/pager/sdk/ReceivedChatWidget$ReceivedViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("com/pager/sdk/ReceivedChatWidget$ReceivedViewHolder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.pager.sdk.ReceivedChatMessage"})]
		public abstract class ReceivedViewHolder : global::Com.Pager.Sdk.ChatWidget.ViewHolder {
			// Cached delegate for the one-argument bindAvatar callback. The suffix follows the JNI
			// parameter list.
			static Delegate cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_;
			// Cached delegate for the bindAvatar overload that also takes a Java boolean, marked
			// by the Z suffix.
			static Delegate cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z;
#pragma warning disable 0169
			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='avatarView']"
			[Register ("avatarView")]
			public global::Android.Widget.ImageView AvatarView {
				// Reads the Java field on every access and caches nothing on the C# side, so a
				// value that Java assigns shows up immediately.
				get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("avatarView.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Makes a local reference to the new view, or IntPtr.Zero for null, so it can
					// be stored in the Java field. The finally deletes that local reference,
					// because the field keeps its own reference once SetValue returns.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("avatarView.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
#pragma warning restore 0169

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='defaultPaddingBottom']"
			[Register ("defaultPaddingBottom")]
			public int DefaultPaddingBottom {
				// Primitive int field, read and written directly with signature I, so no JNI
				// references need releasing.
				get { return _members.InstanceFields.GetInt32Value ("defaultPaddingBottom.I", this); }
				set { _members.InstanceFields.SetValue ("defaultPaddingBottom.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='imageDownloader']"
			[Register ("imageDownloader")]
			public global::Com.Pager.Sdk.IImageDownloader ImageDownloader {
				// Works like AvatarView: a read-through getter keyed by the field name plus its
				// interface type signature.
				get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IImageDownloader> (_members.InstanceFields.GetObjectValue ("imageDownloader.Lcom/pager/sdk/ImageDownloader;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// The same local-reference pattern as the AvatarView setter; assigning null
					// clears the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("imageDownloader.Lcom/pager/sdk/ImageDownloader;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='layout']"
			[Register ("layout")]
			public global::Android.Views.View Layout {
				// Holds the root View this holder was built with on the Java side; each get reads
				// it again through JNI.
				get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("layout.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("layout.Landroid/view/View;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='minPaddingBottom']"
			[Register ("minPaddingBottom")]
			public int MinPaddingBottom {
				// Another int field paired with DefaultPaddingBottom; both go straight to Java
				// with no range check here.
				get { return _members.InstanceFields.GetInt32Value ("minPaddingBottom.I", this); }
				set { _members.InstanceFields.SetValue ("minPaddingBottom.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/field[@name='nameView']"
			[Register ("nameView")]
			public global::Android.Widget.TextView NameView {
				// A read-through TextView field; setting it replaces only the Java field, not any
				// view already in a layout.
				get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("nameView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("nameView.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// The nested class needs its own class_ref, because its Java class is
			// ReceivedChatWidget$ReceivedViewHolder, not the outer class.
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Points base-class member lookups at the nested holder's table instead of at
			// ChatWidget.ViewHolder's.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java holder object; the runtime uses this when it creates peers.
			protected ReceivedViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/constructor[@name='ReceivedChatWidget.ReceivedViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.pager.sdk.ImageDownloader']]"
			[Register (".ctor", "(Landroid/view/View;Lcom/pager/sdk/ImageDownloader;)V", "")]
			public unsafe ReceivedViewHolder (global::Android.Views.View p0, global::Com.Pager.Sdk.IImageDownloader p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a handle is already set, for the same reason as the
				// outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/view/View;Lcom/pager/sdk/ImageDownloader;)V";
				// Two argument slots in Java parameter order: first the item view, then the
				// downloader. Either may be passed as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Creates the Java object for the runtime type and binds it with SetHandle before
				// the Java constructor runs, so constructor callbacks reach this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Returns the delegate for the single-argument bindAvatar override, building it the
			// first time it is requested.
			static Delegate GetBindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Handler ()
			{
				if (cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_ == null)
					cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindAvatar_Lcom_pager_sdk_ReceivedChatMessage_);
				return cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_;
			}

			// Handles Java calls to bindAvatar(ReceivedChatMessage). The holder and message
			// references both belong to the Java caller, hence DoNotTransfer. A null message
			// arrives as a null p0.
			static void n_BindAvatar_Lcom_pager_sdk_ReceivedChatMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Pager.Sdk.ReceivedChatWidget.ReceivedViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatWidget.ReceivedViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.ReceivedChatMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.BindAvatar (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/method[@name='bindAvatar' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ReceivedChatMessage']]"
			[Register ("bindAvatar", "(Lcom/pager/sdk/ReceivedChatMessage;)V", "GetBindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Handler")]
			public virtual unsafe void BindAvatar (global::Com.Pager.Sdk.ReceivedChatMessage p0)
			{
				const string __id = "bindAvatar.(Lcom/pager/sdk/ReceivedChatMessage;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualVoidMethod chooses virtual or non-virtual dispatch from the runtime
				// type. A C# override that calls base therefore reaches the Java body instead of
				// calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// Returns the delegate for the two-argument bindAvatar override, kept apart from the
			// one-argument delegate because the signatures differ.
			static Delegate GetBindAvatar_Lcom_pager_sdk_ReceivedChatMessage_ZHandler ()
			{
				if (cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z == null)
					cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_BindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z);
				return cb_bindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z;
			}

			// Handles Java calls to bindAvatar(ReceivedChatMessage, boolean). The boolean arrives
			// already converted, so only the two object references need looking up.
			static void n_BindAvatar_Lcom_pager_sdk_ReceivedChatMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Pager.Sdk.ReceivedChatWidget.ReceivedViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatWidget.ReceivedViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.ReceivedChatMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.BindAvatar (p0, p1);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/method[@name='bindAvatar' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.ReceivedChatMessage'] and parameter[2][@type='boolean']]"
			[Register ("bindAvatar", "(Lcom/pager/sdk/ReceivedChatMessage;Z)V", "GetBindAvatar_Lcom_pager_sdk_ReceivedChatMessage_ZHandler")]
			public virtual unsafe void BindAvatar (global::Com.Pager.Sdk.ReceivedChatMessage p0, bool p1)
			{
				const string __id = "bindAvatar.(Lcom/pager/sdk/ReceivedChatMessage;Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A Java boolean goes into its slot as a primitive, so there is no reference to
				// release afterward.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// The '$' in the name marks a nested Java class; every holder field and method above
			// resolves through this table.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ReceivedChatWidget$ReceivedViewHolder", typeof (ReceivedViewHolder));

		}

		/// <summary>
		/// Uses the same Java class name as ReceivedViewHolder, so the runtime can wrap a Java
		/// holder that has no C# subclass in this concrete type.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/ReceivedChatWidget$ReceivedViewHolder", DoNotGenerateAcw=true)]
		internal class ReceivedViewHolderInvoker : ReceivedViewHolder {

			public ReceivedViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker's own table, so threshold checks see the invoker type instead of
			/// the abstract holder.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget.ReceivedViewHolder']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ChatMessage']]"
			[Register ("bind", "(Lcom/pager/sdk/ChatMessage;)V", "GetBind_Lcom_pager_sdk_ChatMessage_Handler")]
			public override unsafe void Bind (global::Java.Lang.Object p0)
			{
				// The Java parameter type is ChatMessage even though the C# parameter is
				// Java.Lang.Object.
				const string __id = "bind.(Lcom/pager/sdk/ChatMessage;)V";
				// ToLocalJniHandle creates a new local reference that this method owns. That is
				// why the finally deletes it whether or not the call throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Abstract dispatch always calls the Java object's own bind, because an
					// invoker never overrides it in C#.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the Java call has returned, so its peer cannot be
					// collected while Java is still using the reference.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The invoker's own table for the nested Java class, separate from
			/// ReceivedViewHolder's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/ReceivedChatWidget$ReceivedViewHolder", typeof (ReceivedViewHolderInvoker));
		}

	}

	/// <summary>
	/// Registered under the outer Java class name, so Java widgets with no C# subclass are wrapped
	/// in this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/ReceivedChatWidget", DoNotGenerateAcw=true)]
	internal class ReceivedChatWidgetInvoker : ReceivedChatWidget {

		public ReceivedChatWidgetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatWidget']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("create", "(Landroid/view/ViewGroup;)Lcom/pager/sdk/ChatWidget$ViewHolder;", "GetCreate_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Com.Pager.Sdk.ChatWidget.ViewHolder Create (global::Android.Views.ViewGroup p0)
		{
			const string __id = "create.(Landroid/view/ViewGroup;)Lcom/pager/sdk/ChatWidget$ViewHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes Java create with the parent ViewGroup, which may be null; the result is a
			// ChatWidget$ViewHolder reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper take over the returned local reference, so Create
			// has no reference of its own to free.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatWidget.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the parent view's peer alive until Java has finished using its handle.
			GC.KeepAlive (p0);
			return __rsval;
		}

		/// <summary>
		/// Lookup table for the invoker, bound to the same Java class as ReceivedChatWidget's
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/ReceivedChatWidget", typeof (ReceivedChatWidgetInvoker));
	}
}
