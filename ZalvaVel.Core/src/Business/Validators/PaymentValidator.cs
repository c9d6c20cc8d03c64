/*
 * Adds no members and offers only what CommonValidator provides.
 */
namespace ZalvaVel.Core.Business.Validators
{
    public class PaymentValidator : CommonValidator
    {

    }
}
