/*
 * Binds the Java listener com/pager/sdk/SessionListener to C#. Every callback receives the
 * PagerSession first, the two encounter callbacks also receive an Encounter, and all of them
 * return void.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']"
	[Register ("com/pager/sdk/SessionListener", "", "Com.Pager.Sdk.ISessionListenerInvoker")]
	public partial interface ISessionListener : IJavaObject, IDisposable {
		/// <summary>
		/// Descriptor (PagerSession, Encounter)V, the same shape as OnUpdateEncounter.
		/// </summary>
		[Register ("onCreateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V", "GetOnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler:Com.Pager.Sdk.ISessionListenerInvoker, PagerBinding")]
		void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1);

		/// <summary>
		/// Receives only the PagerSession, with no Encounter.
		/// </summary>
		[Register ("onSessionInvalid", "(Lcom/pager/sdk/PagerSession;)V", "GetOnSessionInvalid_Lcom_pager_sdk_PagerSession_Handler:Com.Pager.Sdk.ISessionListenerInvoker, PagerBinding")]
		void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0);

		/// <summary>
		/// Has the same argument shape as OnCreateEncounter, so an implementer tells the two apart
		/// only by which method is called.
		/// </summary>
		[Register ("onUpdateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V", "GetOnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler:Com.Pager.Sdk.ISessionListenerInvoker, PagerBinding")]
		void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1);
	}
}
