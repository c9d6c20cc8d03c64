// Stand-in for Ninject's IParameter: the type of the parameters ServiceLocator.Get takes; the code makes none.
namespace Ninject.Parameters
{
    public interface IParameter
    {
    }
}
