// Stand-in for the platform's type TorveNor.Utilities.ServicesHolder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Utilities
{
    /// <summary>The platform's services by contract: those registered here, else the loaded class that [AutoRegisterService] registers for the contract (made once).</summary>
    public static class ServicesHolder
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static void RegisterService(Type contract, object service)
        {
            lock (services)
            {
                services[contract] = service;
            }
        }

        public static bool ContainsService(Type contract)
        {
            lock (services)
            {
                return services.ContainsKey(contract);
            }
        }

        public static T GetService<T>() where T : class
        {
            return GetService(typeof(T)) as T;
        }

        /// <summary>The service registered for the contract; when there is none, the one <paramref name="create"/> makes, registered.</summary>
        public static T GetService<T>(Func<T> create) where T : class
        {
            lock (services)
            {
                object service;
                if (services.TryGetValue(typeof(T), out service))
                    return (T)service;
                T created = create();
                services[typeof(T)] = created;
                return created;
            }
        }

        public static object GetService(Type contract)
        {
            lock (services)
            {
                object service;
                if (services.TryGetValue(contract, out service))
                {
                    return service;
                }
                Type implementation = FindRegisteredImplementation(contract);
                if (implementation == null)
                {
                    return null;
                }
                service = Activator.CreateInstance(implementation, true);
                services[contract] = service;
                return service;
            }
        }

        private static Type FindRegisteredImplementation(Type contract)
        {
            foreach (Assembly assembly in TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.LoadedAssembliesNewestBucketsFirst().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    if (!type.IsClass || type.IsAbstract || !contract.IsAssignableFrom(type))
                        continue;
                    AutoRegisterServiceAttribute attribute = (AutoRegisterServiceAttribute)Attribute.GetCustomAttribute(type, typeof(AutoRegisterServiceAttribute));
                    if (attribute != null && (attribute.Contract == null || attribute.Contract == contract))
                        return type;
                }
            }
            return null;
        }
    }
}
