// Stand-in for FreshMvvm's IoC container (FreshIOC.Container: Register of an instance, Resolve). One static
// container, so what the Android head (003) registers is what the shared app (002) resolves.
using System;
using System.Collections.Generic;

namespace FreshMvvm
{
    public interface IFreshIOC
    {
        void Register<RegisterType>(RegisterType instance)
            where RegisterType : class;

        ResolveType Resolve<ResolveType>()
            where ResolveType : class;
    }

    public static class FreshIOC
    {
        public static IFreshIOC Container { get; } = new FreshIOCContainer();
    }

    /// <summary>
    /// Thrown by Resolve for a type nothing was registered for.
    /// </summary>
    public class ResolutionException : Exception
    {
        public ResolutionException(Type type)
            : base("Unable to resolve type: " + type.FullName)
        {
        }
    }

    class FreshIOCContainer : IFreshIOC
    {
        readonly object gate = new object();
        readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public void Register<RegisterType>(RegisterType instance)
            where RegisterType : class
        {
            lock (gate)
                instances[typeof(RegisterType)] = instance;
        }

        public ResolveType Resolve<ResolveType>()
            where ResolveType : class
        {
            lock (gate)
            {
                if (instances.TryGetValue(typeof(ResolveType), out var instance))
                    return (ResolveType)instance;
            }
            throw new ResolutionException(typeof(ResolveType));
        }
    }
}
