namespace ZalvaVel.Core.Business.Contracts.Common
{
    /// <summary>
    /// Marks the business managers.
    /// </summary>
    public interface IManager
    {
    }
}
