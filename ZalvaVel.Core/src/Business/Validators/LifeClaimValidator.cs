/*
 * Defines no checks of its own and relies only on CommonValidator.
 */
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Resources;
namespace ZalvaVel.Core.Business.Validators
{
	public class LifeClaimValidator : CommonValidator
    {	}
}
