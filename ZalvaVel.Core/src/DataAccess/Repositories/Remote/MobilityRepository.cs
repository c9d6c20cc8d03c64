/*
 * Reuses the inherited assistance repository behaviour, setting only the assistance area to
 * "auto".
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class MobilityRepository : AssistanceRepository, IMobilityRepository
    {
        public MobilityRepository()
            : base()
        {
            assistanceArea = "auto";
        }
    }
}
