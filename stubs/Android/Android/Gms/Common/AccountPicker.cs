// Stand-in for com.google.android.gms.common.AccountPicker: the intent that lets the user pick a Google
// account (handled outside the app).
using System.Collections.Generic;
using Android.Accounts;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/AccountPicker", DoNotGenerateAcw = true)]
    public sealed class AccountPicker : Java.Lang.Object
    {
        public static Intent NewChooseAccountIntent(Account selectedAccount, IList<Account> allowableAccounts, string[] allowableAccountTypes,
            bool alwaysPromptForAccount, string descriptionOverrideText, string addAccountAuthTokenType, string[] addAccountRequiredFeatures, Bundle addAccountOptions)
        {
            var intent = new Intent("com.google.android.gms.common.account.CHOOSE_ACCOUNT");
            intent.PutExtra("allowableAccountTypes", allowableAccountTypes);
            return intent;
        }
    }
}
