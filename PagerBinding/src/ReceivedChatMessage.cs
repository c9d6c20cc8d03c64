/*
 * Binds the abstract Java class com/pager/sdk/ReceivedChatMessage, a ChatMessage that also
 * implements IGroupingMessage. Managed code can construct subclasses, read avatar, name, sender
 * and triage details, and set the grouping and avatar flags. Calls run both ways. Each public
 * virtual method calls its Java method through the shared _members table, while its Register
 * attribute names a Get…Handler whose delegate, cached in a static cb_ field, wraps a static n_
 * method. Java calls reach that n_ method, which finds the managed wrapper for the Java this,
 * calls the virtual method, possibly a subclass override, and converts the result back to a JNI
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Received chat message value object for SDK use. It provides extra information about a chat message from other senders, so it can be rendered correctly on the user interface regarding grouping &amp; avatar.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/ReceivedChatMessage
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/ReceivedChatMessage", DoNotGenerateAcw=true)]
	public abstract partial class ReceivedChatMessage : global::Com.Pager.Sdk.ChatMessage, global::Com.Pager.Sdk.IGroupingMessage {
		/// <summary>
		/// Raw handle of the Java class, from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract; the runtime uses it to wrap an existing Java
		/// object as a concrete subclass.
		/// </summary>
		protected ReceivedChatMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/constructor[@name='ReceivedChatMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.pager.sdk.Sender']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;Lcom/pager/sdk/Sender;)V", "")]
		public unsafe ReceivedChatMessage (string p0, long p1, string p2, global::Com.Pager.Sdk.Sender p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become local references freed in finally; the long goes by value, and
			// the sender handle is borrowed, with null becoming Java null.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// counterpart; the handle is bound before FinishCreateInstance runs the Java
				// constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JLjava/lang/String;Lcom/pager/sdk/Sender;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JLjava/lang/String;Lcom/pager/sdk/Sender;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the callback delegate once built, so each later request reuses it.
		/// </summary>
		static Delegate cb_AvatarUrl;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AvatarUrl; it supplies the delegate used when Java
		/// calls avatarUrl on an object backed by a managed subclass.
		/// </summary>
		static Delegate GetAvatarUrlHandler ()
		{
			if (cb_AvatarUrl == null)
				cb_AvatarUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AvatarUrl);
			return cb_AvatarUrl;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking over the caller's reference,
		/// calls the possibly overridden AvatarUrl, and returns a new Java string local reference,
		/// zero for null.
		/// </summary>
		static IntPtr n_AvatarUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.AvatarUrl ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='avatarUrl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("avatarUrl", "()Ljava/lang/String;", "GetAvatarUrlHandler")]
		public virtual unsafe string AvatarUrl ()
		{
			const string __id = "avatarUrl.()Ljava/lang/String;";
			// Calls the Java method virtually for a plain wrapper but non-virtually for a managed
			// subclass, so a base call from an override reaches the Java implementation instead of
			// re-entering the override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts to a managed string and frees the local reference; a Java null gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_DisplayName;
#pragma warning disable 0169
		static Delegate GetDisplayNameHandler ()
		{
			if (cb_DisplayName == null)
				cb_DisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisplayName);
			return cb_DisplayName;
		}

		static IntPtr n_DisplayName (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback path as n_AvatarUrl, forwarding Java's displayName call to
			// DisplayName.
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.DisplayName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='displayName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("displayName", "()Ljava/lang/String;", "GetDisplayNameHandler")]
		public virtual unsafe string DisplayName ()
		{
			const string __id = "displayName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='isSameGroupAs' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.GroupingMessage']]"
		[global::Android.Runtime.Register ("isSameGroupAs", "(Lcom/pager/sdk/GroupingMessage;)Z", "GetIsSameGroupAs_Lcom_pager_sdk_GroupingMessage_Handler")]
		public virtual unsafe bool IsSameGroupAs (global::Com.Pager.Sdk.IGroupingMessage p0)
		{
			const string __id = "isSameGroupAs.(Lcom/pager/sdk/GroupingMessage;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument's handle is borrowed for the call and a null argument goes through as
			// Java null; the boolean result needs no conversion.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_;
#pragma warning disable 0169
		static Delegate GetIsSameGroupAs_Lcom_pager_sdk_GroupingMessage_Handler ()
		{
			if (cb_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_ == null)
				cb_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_);
			return cb_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_;
		}

		static bool n_IsSameGroupAs_Lcom_pager_sdk_GroupingMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the IGroupingMessage interface without taking over the
			// caller's reference, so a managed override can receive any Java implementation.
			global::Com.Pager.Sdk.IGroupingMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IGroupingMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSameGroupAs (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_Sender;
#pragma warning disable 0169
		static Delegate GetSenderHandler ()
		{
			if (cb_Sender == null)
				cb_Sender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Sender);
			return cb_Sender;
		}

		static IntPtr n_Sender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Sender, or zero for null,
			// which Java holds after the return.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Sender ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='sender' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sender", "()Lcom/pager/sdk/Sender;", "GetSenderHandler")]
		public virtual unsafe global::Com.Pager.Sdk.Sender Sender ()
		{
			const string __id = "sender.()Lcom/pager/sdk/Sender;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Sender and takes over its local reference; a Java null gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Sender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_SenderId;
#pragma warning disable 0169
		static Delegate GetSenderIdHandler ()
		{
			if (cb_SenderId == null)
				cb_SenderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SenderId);
			return cb_SenderId;
		}

		static IntPtr n_SenderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's senderId call and returns a fresh Java string, zero for null.
			return global::Android.Runtime.JNIEnv.NewString (__this.SenderId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='senderId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("senderId", "()Ljava/lang/String;", "GetSenderIdHandler")]
		public virtual unsafe string SenderId ()
		{
			const string __id = "senderId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_SetGrouped_Z;
#pragma warning disable 0169
		static Delegate GetSetGrouped_ZHandler ()
		{
			if (cb_SetGrouped_Z == null)
				cb_SetGrouped_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGrouped_Z);
			return cb_SetGrouped_Z;
		}

		static void n_SetGrouped_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setGrouped call to SetGrouped, so a subclass override sees the new
			// grouping flag.
			__this.SetGrouped (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='setGrouped' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setGrouped", "(Z)V", "GetSetGrouped_ZHandler")]
		public virtual unsafe void SetGrouped (bool p0)
		{
			const string __id = "setGrouped.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes as a single JNI boolean argument, and nothing comes back.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_SetShowAvatar_Z;
#pragma warning disable 0169
		static Delegate GetSetShowAvatar_ZHandler ()
		{
			if (cb_SetShowAvatar_Z == null)
				cb_SetShowAvatar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowAvatar_Z);
			return cb_SetShowAvatar_Z;
		}

		static void n_SetShowAvatar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same forwarding as n_SetGrouped_Z, carrying the show-avatar flag to SetShowAvatar.
			__this.SetShowAvatar (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='setShowAvatar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShowAvatar", "(Z)V", "GetSetShowAvatar_ZHandler")]
		public virtual unsafe void SetShowAvatar (bool p0)
		{
			const string __id = "setShowAvatar.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_ShowAvatar;
#pragma warning disable 0169
		static Delegate GetShowAvatarHandler ()
		{
			if (cb_ShowAvatar == null)
				cb_ShowAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowAvatar);
			return cb_ShowAvatar;
		}

		static bool n_ShowAvatar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowAvatar ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='showAvatar' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showAvatar", "()Z", "GetShowAvatarHandler")]
		public virtual unsafe bool ShowAvatar ()
		{
			const string __id = "showAvatar.()Z";
			// The boolean comes back directly, with no reference to free.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_TriageId;
#pragma warning disable 0169
		static Delegate GetTriageIdHandler ()
		{
			if (cb_TriageId == null)
				cb_TriageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TriageId);
			return cb_TriageId;
		}

		static IntPtr n_TriageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ReceivedChatMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ReceivedChatMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's triageId call and returns a new Java string, zero for null.
			return global::Android.Runtime.JNIEnv.NewString (__this.TriageId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceivedChatMessage']/method[@name='triageId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triageId", "()Ljava/lang/String;", "GetTriageIdHandler")]
		public virtual unsafe string TriageId ()
		{
			const string __id = "triageId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts and frees the returned Java string; a Java null gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared member table that binds the Java class name to this type and caches the IDs used
		/// by the constructor and the Invoke calls above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ReceivedChatMessage", typeof (ReceivedChatMessage));
	}
}
