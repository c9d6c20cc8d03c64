/*
 * Medical care options: Priority (0, the default), General and Medicine.
 */
namespace ZalvaVel.Core.Business.Enumerations.HealthHelp
{
    public enum MedicalCareOption
    {
        Priority,
        General,
        Medicine
    }
}
