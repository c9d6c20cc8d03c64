/*
 * Per account option, builds the bank configuration Bundle extra and names the activity type to
 * navigate to.
 */
using Android.OS;
using ZalvaVel.Droid.Models.Pocket;
using System;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IBankAccountTypeToEnroll
    {
        Bundle PutBanksConfigurationExtra(BankAccountOption bankAccountOption);

        Type ActivityForNavigate { get; }
    }
}
