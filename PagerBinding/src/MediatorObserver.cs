/*
 * Binds the generic Java interface com/pager/sdk/MediatorObserver to C#; the IN and OUT type
 * parameters are kept only as metadata, so the C# signature uses erased types.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='MediatorObserver']"
	[Register ("com/pager/sdk/MediatorObserver", "", "Com.Pager.Sdk.IMediatorObserverInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"IN","OUT"})]
	public partial interface IMediatorObserver : IJavaObject, IDisposable {
		// Descriptor (LiveData, MediatorLiveData, Object)V: p2 arrives as a plain
		// Java.Lang.Object, which the implementer must cast.
		[Register ("run", "(Landroid/arch/lifecycle/LiveData;Landroid/arch/lifecycle/MediatorLiveData;Ljava/lang/Object;)V", "GetRun_Landroid_arch_lifecycle_LiveData_Landroid_arch_lifecycle_MediatorLiveData_Ljava_lang_Object_Handler:Com.Pager.Sdk.IMediatorObserverInvoker, PagerBinding")]
		void Run (global::Android.Arch.Lifecycle.LiveData p0, global::Android.Arch.Lifecycle.MediatorLiveData p1, global::Java.Lang.Object p2);
	}
}
