using System.Threading.Tasks;
using Android.App;
using Com.Pager.Sdk;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Util.HealthHelp;

namespace ZalvaVel.Droid.ViewModels.HealthPager
{
    /// <summary>
    /// Sets up the Pager SDK with the credentials of the token call and authenticates; the session
    /// the SDK hands back is the result. A setup, configuration or authentication failure is the error.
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
            var pagerSdk = new PagerSdk(Application.Context,
                result => session.TrySetResult(result),
                pagerException => session.TrySetException(pagerException),
                exception => session.TrySetException(exception),
                credentials);
            pagerSdk.InitSdk();
            return session.Task.GetAwaiter().GetResult();
        }
    }
}
