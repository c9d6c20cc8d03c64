/*
 * Declares the C# contract for a Java type nested in MixpanelAPI whose single method, process,
 * receives a MixpanelAPI instance.
 */
using System;

using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Org.Json;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {
	public partial class MixpanelAPI {
		/// <summary>
		/// Java objects of this type that come back to managed code are wrapped by
		/// IInstanceProcessorInvoker, the type named last in this attribute.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/mixpanel/android/mpmetrics/MixpanelAPI$InstanceProcessor", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IInstanceProcessorInvoker")]
		public interface IInstanceProcessor : global::Android.Runtime.IJavaObject, IDisposable {
			[global::Android.Runtime.Register ("process", "(Lcom/mixpanel/android/mpmetrics/MixpanelAPI;)V", "GetProcess_Lcom_mixpanel_android_mpmetrics_MixpanelAPI_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IInstanceProcessorInvoker, MixpanelBinding")]
			void Process(global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI p0);

		}
	}
}
