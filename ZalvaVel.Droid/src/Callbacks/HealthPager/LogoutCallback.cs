/*
 * Receives the pager SDK's logout outcome through a Java-bridged object that implements its logout
 * callback interface.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class LogoutCallback : Java.Lang.Object, ILogoutCallback
    {
        public void OnFailed(PagerException pagerException)
        {
            
        }

        public void OnSuccess()
        {
            
        }
    }
}
