/*
 * Binds com/pager/sdk/JsonParser with three conversions. FromJson takes a string and a
 * java.lang.Class and returns Object. To returns a String. ToJson returns a Java byte array
 * marshalled as byte[].
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/JsonParser", "", "Com.Pager.Sdk.IJsonParserInvoker")]
	public interface IJsonParser : Android.Runtime.IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The Java method is generic in T, but the binding returns Java.Lang.Object, so callers
		/// must cast the result themselves.
		/// </summary>
		[Register ("fromJson", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetFromJson_Ljava_lang_String_Ljava_lang_Class_Handler:Com.Pager.Sdk.IJsonParserInvoker, PagerBinding")]
		[JavaTypeParameters (new string [] {"T"})]
		global::Java.Lang.Object FromJson (string p0, global::Java.Lang.Class p1);

		[Register ("to", "(Ljava/lang/Object;)Ljava/lang/String;", "GetTo_Ljava_lang_Object_Handler:Com.Pager.Sdk.IJsonParserInvoker, PagerBinding")]
		string To (global::Java.Lang.Object p0);

		[Register ("toJson", "(Ljava/lang/Object;)[B", "GetToJson_Ljava_lang_Object_Handler:Com.Pager.Sdk.IJsonParserInvoker, PagerBinding")]
		byte[] ToJson (global::Java.Lang.Object p0);

	}
}
