using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationMethod']"
    [Register("com/pager/sdk/AuthenticationMethod", "", "Com.Pager.Sdk.IAuthenticationMethodInvoker")]
    public interface IAuthenticationMethod : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationMethod']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='io.reactivex.disposables.CompositeDisposable'] and parameter[2][@type='com.pager.sdk.AuthenticationCallback']]"
        [Register("authenticate", "(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V", "GetAuthenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_Handler:Com.Pager.Sdk.IAuthenticationMethodInvoker, PagerBinding")]
        void Authenticate(global::IO.Reactivex.Disposables.CompositeDisposable p0, IAuthenticationCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AuthenticationMethod']/method[@name='mode' and count(parameter)=0]"
        [Register("mode", "()Ljava/lang/String;", "GetModeHandler:Com.Pager.Sdk.IAuthenticationMethodInvoker, PagerBinding")]
        string Mode();
    }
}
