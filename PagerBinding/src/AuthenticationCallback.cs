using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationCallback']"
    [Register("com/pager/sdk/AuthenticationCallback", "", "Com.Pager.Sdk.IAuthenticationCallbackInvoker")]
    public interface IAuthenticationCallback : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationCallback']/method[@name='onFailed' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PagerException']]"
        [Register("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.IAuthenticationCallbackInvoker, PagerBinding")]
        void OnFailed(PagerException p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PagerSession']]"
        [Register("onSuccess", "(Lcom/pager/sdk/PagerSession;)V", "GetOnSuccess_Lcom_pager_sdk_PagerSession_Handler:Com.Pager.Sdk.IAuthenticationCallbackInvoker, PagerBinding")]
        void OnSuccess(PagerSession p0);
    }
}
