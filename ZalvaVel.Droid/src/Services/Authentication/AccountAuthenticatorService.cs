using Android.App;
using Android.Content;
using Android.OS;

using ZalvaVel.Droid.CustomComponents;

namespace ZalvaVel.Droid.Services.Authentication
{
    /// <summary>
    /// Service which start when is required sync account.
    /// </summary>
    [Service]
    [MetaData(name: "android.accounts.AccountAuthenticator", Resource = "@xml/authenticator")]
    [IntentFilter(new string[] { "android.accounts.AccountAuthenticator" })]
    public class AccountAuthenticatorService : Service
    {
        /// <summary>
        /// The authenticator.
        /// </summary>
        private AccountAuthenticator authenticator;

        /// <summary>
        /// Called by the system when the service is first created.  Do not call this method directly.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();
            // The authenticator is created once per service instance and is shared by every bind.
            this.authenticator = new AccountAuthenticator(this);
        }

        /// <summary>
        /// Called by the system when a client calls to use the IPC mechanism provide by this service. Clients will generally
        /// perform all IPC using the binder returned by this method.
        /// </summary>
        /// <param name="intent">Intent.</param>
        /// <returns>IBinder</returns>
        public override IBinder OnBind(Intent intent)
        {
            // Hands the system the authenticator's binder, which the
            // android.accounts.AccountAuthenticator intent filter and the authenticator XML
            // metadata point to.
            return this.authenticator.IBinder;
        }
    }
}
