/*
 * Holds the lowercase Spanish category keys of assistance types as constants, so callers compare
 * against one shared spelling.
 */
namespace ZalvaVel.Core.Business.Models.Common
{
    public class AssistanceTypeCategory
    {
        public const string GroundingCategory = "varada";
        public const string AccidentCategory = "accidente";
        public const string ElectedDriverCategory = "conductor";
        public const string HomeCategory = "hogar";
    }
}
