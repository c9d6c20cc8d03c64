/*
 * Tutorial topics: Balance, Payments and Suscriptions, numbered 0 to 2.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum PocketTutorialType
    {
        Balance,
        Payments,
        Suscriptions
    }
}
