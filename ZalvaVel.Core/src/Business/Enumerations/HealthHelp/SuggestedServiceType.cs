/*
 * Distinguishes a Recommendation (0) from a SuggestedService (1).
 */
namespace ZalvaVel.Core.Business.Enumerations.HealthHelp
{
    public enum SuggestedServiceType
    {
        Recommendation,
        SuggestedService
    }
}
