// Stand-in for Ninject's StandardKernel: a working container that loads modules, builds bound types through
// their constructors (implicit self-binding of concrete classes) and keeps singletons.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Activation;
using Ninject.Modules;
using Ninject.Syntax;

namespace Ninject
{
    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, List<Binding>> bindings = new Dictionary<Type, List<Binding>>();

        [ThreadStatic]
        private static HashSet<Type> activating;

        public StandardKernel(params NinjectModule[] modules)
        {
            foreach (var module in modules ?? new NinjectModule[0])
            {
                module.Load();
                foreach (var binding in module.Bindings)
                {
                    if (!bindings.TryGetValue(binding.Service, out var list))
                        bindings[binding.Service] = list = new List<Binding>();
                    list.Add(binding);
                }
            }
        }

        public object Resolve(Type service)
        {
            if (bindings.TryGetValue(service, out var list))
            {
                if (list.Count > 1)
                    throw new ActivationException($"Error activating {service.Name}: more than one matching bindings are available.");
                return Activate(list[0]);
            }

            if (IsSelfBindable(service))
                return Create(service);

            throw new ActivationException($"Error activating {service.Name}: no matching bindings are available, and the type is not self-bindable.");
        }

        /// <summary>
        /// Fills the members an object marks for injection: no type of the code marks any, so there is nothing to fill.
        /// </summary>
        public void Inject(object instance)
        {
        }

        private object Activate(Binding binding)
        {
            lock (binding)
            {
                if (binding.Singleton && binding.Instance != null)
                    return binding.Instance;

                var instance = binding.Method != null
                    ? binding.Method(new Context { Kernel = this })
                    : Create(binding.Implementation);

                if (binding.Singleton)
                    binding.Instance = instance;

                return instance;
            }
        }

        private object Create(Type type)
        {
            activating = activating ?? new HashSet<Type>();
            if (!activating.Add(type))
                throw new ActivationException($"Error activating {type.Name}: a cyclical dependency was detected.");

            try
            {
                var constructor = type.GetConstructors()
                    .OrderByDescending(c => c.GetParameters().Length)
                    .FirstOrDefault(c => c.GetParameters().All(CanResolve));

                if (constructor == null)
                    throw new ActivationException($"Error activating {type.Name}: no constructor can be satisfied.");

                return constructor.Invoke(constructor.GetParameters().Select(ResolveArgument).ToArray());
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw new ActivationException($"Error activating {type.Name}: {ex.InnerException.Message}");
            }
            finally
            {
                activating.Remove(type);
            }
        }

        private bool CanResolve(ParameterInfo parameter)
        {
            return bindings.ContainsKey(parameter.ParameterType)
                || IsSelfBindable(parameter.ParameterType)
                || parameter.HasDefaultValue;
        }

        private object ResolveArgument(ParameterInfo parameter)
        {
            if (parameter.HasDefaultValue && !bindings.ContainsKey(parameter.ParameterType))
                return parameter.DefaultValue;

            return Resolve(parameter.ParameterType);
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && type != typeof(string);
        }
    }
}
