/*
 * Sends a health emergency request and returns the remote service's response.
 */
using ZalvaVel.Core.Business.Dtos.HealthEmergency;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IHealthEmergencyRepository
    {
        HealthEmergencyResponse SendHealthEmergency(HealthEmergencyRequest request);
    }
}
