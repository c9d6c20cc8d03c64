/*
 * Forwards stats reports from a Java listener callback to a .NET event: OnStats wraps the received
 * list in StatsEventArgs and raises Handler with the sender stored at construction.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace TwilioVideo {

	public class StatsEventArgs : EventArgs {
		IList<TwilioVideo.StatsReport> p0;

		public StatsEventArgs (IList<TwilioVideo.StatsReport> p0)
		{
			this.p0 = p0;
		}

		public IList<TwilioVideo.StatsReport> P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/twilio/video/StatsListenerImplementor")]
	sealed class IStatsListenerImplementor : global::Java.Lang.Object, global::TwilioVideo.IStatsListener {
		object sender;

		public EventHandler<StatsEventArgs> Handler;

		/// <summary>
		/// Creates and initializes the Java instance with its no-argument constructor, handing the
		/// local reference over to this wrapper.
		/// </summary>
		public IStatsListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/twilio/video/StatsListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			try {
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			} finally {
			}
			this.sender = sender;
		}

		public void OnStats (IList<TwilioVideo.StatsReport> p0)
		{
			// Copying the delegate first keeps a concurrent unsubscribe from causing a null call.
			EventHandler<StatsEventArgs> __h = Handler;
			if (__h != null)
				__h (this.sender, new StatsEventArgs (p0));
		}

		/// <summary>
		/// True when nothing is attached.
		/// </summary>
		internal static bool __IsEmpty (IStatsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
