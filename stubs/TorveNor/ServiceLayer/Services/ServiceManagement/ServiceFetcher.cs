// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.ServiceFetcher.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>
    /// The platform's service that each instance hosts beside the modules' services: it describes
    /// the binding the instance's services are hosted on (ServiceClientFactory.Binding).
    /// </summary>
    [AutoRegisterService("ServiceFetcher", typeof(IServiceFetcher))]
    public class ServiceFetcher : IServiceFetcher
    {
        /// <summary>The services of the loaded modules and of the platform: every class registered with [AutoRegisterService].</summary>
        public InstalledService[] GetAllServices()
        {
            System.Collections.Generic.List<InstalledService> services = new System.Collections.Generic.List<InstalledService>();
            foreach (System.Reflection.Assembly assembly in TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.LoadedAssembliesNewestBucketsFirst())
            {
                if (assembly.IsDynamic || (assembly != typeof(ServiceFetcher).Assembly && !System.Linq.Enumerable.Any(assembly.GetReferencedAssemblies(), r => r.Name == typeof(ServiceFetcher).Assembly.GetName().Name)))
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException e)
                {
                    types = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(e.Types, t => t != null));
                }
                foreach (Type type in types)
                {
                    AutoRegisterServiceAttribute registration = (AutoRegisterServiceAttribute)Attribute.GetCustomAttribute(type, typeof(AutoRegisterServiceAttribute), false);
                    if (registration != null && type.IsClass && !type.IsAbstract)
                    {
                        services.Add(new InstalledService
                        {
                            ServiceName = registration.Name,
                            ContractName = (registration.Contract ?? type).FullName,
                            InstanceTypeName = type.AssemblyQualifiedName
                        });
                    }
                }
            }
            return services.ToArray();
        }

        public BindingDefinition GetBindingDefinition(BindingType bindingType)
        {
            BasicHttpBinding binding = ServiceClientFactory.Binding as BasicHttpBinding;
            if (bindingType != BindingType.BasicHttp || binding == null)
            {
                throw new NotSupportedException(string.Format("This instance hosts no {0} endpoint.", bindingType));
            }
            return new BasicHttpBindingDefinition
            {
                SecurityMode = (BasicHttpSecurityType)Enum.Parse(typeof(BasicHttpSecurityType), binding.Security.Mode.ToString()),
                MaxReceivedMessageSize = binding.MaxReceivedMessageSize,
                MaxArrayLength = binding.ReaderQuotas.MaxArrayLength,
                ReceiveTimeout = binding.ReceiveTimeout
            };
        }
    }
}
