// Stand-in for Ninject's IContext: what a ToMethod factory receives.
namespace Ninject.Activation
{
    public interface IContext
    {
        IKernel Kernel { get; }
    }

    internal class Context : IContext
    {
        public IKernel Kernel { get; set; }
    }
}
