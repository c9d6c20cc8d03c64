/*
 * Maps the Java interface com/pager/sdk/Thread to C# as IThread, with two void methods.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='Thread']"
	[Register ("com/pager/sdk/Thread", "", "Com.Pager.Sdk.IThreadInvoker")]
	public partial interface IThread : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a Java.Lang.IRunnable, descriptor (Ljava/lang/Runnable;)V, so managed work must be
		/// wrapped in a Java Runnable.
		/// </summary>
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Com.Pager.Sdk.IThreadInvoker, PagerBinding")]
		void Execute (global::Java.Lang.IRunnable p0);

		[Register ("loop", "()V", "GetLoopHandler:Com.Pager.Sdk.IThreadInvoker, PagerBinding")]
		void Loop ();
	}
}
