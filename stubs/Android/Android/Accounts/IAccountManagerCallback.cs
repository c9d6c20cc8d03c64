// Stand-in for android.accounts.AccountManagerCallback (Android.Accounts.IAccountManagerCallback).
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AccountManagerCallback", "", "Android.Accounts.IAccountManagerCallbackInvoker")]
    public interface IAccountManagerCallback : IJavaObject
    {
        void Run(IAccountManagerFuture future);
    }
}
