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

        /// <summary>Whether Refusal is a licence check's (LicensePolicyExceededException), not another error of the start.</summary>
        public bool RefusedByLicence { get; internal set; }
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
            // The types defined at run time (stored code buckets), against the modules loaded.
            try
            {
                TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.BuildAndCompileAllCodeBuckets();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Code buckets not compiled: {0}", e.Message);
            }
            host.AddFactorySteps();
            host.AddPlatformServices();
            return host;
        }

        /// <summary>
        /// The service contract a service class is hosted on when its registration names none: the
        /// class itself if it is one, else the one service contract interface it implements.
        /// </summary>
        private static Type ContractOf(Type type)
        {
            if (type.GetCustomAttribute<ServiceContractAttribute>() != null)
            {
                return type;
            }
            Type[] contracts = type.GetInterfaces().Where(i => i.GetCustomAttribute<ServiceContractAttribute>() != null).ToArray();
            return contracts.FirstOrDefault(c => !contracts.Any(other => other != c && c.IsAssignableFrom(other))) ?? type;
        }

        /// <summary>The platform's own services (such as ServiceFetcher), hosted beside the modules' services.</summary>
        private void AddPlatformServices()
        {
            Type[] types;
            try
            {
                types = typeof(ServiceClientFactory).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (Type type in types.Where(t => t.IsClass && !t.IsAbstract))
            {
                AutoRegisterServiceAttribute service = type.GetCustomAttribute<AutoRegisterServiceAttribute>();
                if (service != null)
                {
                    Services.Add(new RegisteredService { Name = service.Name, Contract = service.Contract ?? ContractOf(type), Implementation = type });
                }
            }
        }

        /// <summary>
        /// Registers the steps of the step factories that the started modules registered
        /// (FlowEditService.RegisterModuleBasedFlowStepFactory), walking each factory's category
        /// tree; a step is listed under the path of categories it was found at.
        /// </summary>
        private void AddFactorySteps()
        {
            foreach (BaseFlowEntityFactory factory in Design.Flow.Service.FlowEditService.ModuleBasedFlowStepFactories)
            {
                try
                {
                    foreach (string root in factory.GetRootCategories(null, null))
                    {
                        AddFactorySteps(factory, new[] { root });
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Steps of {0} not listed: {1}", factory.GetType().FullName, e.Message);
                }
            }
        }

        private void AddFactorySteps(BaseFlowEntityFactory factory, string[] nodes)
        {
            foreach (FlowStepToolboxInformation step in factory.GetStepsInformation(nodes, null, null) ?? new FlowStepToolboxInformation[0])
            {
                string stepId = step.StepId;
                Steps.Add(new FlowStep(step.Name, nodes, () => factory.CreateStep(nodes, stepId, new StepCreationInfo())));
            }
            foreach (string category in factory.GetSubCategories(nodes, null, null) ?? new string[0])
            {
                AddFactorySteps(factory, nodes.Concat(new[] { category }).ToArray());
            }
        }

        /// <summary>
        /// Hosts each registered service over the platform's binding at its base URL + its name.
        /// </summary>
        public List<ServiceHost> OpenServices()
        {
            List<ServiceHost> serviceHosts = new List<ServiceHost>();
            foreach (RegisteredService service in Services)
            {
                // A name with spaces ("Initial Landing") is hosted without them, where its clients call it.
                ServiceHost serviceHost = new ServiceHost(service.Implementation, new Uri(ServiceClientFactory.BaseUrl + service.Name.Replace(" ", "")));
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
                Exception cause = e is TargetInvocationException ? e.InnerException : e;
                module.Refusal = cause.Message;
                module.RefusedByLicence = cause is LicensePolicyExceededException;
                return module;
            }

            foreach (Type type in classes)
            {
                AutoRegisterStepAttribute step = type.GetCustomAttribute<AutoRegisterStepAttribute>();
                if (step != null && !type.IsAbstract && (typeof(ISyncStep).IsAssignableFrom(type) || typeof(IAsyncStep).IsAssignableFrom(type)))
                {
                    Steps.Add(new FlowStep(step.Name, step.Categories, type));
                }
                AutoRegisterMethodsOnClassAttribute methods = type.GetCustomAttribute<AutoRegisterMethodsOnClassAttribute>();
                if (methods != null)
                {
                    // Register(false) registers only the methods marked [AutoRegisterMethod].
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(m => !m.IsSpecialName && !m.IsDefined(typeof(ExcludeMethodOnAutoRegisterAttribute))
                            && (methods.Register || m.IsDefined(typeof(AutoRegisterMethodAttribute)))))
                    {
                        Steps.Add(new FlowStep(methods.Categories, method));
                    }
                }
                AutoRegisterServiceAttribute service = type.GetCustomAttribute<AutoRegisterServiceAttribute>();
                if (service != null && !type.IsAbstract)
                {
                    Services.Add(new RegisteredService { Name = service.Name, Contract = service.Contract ?? ContractOf(type), Implementation = type });
                }
            }
            return module;
        }
    }
}
