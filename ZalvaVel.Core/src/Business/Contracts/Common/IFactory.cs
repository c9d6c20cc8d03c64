namespace ZalvaVel.Core.Business.Contracts.Common
{
    /// <summary>
    /// Marks the classes that build fixed lists of items.
    /// </summary>
    public interface IFactory
    {
    }
}
