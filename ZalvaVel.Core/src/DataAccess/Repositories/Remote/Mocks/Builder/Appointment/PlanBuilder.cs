/*
 * Creates Plan objects for mock data with a default grouper plan code and name; each With method
 * overwrites one value and returns the builder, and Build copies both into a new Plan.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class PlanBuilder
    {
        private string grouperPlanCode = "MOVILDINAMICASURA";
        private string grouperPlanName = "Ayudas diagnósticas";

        public PlanBuilder WithGrouperPlanCode(string grouperPlanCode)
        {
            this.grouperPlanCode = grouperPlanCode;
            return this;
        }

        public PlanBuilder WithGrouperPlanName(string grouperPlanName)
        {
            this.grouperPlanName = grouperPlanName;
            return this;
        }

        /// <summary>
        /// Values pass through unchecked, so null or empty input ends up in the Plan as given.
        /// </summary>
        public Plan Build()
        {
            return new Plan()
            {
                GrouperPlanCode = grouperPlanCode,
                GrouperPlanName = grouperPlanName
            };
        }
    }
}
