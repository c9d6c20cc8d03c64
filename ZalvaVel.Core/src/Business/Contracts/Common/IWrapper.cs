namespace ZalvaVel.Core.Business.Contracts.Common
{
    /// <summary>
    /// Marks the classes that wrap a value for the domain layer.
    /// </summary>
    public interface IWrapper
    {
    }
}
