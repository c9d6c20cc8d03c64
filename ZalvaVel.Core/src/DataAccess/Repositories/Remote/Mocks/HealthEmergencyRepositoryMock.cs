/*
 * Returns a default health-emergency response for any request and keeps no state between calls.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HealthEmergency;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class HealthEmergencyRepositoryMock : IHealthEmergencyRepository
    {
        public HealthEmergencyRepositoryMock()
        {

        }

        /// <summary>
        /// The request is never read; each call builds a new default response.
        /// </summary>
        public HealthEmergencyResponse SendHealthEmergency(HealthEmergencyRequest request)
        {
            return new HealthEmergencyResponseBuilder().Build();
        }
    }
}
