using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using NUnit.Framework;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace TorveNor.Design.Flow.InterceptorRules.Tests
{
    /// <summary>
    /// The interceptor-rules module as the host loads it, on a fresh database. Its licence check
    /// refuses it in the host (no licence), so the fixture runs the code behind the check: the
    /// module's initializers, and its service hosted with the host's plumbing on a free port of
    /// 127.0.0.1, called through 065's client. Flows with an interceptor step are stored in a
    /// designer project folder, as the designer stores them.
    /// </summary>
    [SetUpFixture]
    public class InterceptorFixture
    {
        public const string ProjectFolderId = "INTERCEPTOR TEST PROJECT";

        private static ServiceHost service;

        public static ModuleHost Host { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "interceptors-" + Guid.NewGuid() + ".db"));
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);

            // The module's initializers, as the host runs them for a licensed module.
            foreach (Type type in typeof(InterceptorRuleStep).Assembly.GetTypes().Where(t => typeof(IInitializable).IsAssignableFrom(t) && !t.IsAbstract))
                ((IInitializable)Activator.CreateInstance(type, true)).Initialize();
            service = new ServiceHost(typeof(InterceptorRuleService), new Uri(ServiceClientFactory.BaseUrl + "InterceptorRuleService"));
            service.AddServiceEndpoint(typeof(IInterceptorRuleService), ServiceClientFactory.Binding, "");
            service.Description.Behaviors.Add(new PlatformServiceBehavior());
            service.Open();

            FolderService.Instance.CreateRootFolder(new SystemUserContext(), ProjectFolderId, "Interceptor Tests", typeof(DesignerProjectFolder).FullName);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (service != null)
                service.Abort();
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Stores a flow (start, an interceptor step, an end for each of its paths) that takes these
        /// inputs; gives the flow's and the step's ids.
        /// </summary>
        public static InterceptorFlow NewFlow(Action<InterceptorRuleStep> setUp, params FlowInputDataDescription[] inputs)
        {
            string name = "Flow " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string flowId = ConfigurationStorageService.Instance.CreateFlow(new SystemUserContext(), ProjectFolderId, name);
            Flow flow = new Flow(name) { Input = inputs };
            FlowStep start = flow.AddStep(new FlowStep(new StartStep()));
            InterceptorRuleStep interceptor = new InterceptorRuleStep { DefaultOutcomePath = "Change" };
            setUp?.Invoke(interceptor);
            FlowStep step = flow.AddStep(new FlowStep(interceptor) { Name = "Check Order" });
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, step, 3);
            foreach (string path in interceptor.OutcomePaths.Concat(interceptor.CancelOutcomePaths))
            {
                FlowStep end = flow.AddStep(new FlowStep(new EndStep(path)));
                flow.AddStepConnection(step, path, 1, end, 3);
            }
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), flowId), WritableHelper.Write(flow));
            return new InterceptorFlow { FlowId = flowId, StepId = step.Id };
        }

        /// <summary>A flow of the order inputs (Customer, Amount, Order).</summary>
        public static InterceptorFlow NewOrderFlow(Action<InterceptorRuleStep> setUp = null)
        {
            return NewFlow(setUp,
                new FlowInputDataDescription("Customer", false, true, new DecisionsNativeType(typeof(string))),
                new FlowInputDataDescription("Amount", false, true, new DecisionsNativeType(typeof(decimal))),
                new FlowInputDataDescription("Order", false, true, new DecisionsNativeType(typeof(Order))));
        }

        /// <summary>Runs the stored flow on the data; gives its run.</summary>
        public static PrimaryFlowTrackingData Run(InterceptorFlow flow, params object[] namesAndValues)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                data[(string)namesAndValues[i]] = namesAndValues[i + 1];
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                return FlowEngine.Start(FlowEngine.GetFlow(flow.FlowId), new FlowStateData(data), false, Guid.NewGuid().ToString());
            }
        }

        /// <summary>Adds a rule (its statements on the data) with a handler to a rule folder, as the designer saves one.</summary>
        public static string AddRule(string folderId, string name, AbstractInterceptorRuleHandler handler, params RuleStatement[] statements)
        {
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                string id = ConfigurationStorageService.Instance.CreateRuleFromTemplateAndBehavior(new SystemUserContext(), folderId, name, null, typeof(InterceptorRuleBehavior).FullName);
                ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), id);
                Rule rule = RuleEngine.LoadRuleByID(id, true, false);
                rule.Statements = statements;
                registration.ElementAttribute = new[] { ElementType.InterceptorRule, ElementType.Rule };
                registration.ExtensionData = handler;
                ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(rule));
                return id;
            }
        }

        /// <summary>The rule folder of a flow's interceptor step (made, with its default rule, the first time).</summary>
        public static string RuleFolder(InterceptorFlow flow)
        {
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                return InterceptorRuleEngine.EnsureInterceptorRuleFolder(flow.FlowId, flow.StepId);
            }
        }

        /// <summary>Takes the folder's default rule (which intercepts everything) out, so the rules a test adds decide.</summary>
        public static string RuleFolderWithoutDefault(InterceptorFlow flow)
        {
            string folderId = RuleFolder(flow);
            foreach (ElementRegistration rule in ConfigurationStorageService.Instance.GetByFolderID(new SystemUserContext(), folderId).Where(r => r.Name == "Default Rule"))
            {
                rule.Enabled = false;
                ConfigurationStorageService.Instance.Save(new SystemUserContext(), rule);
            }
            return folderId;
        }

        public static RuleStatement When(string dataName, RuleVerb verb, object value = null)
        {
            return new RuleStatement(dataName, verb, value);
        }
    }

    public class InterceptorFlow
    {
        public string FlowId { get; set; }

        public string StepId { get; set; }
    }

    /// <summary>Flow data of the tests.</summary>
    public class Order
    {
        public string Number { get; set; }

        public decimal Total { get; set; }

        public OrderLine[] Lines { get; set; }
    }

    public class OrderLine
    {
        public string Product { get; set; }

        public int Quantity { get; set; }
    }
}
