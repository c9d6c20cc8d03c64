/*
 * Callback that receives the selected account as a string.
 */
namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IGTRAccount
    {
        void OnSelectedAccount(string account);
    }
}
