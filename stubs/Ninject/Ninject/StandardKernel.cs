// Stand-in for Ninject's StandardKernel: a working container that loads modules, builds bound types through
// their constructors (implicit self-binding of concrete classes), keeps singletons and fills [Inject] properties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Activation;
using Ninject.Modules;
using Ninject.Parameters;
using Ninject.Syntax;

namespace Ninject
{
    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, List<Binding>> bindings = new Dictionary<Type, List<Binding>>();

        [ThreadStatic]
        private static HashSet<Type> activating;

        public StandardKernel(params INinjectModule[] modules)
        {
            foreach (var module in modules ?? new INinjectModule[0])
            {
                module.OnLoad(this);
                foreach (var binding in (module as NinjectModule)?.Bindings ?? new List<Binding>())
                {
                    if (!bindings.TryGetValue(binding.Service, out var list))
                        bindings[binding.Service] = list = new List<Binding>();
                    list.Add(binding);
                }
            }
        }

        public object Resolve(Type service, IParameter[] parameters)
        {
            if (bindings.TryGetValue(service, out var list))
            {
                if (list.Count > 1)
                    throw new ActivationException($"Error activating {service.Name}: more than one matching bindings are available.");
                return Activate(list[0], parameters);
            }

            if (IsSelfBindable(service))
                return Create(service, parameters);

            throw new ActivationException($"Error activating {service.Name}: no matching bindings are available, and the type is not self-bindable.");
        }

        public void Inject(object instance, params IParameter[] parameters)
        {
            var properties = instance.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.CanWrite && p.IsDefined(typeof(InjectAttribute), true));

            foreach (var property in properties)
                property.SetValue(instance, Resolve(property.PropertyType, parameters));
        }

        private object Activate(Binding binding, IParameter[] parameters)
        {
            lock (binding)
            {
                if (binding.Singleton && binding.Instance != null)
                    return binding.Instance;

                var instance = binding.Method != null
                    ? binding.Method(new Context { Kernel = this, Service = binding.Service, Parameters = parameters })
                    : Create(binding.Implementation, parameters);

                if (binding.Singleton)
                    binding.Instance = instance;

                return instance;
            }
        }

        private object Create(Type type, IParameter[] parameters)
        {
            activating = activating ?? new HashSet<Type>();
            if (!activating.Add(type))
                throw new ActivationException($"Error activating {type.Name}: a cyclical dependency was detected.");

            try
            {
                var context = new Context { Kernel = this, Service = type, Parameters = parameters };
                var constructor = type.GetConstructors()
                    .OrderByDescending(c => c.IsDefined(typeof(InjectAttribute), true))
                    .ThenByDescending(c => c.GetParameters().Length)
                    .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p, parameters)));

                if (constructor == null)
                    throw new ActivationException($"Error activating {type.Name}: no constructor can be satisfied.");

                var arguments = constructor.GetParameters().Select(p => ResolveArgument(p, parameters, context)).ToArray();
                var instance = constructor.Invoke(arguments);
                Inject(instance, parameters);
                return instance;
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

        private bool CanResolve(ParameterInfo parameter, IParameter[] parameters)
        {
            return FindParameter(parameter, parameters) != null
                || bindings.ContainsKey(parameter.ParameterType)
                || IsSelfBindable(parameter.ParameterType)
                || parameter.HasDefaultValue;
        }

        private object ResolveArgument(ParameterInfo parameter, IParameter[] parameters, IContext context)
        {
            var given = FindParameter(parameter, parameters);
            if (given != null)
                return given.GetValue(context);

            if (parameter.HasDefaultValue && !bindings.ContainsKey(parameter.ParameterType))
                return parameter.DefaultValue;

            return Resolve(parameter.ParameterType, null);
        }

        private static IParameter FindParameter(ParameterInfo parameter, IParameter[] parameters)
        {
            return parameters?.FirstOrDefault(p => p.Name == parameter.Name);
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && type != typeof(string);
        }
    }
}
