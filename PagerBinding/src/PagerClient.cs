/*
 * Binds the Java interface com/pager/sdk/PagerClient to C#. Each method returns void and takes a
 * callback argument, so results reach the caller through the IEncounterCallback, ILogoutCallback,
 * IUnreadMessagesCountCallback or nested Pager callback passed in, not through a return value.
 * Each Register entry pairs the Java method name with its JNI descriptor and with the connector
 * used when managed code implements the interface.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerClient']"
	[Register ("com/pager/sdk/PagerClient", "", "Com.Pager.Sdk.IPagerClientInvoker")]
	public partial interface IPagerClient : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a PagerSession, an EncounterContext and an IEncounterCallback; unlike
		/// UpdateEncounter, the session is passed explicitly.
		/// </summary>
		[Register ("createEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V", "GetCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_EncounterContext_Lcom_pager_sdk_EncounterCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void CreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.EncounterContext p1, global::Com.Pager.Sdk.IEncounterCallback p2);

		/// <summary>
		/// Takes only the callback; no session or context is passed.
		/// </summary>
		[Register ("currentEncounter", "(Lcom/pager/sdk/EncounterCallback;)V", "GetCurrentEncounter_Lcom_pager_sdk_EncounterCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void CurrentEncounter (global::Com.Pager.Sdk.IEncounterCallback p0);

		[Register ("logout", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/LogoutCallback;)V", "GetLogout_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_LogoutCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void Logout (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.ILogoutCallback p1);

		[Register ("unreadMessagesCount", "(Lcom/pager/sdk/UnreadMessagesCountCallback;)V", "GetUnreadMessagesCount_Lcom_pager_sdk_UnreadMessagesCountCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void UnreadMessagesCount (global::Com.Pager.Sdk.IUnreadMessagesCountCallback p0);

		[Register ("updateEncounter", "(Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V", "GetUpdateEncounter_Lcom_pager_sdk_EncounterContext_Lcom_pager_sdk_EncounterCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void UpdateEncounter (global::Com.Pager.Sdk.EncounterContext p0, global::Com.Pager.Sdk.IEncounterCallback p1);

		/// <summary>
		/// The $ in Pager$UpdatePushNotificationTokenCallback marks a Java nested type, bound here
		/// as Pager.IUpdatePushNotificationTokenCallback; p0 is marshalled as java.lang.String.
		/// </summary>
		[Register ("updatePushNotificationToken", "(Ljava/lang/String;Lcom/pager/sdk/Pager$UpdatePushNotificationTokenCallback;)V", "GetUpdatePushNotificationToken_Ljava_lang_String_Lcom_pager_sdk_Pager_UpdatePushNotificationTokenCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void UpdatePushNotificationToken (string p0, global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback p1);

		/// <summary>
		/// Uses the same nested-callback mapping as UpdatePushNotificationToken, with a
		/// PagerTeleconsultDisposition as the first argument.
		/// </summary>
		[Register ("updateTeleconsult", "(Lcom/pager/sdk/PagerTeleconsultDisposition;Lcom/pager/sdk/Pager$UpdateTeleconsultCallback;)V", "GetUpdateTeleconsult_Lcom_pager_sdk_PagerTeleconsultDisposition_Lcom_pager_sdk_Pager_UpdateTeleconsultCallback_Handler:Com.Pager.Sdk.IPagerClientInvoker, PagerBinding")]
		void UpdateTeleconsult (global::Com.Pager.Sdk.PagerTeleconsultDisposition p0, global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback p1);
	}
}
