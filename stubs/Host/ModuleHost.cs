// Stand-in for the platform's module loader: finds the module assemblies in a folder, runs each
// module's licence check and initializers, and registers its steps and services from their
// attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using TorveNor.Design.Flow;
using TorveNor.LicensingCore;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Host
{
    public class Module
    {
        public Module(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; private set; }

        public string Name
        {
            get { return Assembly.GetName().Name; }
        }

        /// <summary>Why the module was not started, or null once it started.</summary>
        public string Refusal { get; internal set; }
    }

    public class RegisteredService
    {
        public string Name { get; internal set; }

        public Type Contract { get; internal set; }

        public Type Implementation { get; internal set; }
    }

    public class ModuleHost
    {
        private const string PlatformAssembly = "TorveNor";

        private ModuleHost()
        {
            Modules = new List<Module>();
            Steps = new List<FlowStep>();
            Services = new List<RegisteredService>();
        }

        public List<Module> Modules { get; private set; }

        public List<FlowStep> Steps { get; private set; }

        public List<RegisteredService> Services { get; private set; }

        /// <summary>
        /// Loads every assembly in the folder that is built against the platform, and starts each
        /// module that its licence check lets through.
        /// </summary>
        public static ModuleHost Start(string folder)
        {
            ModuleHost host = new ModuleHost();
            foreach (string file in Directory.GetFiles(folder).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")).OrderBy(f => f))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                if (assembly != Assembly.GetExecutingAssembly()
                    && assembly.GetReferencedAssemblies().Any(r => r.Name == PlatformAssembly))
                {
                    host.Modules.Add(host.StartModule(assembly));
                }
            }
            return host;
        }

        /// <summary>
        /// Hosts each registered service over the platform's binding at its base URL + its name.
        /// </summary>
        public List<ServiceHost> OpenServices()
        {
            List<ServiceHost> serviceHosts = new List<ServiceHost>();
            foreach (RegisteredService service in Services)
            {
                ServiceHost serviceHost = new ServiceHost(service.Implementation, new Uri(ServiceClientFactory.BaseUrl + service.Name));
                serviceHost.Description.Name = service.Name;
                serviceHost.AddServiceEndpoint(service.Contract, ServiceClientFactory.Binding, "");
                serviceHost.Description.Behaviors.Add(new PlatformServiceBehavior());
                serviceHost.Open();
                serviceHosts.Add(serviceHost);
            }
            return serviceHosts;
        }

        public FlowStep FindStep(string name)
        {
            return Steps.FirstOrDefault(s => s.Name == name);
        }

        private Module StartModule(Assembly assembly)
        {
            Module module = new Module(assembly);
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            // A static class is abstract too: it registers method steps but is never created.
            Type[] classes = types.Where(t => t.IsClass && !t.ContainsGenericParameters).ToArray();
            Type[] creatable = classes.Where(t => !t.IsAbstract).ToArray();
            try
            {
                foreach (Type type in creatable.Where(t => typeof(IModuleLicense).IsAssignableFrom(t)))
                {
                    ((IModuleLicense)FlowStep.CreateInstance(type)).ValidateLicenseData(
                        LicensePolicyRegistry.IsPlatformOnTempLicense, LicensePolicyRegistry.ModuleLicenses);
                }
                foreach (Type type in creatable.Where(t => typeof(IInitializable).IsAssignableFrom(t) || typeof(IInitializableService).IsAssignableFrom(t)))
                {
                    // A class that is both has one Initialize, run once.
                    object initializer = FlowStep.CreateInstance(type);
                    if (initializer is IInitializable)
                    {
                        ((IInitializable)initializer).Initialize();
                    }
                    else
                    {
                        ((IInitializableService)initializer).Initialize();
                    }
                }
            }
            catch (Exception e)
            {
                module.Refusal = (e is TargetInvocationException ? e.InnerException : e).Message;
                return module;
            }

            foreach (Type type in classes)
            {
                AutoRegisterStepAttribute step = type.GetCustomAttribute<AutoRegisterStepAttribute>();
                if (step != null && !type.IsAbstract && typeof(ISyncStep).IsAssignableFrom(type))
                {
                    Steps.Add(new FlowStep(step.Name, step.Categories, type));
                }
                AutoRegisterMethodsOnClassAttribute methods = type.GetCustomAttribute<AutoRegisterMethodsOnClassAttribute>();
                if (methods != null && methods.Register)
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName))
                    {
                        Steps.Add(new FlowStep(methods.Categories, method));
                    }
                }
                AutoRegisterServiceAttribute service = type.GetCustomAttribute<AutoRegisterServiceAttribute>();
                if (service != null && !type.IsAbstract)
                {
                    Services.Add(new RegisteredService { Name = service.Name, Contract = service.Contract ?? type, Implementation = type });
                }
            }
            return module;
        }
    }
}
