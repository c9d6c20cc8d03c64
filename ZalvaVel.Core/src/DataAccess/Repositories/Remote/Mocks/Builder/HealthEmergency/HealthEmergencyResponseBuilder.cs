 /*
  * Builds HealthEmergencyResponse objects for mock remote repositories. Success starts true, and
  * WithSuccess can turn it false before Build copies it into a new response.
  */
 using ZalvaVel.Core.Business.Dtos.HealthEmergency;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HealthEmergency
{
    public class HealthEmergencyResponseBuilder
    {
        bool success = true;

        public HealthEmergencyResponseBuilder WithSuccess(bool success)
        {
            this.success = success;
            return this;
        }

        public HealthEmergencyResponse Build()
        {
            return new HealthEmergencyResponse
            {
                Success = success
            };
        }
    }
}
