/*
 * Pairs a health plan id with its name as two settable string properties.
 */
namespace ZalvaVel.Core.Business.Models.Account
{
    public class HealthPlan
    {
        public string Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Stores both arguments unchecked, so null or empty values are kept.
        /// </summary>
        public HealthPlan(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
}
