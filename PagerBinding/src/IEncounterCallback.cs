/*
 * Binds com/pager/sdk/EncounterCallback with two void methods: OnError takes a PagerException and
 * OnSuccess takes an Encounter. Unlike the p0-style parameters elsewhere here, both keep
 * descriptive names, which matters to callers using named arguments.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/EncounterCallback", "", "Com.Pager.Sdk.IEncounterCallbackInvoker")]
	public interface IEncounterCallback : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("onError", "(Lcom/pager/sdk/PagerException;)V", "GetOnError_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.IEncounterCallbackInvoker, PagerBinding")]
		void OnError (global::Com.Pager.Sdk.PagerException pagerException);

		[Register ("onSuccess", "(Lcom/pager/sdk/Encounter;)V", "GetOnSuccess_Lcom_pager_sdk_Encounter_Handler:Com.Pager.Sdk.IEncounterCallbackInvoker, PagerBinding")]
		void OnSuccess (global::Com.Pager.Sdk.Encounter encounter);

	}
}
