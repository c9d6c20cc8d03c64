/*
 * Declares the C# contract for the Java type nested in MixpanelAPI as Group, whose members set,
 * add to, remove or delete group properties. Each member's Register attribute binds it to a Java
 * method name and JNI signature, plus a connector string naming a static handler method on
 * IGroupInvoker, written as method name, colon, type and assembly. Calls on an object of this
 * interface reach Java through IGroupInvoker, the wrapper type named in the interface's own
 * attribute.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Org.Json;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {
	public partial class MixpanelAPI {
		/// <summary>
		/// The $ in the Java name marks Group as nested in MixpanelAPI; the third argument names
		/// the invoker that wraps Java objects of this type when they reach managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker")]
		public interface IGroup : global::Android.Runtime.IJavaObject, IDisposable {
			/// <summary>
			/// In the signature "()V", the empty parentheses mean no arguments and V means a void
			/// return.
			/// </summary>
			[global::Android.Runtime.Register ("deleteGroup", "()V", "GetDeleteGroupHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void DeleteGroup();

			/// <summary>
			/// p1 must be a Java.Lang.Object so that it matches the java/lang/Object parameter in
			/// the Java signature.
			/// </summary>
			[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRemove_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void Remove(string p0, global::Java.Lang.Object p1);

			[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void Set(string p0, global::Java.Lang.Object p1);

			/// <summary>
			/// Overloads that share the Java name set differ only by JNI signature and connector,
			/// which is how each is bound to its own Java method.
			/// </summary>
			[global::Android.Runtime.Register ("set", "(Lorg/json/JSONObject;)V", "GetSet_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void Set(global::Org.Json.JSONObject p0);

			[global::Android.Runtime.Register ("setMap", "(Ljava/util/Map;)V", "GetSetMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void SetMap(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

			[global::Android.Runtime.Register ("setOnce", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void SetOnce(string p0, global::Java.Lang.Object p1);

			[global::Android.Runtime.Register ("setOnce", "(Lorg/json/JSONObject;)V", "GetSetOnce_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void SetOnce(global::Org.Json.JSONObject p0);

			[global::Android.Runtime.Register ("setOnceMap", "(Ljava/util/Map;)V", "GetSetOnceMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void SetOnceMap(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

			[global::Android.Runtime.Register ("union", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void Union(string p0, global::Org.Json.JSONArray p1);

			[global::Android.Runtime.Register ("unset", "(Ljava/lang/String;)V", "GetUnset_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, MixpanelBinding")]
			void Unset(string p0);

		}
	}
}
