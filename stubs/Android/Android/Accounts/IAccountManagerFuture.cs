// Stand-in for android.accounts.AccountManagerFuture (Android.Accounts.IAccountManagerFuture).
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AccountManagerFuture", "", "Android.Accounts.IAccountManagerFutureInvoker")]
    public interface IAccountManagerFuture : IJavaObject
    {
        bool IsCancelled { get; }

        bool IsDone { get; }

        Java.Lang.Object Result { get; }

        bool Cancel(bool mayInterruptIfRunning);
    }
}
