/*
 * Binds the Java interface com/pager/sdk/PaymentProvider to C#. AddPaymentCard and
 * RegisterCardListener return void, while Delete and Load return RxJava Completable and Maybe
 * values that the caller subscribes to.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PaymentProvider']"
	[Register ("com/pager/sdk/PaymentProvider", "", "Com.Pager.Sdk.IPaymentProviderInvoker")]
	public partial interface IPaymentProvider : IJavaObject, IDisposable {
		/// <summary>
		/// Takes an Activity followed by four java.lang.String values; the strings are positional
		/// and unnamed, so their order matters.
		/// </summary>
		[Register ("addPaymentCard", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddPaymentCard_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pager.Sdk.IPaymentProviderInvoker, PagerBinding")]
		void AddPaymentCard (global::Android.App.Activity p0, string p1, string p2, string p3, string p4);

		/// <summary>
		/// A Completable signals only completion or an error and carries no value.
		/// </summary>
		[Register ("delete", "(Ljava/lang/String;)Lio/reactivex/Completable;", "GetDelete_Ljava_lang_String_Handler:Com.Pager.Sdk.IPaymentProviderInvoker, PagerBinding")]
		global::IO.Reactivex.Completable Delete (string p0);

		/// <summary>
		/// A Maybe emits at most one value, completes empty or errors; because the type is raw, the
		/// element is untyped.
		/// </summary>
		[Register ("load", "(Landroid/app/Activity;)Lio/reactivex/Maybe;", "GetLoad_Landroid_app_Activity_Handler:Com.Pager.Sdk.IPaymentProviderInvoker, PagerBinding")]
		global::IO.Reactivex.Maybe Load (global::Android.App.Activity p0);

		[Register ("registerCardListener", "(Lcom/pager/sdk/PaymentProvider$RegisterCardCallback;)V", "GetRegisterCardListener_Lcom_pager_sdk_PaymentProvider_RegisterCardCallback_Handler:Com.Pager.Sdk.IPaymentProviderInvoker, PagerBinding")]
		void RegisterCardListener (global::Com.Pager.Sdk.IPaymentProviderRegisterCardCallback p0);
	}
}
