/*
 * Implements a Java-registered SessionListener whose callbacks fire plain .NET event handlers.
 * Each of the three callbacks copies its handler field, returns if it is null, and otherwise
 * invokes it with the stored sender and a new EventArgs carrying the callback's arguments.
 * __IsEmpty reports when no handler remains attached. The three EventArgs classes are read-only
 * holders for those arguments.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {

	[global::Android.Runtime.Register ("mono/com/pager/sdk/SessionListenerImplementor")]
	sealed class ISessionListenerImplementor : Java.Lang.Object, ISessionListener {
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object with its no-argument constructor;
		/// FinishCreateInstance then completes construction against this peer's handle before
		/// sender is stored.
		/// </summary>
		public ISessionListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance  ("mono/com/pager/sdk/SessionListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// Copying the field to a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			global::System.EventHandler<global::Com.Pager.Sdk.CreateEncounterEventArgs> __h = OnCreateEncounterHandler;
			if (__h != null)
				__h (sender, new global::Com.Pager.Sdk.CreateEncounterEventArgs (p0, p1));
		}

		public void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0)
		{
			global::System.EventHandler<global::Com.Pager.Sdk.SessionInvalidEventArgs> __h = OnSessionInvalidHandler;
			if (__h != null)
				__h (sender, new global::Com.Pager.Sdk.SessionInvalidEventArgs (p0));
		}

		public void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			global::System.EventHandler<global::Com.Pager.Sdk.UpdateEncounterEventArgs> __h = OnUpdateEncounterHandler;
			if (__h != null)
				__h (sender, new global::Com.Pager.Sdk.UpdateEncounterEventArgs (p0, p1));
		}

		/// <summary>
		/// Public fields rather than events, so callers combine or remove delegates directly; each
		/// may be null.
		/// </summary>
		public global::System.EventHandler<global::Com.Pager.Sdk.CreateEncounterEventArgs> OnCreateEncounterHandler;
		public global::System.EventHandler<global::Com.Pager.Sdk.SessionInvalidEventArgs> OnSessionInvalidHandler;
		public global::System.EventHandler<global::Com.Pager.Sdk.UpdateEncounterEventArgs> OnUpdateEncounterHandler;

		/// <summary>
		/// True only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (ISessionListenerImplementor value)
		{
			return
				value.OnCreateEncounterHandler == null && 
				value.OnSessionInvalidHandler == null && 
				value.OnUpdateEncounterHandler == null;
		}
	}

	/// <summary>
	/// Carries the session and encounter from onCreateEncounter unchanged; the values are fixed at
	/// construction.
	/// </summary>
	public class CreateEncounterEventArgs : global::System.EventArgs
	{

		public CreateEncounterEventArgs (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		global::Com.Pager.Sdk.PagerSession p0;
		public global::Com.Pager.Sdk.PagerSession P0 {
			get { return p0; }
		}

		global::Com.Pager.Sdk.Encounter p1;
		public global::Com.Pager.Sdk.Encounter P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds only the session passed to onSessionInvalid.
	/// </summary>
	public class SessionInvalidEventArgs : global::System.EventArgs
	{

		public SessionInvalidEventArgs (global::Com.Pager.Sdk.PagerSession p0)
		{
			this.p0 = p0;
		}
		global::Com.Pager.Sdk.PagerSession p0;
		public global::Com.Pager.Sdk.PagerSession P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same shape as CreateEncounterEventArgs, filled from onUpdateEncounter.
	/// </summary>
	public class UpdateEncounterEventArgs : global::System.EventArgs
	{

		public UpdateEncounterEventArgs (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		global::Com.Pager.Sdk.PagerSession p0;
		public global::Com.Pager.Sdk.PagerSession P0 {
			get { return p0; }
		}

		global::Com.Pager.Sdk.Encounter p1;
		public global::Com.Pager.Sdk.Encounter P1 {
			get { return p1; }
		}
	}
}
