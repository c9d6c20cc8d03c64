/*
 * Remote calls that verify the health pilot for a document type and number, and send fitness
 * activities.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.GTRService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IGTRRepository
    {
        GTRResponse VerifyHealthPilot(string documentType, string documentNumber);
        GTRFitnessResponse SendFitnessActivities(FitnessModel request);
    }
}
