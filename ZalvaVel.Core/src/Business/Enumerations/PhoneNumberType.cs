/*
 * Phone number kinds: Mobile (0, the default), Work or Home.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum PhoneNumberType
    {
        Mobile,
        Work,
        Home
    }
}
