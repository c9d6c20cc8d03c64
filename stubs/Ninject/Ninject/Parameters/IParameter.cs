// Stand-in for Ninject's IParameter: a named value handed to a constructor being activated.
using Ninject.Activation;

namespace Ninject.Parameters
{
    public interface IParameter
    {
        string Name { get; }

        object GetValue(IContext context);
    }
}
