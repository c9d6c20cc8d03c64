using System;
using System.Threading.Tasks;
using Com.Pager.Sdk;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Util.HealthHelp;

namespace ZalvaVel.Droid.ViewModels.HealthPager
{
    /// <summary>
    /// Sets the telemedicine (Pager) SDK up with the credentials of SetRequest and waits, in the
    /// background, for the session it authenticates; a setup or authentication failure is the error.
    /// </summary>
    public class PagerInitViewModel : BaseViewModel<PagerSession>
    {
        private PagerSessionCredentials credentials;

        public void SetRequest(PagerSessionCredentials credentials)
        {
            this.credentials = credentials;
        }

        protected override PagerSession LoadInBackground()
        {
            var session = new TaskCompletionSource<PagerSession>();
            var pagerSdk = new PagerSdk(Android.App.Application.Context,
                authenticated => session.TrySetResult(authenticated),
                pagerException => session.TrySetException(pagerException),
                exception => session.TrySetException(exception),
                credentials);
            pagerSdk.InitSdk();
            return session.Task.GetAwaiter().GetResult();
        }
    }
}
