/*
 * Exposes a Java object of class com/pager/sdk/RealRxPagerApi to C# by forwarding each managed
 * method to the Java method of the same name through JNI. Each method returns the RxJava
 * Completable, Single or Maybe from that call as a managed wrapper. Every call follows the same
 * path: string or map arguments become JNI local references, and all arguments are packed into a
 * stack array of JniArgumentValue. The shared static _members table then finds the method by its
 * "name.signature" key and invokes it on this instance, and the returned local reference is handed
 * to the wrapper. Local references the method created are freed in a finally block, and managed
 * objects whose raw handles were passed are kept reachable until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	/// <summary>
	/// The attribute ties this type to the Java class, and DoNotGenerateAcw=true tells the Android
	/// build not to produce a Java callable wrapper for it. Being sealed, with only an internal
	/// handle constructor, the type is obtained by wrapping Java objects that already exist rather
	/// than by constructing new ones from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/RealRxPagerApi", DoNotGenerateAcw=true)]
	public sealed class RealRxPagerApi : global::Com.Pager.Sdk.RxApi {
		/// <summary>
		/// Hides the base class's class_ref, so RealRxPagerApi.class_ref yields the JNI class
		/// handle of com/pager/sdk/RealRxPagerApi held by _members rather than the handle for
		/// RxApi.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the Java.Lang.Object machinery look up methods
		/// and fields against the RealRxPagerApi Java class rather than the base type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this level's Java class
		/// handle and managed type, both read from the same _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is typeof(RealRxPagerApi), the type handed to XAPeerMembers in the field
		/// declaration at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether this wrapper takes
		/// over the reference (for example, TransferLocalRef for a fresh local reference) or leaves
		/// it with the caller. This is the constructor used when a Java RealRxPagerApi is turned
		/// into a managed object, for instance by GetObject.
		/// </summary>
		internal RealRxPagerApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Register gives the Java method name and its JNI signature. The four strings map in order
		/// to the four java.lang.String parameters, and the result is an io.reactivex.Completable.
		/// </summary>
		[global::Android.Runtime.Register ("acceptDocumentRequired", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable AcceptDocumentRequired (string? p0, string? p1, string? p2, string? p3)
		{
			// Each NewString creates a Java string and a JNI local reference to it. A null
			// argument yields a zero handle, which reaches Java as null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			// The finally frees all four local references whether the call returns or throws.
			// Without it, each call would leave entries in the thread's JNI local reference table,
			// which is limited in size.
			try {
				// stackalloc places the argument array on the stack, so no managed heap allocation
				// is made. Index order must match the parameter order in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The "name.signature" key is resolved through _members and the method is called
				// on this Java instance with ordinary virtual dispatch. The key must match the
				// Register signature exactly, or the lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acceptDocumentRequired.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns and frees it. That is why the result handle is not among the
				// references deleted in the finally.
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// A bool maps to Java boolean (Z) and is passed by value. There is no reference to create
		/// or free, so no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register ("acceptTermsAndConditions", "(Z)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single AcceptTermsAndConditions (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acceptTermsAndConditions.(Z)Lio/reactivex/Single;", this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One string goes through the same create, invoke and delete sequence as above with a
		/// single local reference; the result wraps an io.reactivex.Maybe.
		/// </summary>
		[global::Android.Runtime.Register ("addPromoCode", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe AddPromoCode (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addPromoCode.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as AddPromoCode, differing only in the Java method key; a null p0 reaches
		/// Java as a null String.
		/// </summary>
		[global::Android.Runtime.Register ("appointment", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Appointment (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("appointment.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// With no parameters, null is passed in place of an argument array, and nothing needs
		/// freeing afterward.
		/// </summary>
		[global::Android.Runtime.Register ("appointments", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Appointments ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("appointments.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Parameterless, like Appointments; the returned Maybe reference is passed straight to its
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("billing", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Billing ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("billing.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Two strings give two local references, both deleted in the finally. __args[0] and
		/// __args[1] follow the order of p0 and p1 in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("cancelVisit", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable CancelVisit (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("cancelVisit.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Parameterless call whose Java result is wrapped as a Maybe.
		/// </summary>
		[global::Android.Runtime.Register ("carriers", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Carriers ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("carriers.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One string in and a Maybe out, freed the same way as the other single-string methods.
		/// </summary>
		[global::Android.Runtime.Register ("confirmVisit", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe ConfirmVisit (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("confirmVisit.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A Java-object argument is passed by its existing handle, or zero for null. Because no
		/// new local reference is created, there is nothing to delete and no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("createTriage", "(Lcom/pager/sdk/TriageBody;)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single CreateTriage (global::Com.Pager.Sdk.TriageBody? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object gives access to the peer's Handle property; the handle
			// refers to the same Java object that p0 wraps.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createTriage.(Lcom/pager/sdk/TriageBody;)Lio/reactivex/Single;", this, __args);
			global::IO.Reactivex.Single __result = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			// Only the raw handle went into __args, so nothing else keeps p0 reachable. KeepAlive
			// keeps it alive until the Java call has returned, so its finalizer cannot free that
			// handle mid-call. The result is stored in __result first so this can run after the
			// call.
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("currentTriage", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe CurrentTriage ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("currentTriage.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One string in and a Completable out; its single local reference is deleted in the
		/// finally.
		/// </summary>
		[global::Android.Runtime.Register ("deleteCardToken", "(Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable DeleteCardToken (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("deleteCardToken.(Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two strings in and a Single out; both local references are freed in the finally even if
		/// the Java method throws.
		/// </summary>
		[global::Android.Runtime.Register ("documentRequired", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single DocumentRequired (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("documentRequired.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("feedbackConfig", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe FeedbackConfig ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("feedbackConfig.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One string in and a Completable out, with the same single-reference cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("logout", "(Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Logout (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("logout.(Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("me", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Me ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("me.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Two Java-object arguments, each sent as its handle or as zero for null, in the order the
		/// signature lists TriageResponse and AnswerMessageBody.
		/// </summary>
		[global::Android.Runtime.Register ("postMessage", "(Lcom/pager/sdk/TriageResponse;Lcom/pager/sdk/AnswerMessageBody;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe PostMessage (global::Com.Pager.Sdk.TriageResponse? p0, global::Com.Pager.Sdk.AnswerMessageBody? p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("postMessage.(Lcom/pager/sdk/TriageResponse;Lcom/pager/sdk/AnswerMessageBody;)Lio/reactivex/Maybe;", this, __args);
			// The result is stored before the two KeepAlive calls, so p0 and p1 stay reachable
			// until after the Java method has returned.
			global::IO.Reactivex.Maybe __result = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __result;
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("promoCode", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe PromoCode ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("promoCode.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("providedServices", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe ProvidedServices ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("providedServices.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The second parameter is a java.util.Map, so a managed dictionary of string keys and Java
		/// object values has to be converted before the call.
		/// </summary>
		[global::Android.Runtime.Register ("rate", "(Ljava/lang/String;Ljava/util/Map;)Lio/reactivex/Maybe;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The return value of the source method does not have matching annotations.", Justification = "https://github.com/dotnet/android-libraries/issues/180")]
		public unsafe global::IO.Reactivex.Maybe Rate (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// ToLocalJniHandle produces a local reference to a Java map for p1 (zero for null). It
			// is deleted in the finally alongside the string reference.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("rate.(Ljava/lang/String;Ljava/util/Map;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps p1 reachable until the handle made from it has been used and
				// deleted.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Two strings in and a Completable out; both local references are released in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("rejectCall", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable RejectCall (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("rejectCall.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("removeCurrentPromoCode", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe RemoveCurrentPromoCode ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("removeCurrentPromoCode.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Parameterless call that returns a Single wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("termsAndConditions", "()Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single TermsAndConditions ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("termsAndConditions.()Lio/reactivex/Single;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Mixed arguments: the int p0 goes by value as a Java int (I), so only p1 needs a local
		/// reference, and the finally deletes just that one.
		/// </summary>
		[global::Android.Runtime.Register ("triageHistory", "(ILjava/lang/String;)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single TriageHistory (int p0, string? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("triageHistory.(ILjava/lang/String;)Lio/reactivex/Single;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One string in and a Maybe out, with one local reference to free.
		/// </summary>
		[global::Android.Runtime.Register ("triageProvider", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe TriageProvider (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("triageProvider.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Single wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("twilioToken", "()Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single TwilioToken ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("twilioToken.()Lio/reactivex/Single;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("unreadMessagesCount", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe UnreadMessagesCount ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("unreadMessagesCount.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Two strings in and a Completable out; both local references are deleted in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("updatePushToken", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable UpdatePushToken (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("updatePushToken.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One string in and a Maybe out, with one local reference to free.
		/// </summary>
		[global::Android.Runtime.Register ("uploadCardToken", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe UploadCardToken (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("uploadCardToken.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Maybe wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("visits", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Visits ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("visits.()Lio/reactivex/Maybe;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Shared by every instance and static member, this table maps the Java class name to this
		/// managed type and caches the method lookups made by their "name.signature" keys. Although
		/// declared last, as a static readonly field it is initialized before any static member,
		/// such as class_ref, is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealRxPagerApi", typeof (RealRxPagerApi));
	}
}
