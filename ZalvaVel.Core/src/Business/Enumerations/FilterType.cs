/*
 * Filter criteria: ByInstitution (0, the default) or ByPerson (1).
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum FilterType
    {
        ByInstitution,
        ByPerson
    }
}
