/*
 * Time units numbered from 1, so a default 0 matches no member.
 */
namespace ZalvaVel.Core.Business.Enumerations.PreHome
{
    public enum PreHomeDateEnum
    {
        DateMinute = 1,
        DateHour = 2,
        DateDay = 3
    }
}
