// Stand-in for Ninject's bindings and binding syntax: To, ToMethod and InSingletonScope.
using System;
using Ninject.Activation;

namespace Ninject.Syntax
{
    internal class Binding
    {
        public Binding(Type service)
        {
            Service = service;
        }

        public Type Service { get; }

        public Type Implementation { get; set; }

        public Func<IContext, object> Method { get; set; }

        public bool Singleton { get; set; }

        public object Instance { get; set; }
    }

    public interface IBindingInSyntax<T>
    {
        IBindingInSyntax<T> InSingletonScope();
    }

    public interface IBindingToSyntax<T>
    {
        IBindingInSyntax<TImplementation> To<TImplementation>() where TImplementation : T;

        IBindingInSyntax<T> ToMethod(Func<IContext, T> method);
    }

    internal class BindingBuilder<T> : IBindingToSyntax<T>, IBindingInSyntax<T>
    {
        private readonly Binding binding;

        public BindingBuilder(Binding binding)
        {
            this.binding = binding;
        }

        public IBindingInSyntax<TImplementation> To<TImplementation>() where TImplementation : T
        {
            binding.Implementation = typeof(TImplementation);
            return new BindingBuilder<TImplementation>(binding);
        }

        public IBindingInSyntax<T> ToMethod(Func<IContext, T> method)
        {
            binding.Method = context => method(context);
            return this;
        }

        public IBindingInSyntax<T> InSingletonScope()
        {
            binding.Singleton = true;
            return this;
        }
    }
}
