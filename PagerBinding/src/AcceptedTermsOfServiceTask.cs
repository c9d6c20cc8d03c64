using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AcceptedTermsOfServiceTask']"
    [Register("com/pager/sdk/AcceptedTermsOfServiceTask", "", "Com.Pager.Sdk.IAcceptedTermsOfServiceTaskInvoker")]
    public interface IAcceptedTermsOfServiceTask : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='AcceptedTermsOfServiceTask']/method[@name='exec' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("exec", "(Z)Lio/reactivex/Observable;", "GetExec_ZHandler:Com.Pager.Sdk.IAcceptedTermsOfServiceTaskInvoker, PagerBinding")]
        global::IO.Reactivex.Observable Exec (bool p0);
    }
}
