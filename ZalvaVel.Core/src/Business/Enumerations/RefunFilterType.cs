/*
 * Refund list filters: Title (0, the default), Date or State.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum RefunFilterType
    {
        Title,
        Date,
        State
    }
}
