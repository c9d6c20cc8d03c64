/*
 * Exposes three Java classes of the com.pager.sdk package to C# as managed peers over JNI. Each
 * property reads or writes one Java field by its name and type descriptor, and each method packs
 * its arguments into a stack array of JniArgumentValue, calls the Java method and wraps the
 * returned handle as a managed object or list. Each type keeps one static JniPeerMembers table,
 * keyed by its Java class name, and all its field and method accessors go through it, so strings
 * such as "messages.Ljava/util/List;" must match the Java field name and descriptor exactly. Local
 * references created for arguments are deleted in finally blocks, while returned references are
 * handed to wrappers with TransferLocalRef. Of the three classes, only
 * RealMoreHistoryEncounterTask has a public constructor; the other two are reached only by
 * wrapping an existing Java handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	/// <java-name>com/pager/sdk/RealMessagesRepository</java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/RealMessagesRepository", DoNotGenerateAcw=true)]
	public sealed class RealMessagesRepository : global::Java.Lang.Object {
		/// <java-name>EVENT_AUTHENTICATE</java-name>
		[global::Android.Runtime.Register ("EVENT_AUTHENTICATE")]
		public const string EventAuthenticate = "authenticate";

		/// <java-name>EVENT_MESSAGE</java-name>
		[global::Android.Runtime.Register ("EVENT_MESSAGE")]
		public const string EventMessage = "message";

		/// <java-name>EVENT_UNAUTHORIZED</java-name>
		[global::Android.Runtime.Register ("EVENT_UNAUTHORIZED")]
		public const string EventUnauthorized = "unauthorized";

		/// <java-name>CONNECTION_ERROR</java-name>
		[global::Android.Runtime.Register ("CONNECTION_ERROR")]
		public static global::Java.Lang.Exception ConnectionError{
			get {
				// Reads the static Java field again on every access rather than keeping it on the
				// managed side. GetObject takes over the local reference returned by
				// GetObjectValue because of TransferLocalRef, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (_members.StaticFields.GetObjectValue ("CONNECTION_ERROR.Ljava/lang/Exception;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>armorToken</java-name>
		[global::Android.Runtime.Register ("armorToken")]
		public string ArmorToken {
			get {
				// GetString turns the Java string into a managed string and, with
				// TransferLocalRef, also releases the local reference read from the field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("armorToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a local JNI reference that is only needed for the SetValue call,
				// because the Java field holds its own reference. The finally block deletes it
				// even if SetValue throws, which keeps the local reference table from filling up.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("armorToken.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>connectionListener</java-name>
		[global::Android.Runtime.Register ("connectionListener")]
		public global::Com.Pager.Sdk.ISocketClientConnectionListener ConnectionListener {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISocketClientConnectionListener> (_members.InstanceFields.GetObjectValue ("connectionListener.Lcom/pager/sdk/SocketClient$ConnectionListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to the listener's Java object,
				// and it is released the same way as the string setters release theirs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("connectionListener.Lcom/pager/sdk/SocketClient$ConnectionListener;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>currentTriageId</java-name>
		[global::Android.Runtime.Register ("currentTriageId")]
		public string CurrentTriageId {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("currentTriageId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("currentTriageId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>currentVisit</java-name>
		[global::Android.Runtime.Register ("currentVisit")]
		public global::Com.Pager.Sdk.CurrentVisitResponse CurrentVisit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CurrentVisitResponse> (_members.InstanceFields.GetObjectValue ("currentVisit.Lcom/pager/sdk/CurrentVisitResponse;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentVisit.Lcom/pager/sdk/CurrentVisitResponse;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>currentVisitFetched</java-name>
		[global::Android.Runtime.Register ("currentVisitFetched")]
		public bool CurrentVisitFetched {
			get {
				// "Z" is the JNI descriptor for boolean. The value is a primitive, so no reference
				// is made or freed, unlike in the object-typed properties.
				return _members.InstanceFields.GetBooleanValue ("currentVisitFetched.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("currentVisitFetched.Z", this, value);
			}
		}

		/// <java-name>lastDateFromHistory</java-name>
		[global::Android.Runtime.Register ("lastDateFromHistory")]
		public string LastDateFromHistory {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("lastDateFromHistory.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("lastDateFromHistory.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>messageListener</java-name>
		[global::Android.Runtime.Register ("messageListener")]
		public global::EngineIO.Emitter.IListener MessageListener {
			get {
				return global::Java.Lang.Object.GetObject<global::EngineIO.Emitter.IListener> (_members.InstanceFields.GetObjectValue ("messageListener.Lio/socket/emitter/Emitter$Listener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("messageListener.Lio/socket/emitter/Emitter$Listener;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>messages</java-name>
		[global::Android.Runtime.Register ("messages")]
		public global::System.Collections.IList Messages {
			get {
				// JavaList.FromJniHandle wraps the Java List held in the field as a non-generic
				// IList, and the element types are not checked on the managed side.
				return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("messages.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is turned into a Java List handle before it is stored. The
				// local handle is deleted once the field holds it.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("messages.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>rawMessages</java-name>
		[global::Android.Runtime.Register ("rawMessages")]
		public global::System.Collections.IDictionary RawMessages {
			get {
				// The same pattern as Messages, but for a java.util.Map exposed as a non-generic
				// IDictionary through JavaDictionary.
				return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("rawMessages.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rawMessages.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>socket</java-name>
		[global::Android.Runtime.Register ("socket")]
		public global::Com.Pager.Sdk.ISocketClient Socket {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISocketClient> (_members.InstanceFields.GetObjectValue ("socket.Lcom/pager/sdk/SocketClient;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("socket.Lcom/pager/sdk/SocketClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>unauthorizedListener</java-name>
		[global::Android.Runtime.Register ("unauthorizedListener")]
		public global::EngineIO.Emitter.IListener UnauthorizedListener {
			get {
				return global::Java.Lang.Object.GetObject<global::EngineIO.Emitter.IListener> (_members.InstanceFields.GetObjectValue ("unauthorizedListener.Lio/socket/emitter/Emitter$Listener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("unauthorizedListener.Lio/socket/emitter/Emitter$Listener;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class reference comes from the peer type in _members, so it stays tied to the
		/// Java class name given there.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the single lookup point for every field and method of this class. If the Java
		/// class name string is wrong, every accessor below fails at run time, not at compile time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealMessagesRepository", typeof (RealMessagesRepository));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides give the Java.Lang.Object base this class's JNI class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object handle is surfaced to C#. The transfer argument says
		/// whether the new peer takes over that reference or leaves it with the caller.
		/// </summary>
		internal RealMessagesRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>disconnect</java-name>
		[global::Android.Runtime.Register ("disconnect", "()V", "")]
		public unsafe void Disconnect ()
		{
			// No arguments, so a null argument pointer is passed. The call goes through the JNI
			// signature "()V".
			_members.InstanceMethods.InvokeAbstractVoidMethod ("disconnect.()V", this, null);
		}

		/// <java-name>firstPage</java-name>
		[global::Android.Runtime.Register ("firstPage", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> FirstPage (string p0)
		{
			// The managed string becomes a Java string local reference, which is used as the only
			// argument and deleted in finally after the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array is stack memory that lasts only for this call, so it needs no
				// cleanup. One slot matches the single parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("firstPage.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				// The returned List reference is wrapped as a typed list of ChatMessage, and
				// TransferLocalRef hands its ownership to the wrapper.
				return global::Android.Runtime.JavaList<global::Com.Pager.Sdk.ChatMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>lastHistory</java-name>
		[global::Android.Runtime.Register ("lastHistory", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> LastHistory (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same call shape as FirstPage, with a different Java method chosen by the name
				// and signature string. Both take one String and return a List.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lastHistory.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Com.Pager.Sdk.ChatMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>nextPage</java-name>
		[global::Android.Runtime.Register ("nextPage", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> NextPage (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same call shape again, for nextPage. Only the method key differs, so a typo in
				// it is found only when the method runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nextPage.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Com.Pager.Sdk.ChatMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealMessagesRepository']/method[@name='sent' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("sent", "(Ljava/util/List;)V", "")]
		public unsafe void Sent (global::System.Collections.Generic.IList<string> p0)
		{
			// The list of strings is converted to a Java List handle for the call. The local
			// handle is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("sent.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the Java call has finished, since only a
				// raw handle derived from it was passed to Java.
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>unread</java-name>
		[global::Android.Runtime.Register ("unread", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Unread ()
		{
			// With no parameters the argument pointer is null. The returned Java List is wrapped
			// as strings and its local reference is handed over to the wrapper.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("unread.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <java-name>com/pager/sdk/RealMoreHistoryEncounterTask</java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/RealMoreHistoryEncounterTask", DoNotGenerateAcw=true)]
	public sealed class RealMoreHistoryEncounterTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ILoadMoreTask {
		/// <java-name>repository</java-name>
		[global::Android.Runtime.Register ("repository")]
		public global::Com.Pager.Sdk.IHistoryMessagesRepository Repository {
			// The field is typed as the Java interface HistoryMessagesRepository, so GetObject
			// returns it through the managed interface wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IHistoryMessagesRepository> (_members.InstanceFields.GetObjectValue ("repository.Lcom/pager/sdk/HistoryMessagesRepository;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("repository.Lcom/pager/sdk/HistoryMessagesRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealMoreHistoryEncounterTask", typeof (RealMoreHistoryEncounterTask));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RealMoreHistoryEncounterTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealMoreHistoryEncounterTask']/constructor[@name='RealMoreHistoryEncounterTask' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.HistoryMessagesRepository']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/HistoryMessagesRepository;)V", "")]
		public unsafe RealMoreHistoryEncounterTask (global::Com.Pager.Sdk.IHistoryMessagesRepository p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer. Returning early
			// avoids creating a second Java instance for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null repository is passed to Java as a null reference, IntPtr.Zero; otherwise the
			// argument is the raw handle of its Java peer.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance yields the new Java object's reference. SetHandle must bind it
			// to this peer before FinishCreateInstance, which receives this and the same arguments
			// to complete construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/HistoryMessagesRepository;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/HistoryMessagesRepository;)V", this, __args);
			// Keeps p0 reachable until construction ends, because only its raw handle went into
			// the argument array.
			GC.KeepAlive (p0);
		}

		/// <java-name>exec</java-name>
		[global::Android.Runtime.Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			// This is how the class fulfils ILoadMoreTask: it calls the Java exec method and wraps
			// the returned io.reactivex.Observable, taking over its local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("exec.()Lio/reactivex/Observable;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <java-name>com/pager/sdk/RealNewMessagesTask</java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/RealNewMessagesTask", DoNotGenerateAcw=true)]
	public sealed class RealNewMessagesTask : global::Java.Lang.Object, global::Com.Pager.Sdk.INewMessagesTask {
		/// <java-name>pagerUser</java-name>
		[global::Android.Runtime.Register ("pagerUser")]
		public global::Com.Pager.Sdk.PagerUser PagerUser {
			get {
				// Object-typed field access here follows the same pattern as in the other classes.
				// GetObject wraps the PagerUser reference and frees the local reference it was
				// handed.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUser> (_members.InstanceFields.GetObjectValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealNewMessagesTask", typeof (RealNewMessagesTask));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RealNewMessagesTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>exec</java-name>
		[global::Android.Runtime.Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			// This is how the class fulfils INewMessagesTask, in the same way as
			// RealMoreHistoryEncounterTask.Exec. The Observable comes from the Java side, and this
			// wrapper does not subscribe to it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("exec.()Lio/reactivex/Observable;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
