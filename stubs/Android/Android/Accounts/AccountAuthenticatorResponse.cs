// Stand-in for android.accounts.AccountAuthenticatorResponse: the answer an authenticator gives later.
using Android.OS;
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AccountAuthenticatorResponse", DoNotGenerateAcw = true)]
    public class AccountAuthenticatorResponse : Java.Lang.Object, IParcelable
    {
        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
