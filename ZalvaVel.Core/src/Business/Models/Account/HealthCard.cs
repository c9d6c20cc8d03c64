/*
 * Holds four text values of a health card; the constructor sets them all at once and the setters
 * stay public.
 */
namespace ZalvaVel.Core.Business.Models.Account
{
    public class HealthCard
    {
        public string ConsultantId { get; set; }
        public string Sequence { get; set; }
        public string PlanCode { get; set; }
        public string Color { get; set; }

        /// <summary>
        /// Stores each argument as given, nulls included.
        /// </summary>
        public HealthCard(string consultantId, string sequence, string planCode, string color)
        {
            ConsultantId = consultantId;
            Sequence = sequence;
            PlanCode = planCode;
            Color = color;
        }
    }
}
