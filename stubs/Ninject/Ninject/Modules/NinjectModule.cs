// Stand-in for Ninject's INinjectModule and NinjectModule: modules whose Load declares bindings.
using System.Collections.Generic;
using Ninject.Syntax;

namespace Ninject.Modules
{
    public interface INinjectModule
    {
        void OnLoad(IKernel kernel);
    }

    public abstract class NinjectModule : INinjectModule
    {
        internal readonly List<Binding> Bindings = new List<Binding>();

        public IKernel Kernel { get; private set; }

        public abstract void Load();

        public void OnLoad(IKernel kernel)
        {
            Kernel = kernel;
            Load();
        }

        public IBindingToSyntax<T> Bind<T>()
        {
            var binding = new Binding(typeof(T));
            Bindings.Add(binding);
            return new BindingBuilder<T>(binding);
        }
    }
}
