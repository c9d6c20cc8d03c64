/*
 * Holds three plan type names in mixed case, compared as exact strings.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class PlanTypeConstants
    {
        public const string Pbs = "Pbs";
        public const string Pac = "Pac";
        public const string Policy = "Policy";
    }
}
