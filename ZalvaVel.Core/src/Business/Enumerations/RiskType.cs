/*
 * Risk levels: High is 1, Medium 2 and Low 3, so 0 matches none.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum RiskType
    {
        High = 1,
        Medium,
        Low
    }
}
