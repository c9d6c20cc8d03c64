/*
 * Extends BaseItem with the AccountOptionType that tags which account option the item is.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Account
{
    public class AccountItem : BaseItem
    {
        public AccountOptionType OptionType { get; set; }
    }
}
