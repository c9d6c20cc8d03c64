/*
 * Minimal command abstraction: one parameterless action with no return value.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ICommand
    {
        void Execute();
    }
}
