namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    /// <summary>
    /// Assistance for vehicles; it calls the same services as IAssistanceRepository.
    /// </summary>
    public interface IMobilityRepository : IAssistanceRepository
    {
    }
}
