using Android.Runtime;
using Android.Util;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Pager.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationApi']"
    [Register("com/pager/sdk/AuthenticationApi", "", "Com.Pager.Sdk.IAuthenticationApiInvoker")]
    public interface IAuthenticationApi : IJavaObject, global::System.IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationApi']/method[@name='authenticateWithAuthCode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register("authenticateWithAuthCode", "(Ljava/lang/String;Ljava/util/Map;)Landroid/util/Pair;", "GetAuthenticateWithAuthCode_Ljava_lang_String_Ljava_util_Map_Handler:Com.Pager.Sdk.IAuthenticationApiInvoker, PagerBinding")]
        global::Android.Util.Pair AuthenticateWithAuthCode (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationApi']/method[@name='authenticateWithGuestCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("authenticateWithGuestCode", "(Ljava/lang/String;)Landroid/util/Pair;", "GetAuthenticateWithGuestCode_Ljava_lang_String_Handler:Com.Pager.Sdk.IAuthenticationApiInvoker, PagerBinding")]
        global::Android.Util.Pair AuthenticateWithGuestCode (string p0);
    }
}
