/*
 * Starts a module host for the tests on a new temporary database, with free loopback ports, and
 * makes the root project folder that every set goes in. NewSet runs that folder's "New Rule/Flow
 * Set" action and stores the set's configured extension data. AddRule and AddFlow then build
 * elements in the set and write them back to configuration storage, and RunSet runs a set step
 * with the inputs made by In. Start must finish before any helper runs, since all of them rely on
 * Host and the project folder. FailStep gives flows a step that throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Decisions.FlowSets;
using Decisions.FlowSets.Actions;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Host;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace Decisions.FlowSets.Tests
{
    /// <summary>
    /// The host with the flow/rule-set module beside the tests, on a fresh database, its services
    /// on a free port of 127.0.0.1; and rule/flow sets made the way the module's actions make them.
    /// </summary>
    [SetUpFixture]
    public class FlowSetFixture
    {
        /// <summary>
        /// Id of the root folder made in Start; NewSetAction and NewSet look it up, so it must
        /// exist before they run.
        /// </summary>
        public const string ProjectFolderId = "FLOW SET TEST PROJECT";

        /// <summary>
        /// Stays null if Start throws before OpenServices returns, which Stop allows for.
        /// </summary>
        private static List<ServiceHost> services;

        public static ModuleHost Host { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // A GUID in the file name gives each run its own database file under the temp folder.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "flowsets-" + Guid.NewGuid() + ".db"));
            // FreePort is called separately for the API address, the agent socket and the agent
            // hub URL.
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            // The agent server module (where the platform's client events are) starts its endpoints too.
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_SOCKET_PORT", FreePort().ToString());
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_HUB_URL", "http://127.0.0.1:" + FreePort() + "/decisions/agenthub");
            // The host is started from the test directory, where the module sits beside the tests.
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            // Kept so Stop can abort each opened host.
            services = Host.OpenServices();
            // The folder is made as a designer project folder, and NewSetAction asks the action
            // factory for this folder's actions.
            FolderService.Instance.CreateRootFolder(new SystemUserContext(), ProjectFolderId, "Flow Set Tests", typeof(DesignerProjectFolder).FullName);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // The empty fallback keeps teardown from throwing when Start failed before services
            // was assigned.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
            {
                service.Abort();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the caller can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The project folder's "New Rule/Flow Set" action, as the module's action factory offers it.</summary>
        public static GetStringAction NewSetAction()
        {
            Folder project = FolderService.Instance.GetByID(new SystemUserContext(), ProjectFolderId);
            // Single throws if the factory offers no action with this name, or more than one.
            return EntityActionFactoriesHolder.GetInstance()
                .GetActions(new SystemUserContext(), new EntityActionType[0], typeof(Folder), project, ProjectFolderId)
                .OfType<GetStringAction>()
                .Single(a => a.Name == "New Rule/Flow Set");
        }

        /// <summary>Makes a set with "New Rule/Flow Set", sets it up, and gives its folder's id.</summary>
        public static string NewSet(Action<FlowSetTemplateFolderData> setUp)
        {
            // A GUID in the name keeps sets from different tests apart inside the one project
            // folder.
            string name = "Set " + Guid.NewGuid();
            NewSetAction().Method(new SystemUserContext(), ProjectFolderId, name);
            // The action's result is not used, so the new folder is found again by its parent and
            // name.
            Folder set = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), ProjectFolderId, name);
            FlowSetTemplateFolderData data = set.GetExtensionData<FlowSetTemplateFolderData>();
            // setUp changes the extension data in place, and nothing is kept until Store writes
            // it.
            setUp(data);
            new DynamicORM().Store(data);
            return set.FolderID;
        }

        public static FlowInputDataDescription Input(string name, Type type, bool canBeNull = false)
        {
            return new FlowInputDataDescription(name, false, canBeNull, new DecisionsNativeType(type));
        }

        /// <summary>Adds a rule to a set (as its "Add Rule" dialog does) and gives it its statements.</summary>
        public static string AddRule(string setId, SetElementType type, string name, Action<Rule> define)
        {
            // The element is created through the same call the dialog uses, then loaded as a rule.
            // define edits it, and the whole rule is serialized over its stored configuration.
            string id = SetElementActions.CreateSetElement(type, name, setId);
            Rule rule = RuleEngine.LoadRuleByID(id, true, false);
            define(rule);
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), id), WritableHelper.Write(rule));
            return id;
        }

        /// <summary>Adds a flow to a set (as its "Add Flow" dialog does): its steps, then an end returning ResultData from a flow value.</summary>
        public static string AddFlow(string setId, SetElementType type, string name, string resultDataFrom, params object[] steps)
        {
            string id = SetElementActions.CreateSetElement(type, name, setId);
            Flow flow = FlowEngine.LoadFlowByID(id, true, false);
            // A new flow is expected to hold exactly one start and one end; Single throws
            // otherwise. The end is removed so the given steps can be chained between the two.
            FlowStep start = flow.GetStepsOfType(typeof(StartStep)).Single();
            FlowStep end = flow.GetStepsOfType(typeof(EndStep)).Single();
            flow.RemoveStep(end);
            FlowStep previous = start;
            // The chain begins at the start step's done outcome.
            string outcome = StartStep.DONE_OUTCOME;
            foreach (object step in steps)
            {
                FlowStep next = new FlowStep(step);
                flow.AddStep(next);
                flow.AddStepConnection(previous, outcome, 1, next, 3);
                previous = next;
                // Only each step's first outcome is linked onward. A FailStep, for example,
                // continues from "Done", its only outcome.
                outcome = next.OutcomeScenarios[0].ExitPointName;
            }
            EndStep endStep = new EndStep();
            // With a null resultDataFrom the end step gets no input definitions, so the flow
            // returns no ResultData.
            if (resultDataFrom != null)
            {
                endStep.InputDataDefinitions = new[] { new EndStepDataDescription { Name = "ResultData", FlowDataName = resultDataFrom, Type = new DecisionsNativeType(typeof(object)) } };
            }
            end = new FlowStep(endStep);
            flow.AddStep(end);
            flow.AddStepConnection(previous, outcome, 1, end, 3);
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), id), WritableHelper.Write(flow));
            return id;
        }

        /// <summary>Runs a set's step ("Run Rule Set" or "Run Flow/Rule Set") through the host with these inputs.</summary>
        public static ResultData RunSet(string step, string setId, params KeyValuePair<string, object>[] inputs)
        {
            // ToDictionary throws on two inputs with the same name. TemplateId then overwrites any
            // input of that name, so it always points at setId.
            Dictionary<string, object> values = inputs.ToDictionary(i => i.Key, i => i.Value);
            values["TemplateId"] = setId;
            return Host.FindStep(step).Run(values);
        }

        public static KeyValuePair<string, object> In(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }

        public static string[] Names(object results)
        {
            // Throws if results is not an AbstractFlowSetReturn array. The names are sorted so
            // tests can compare them regardless of order.
            return ((AbstractFlowSetReturn[])results).Select(r => r.Name).OrderBy(n => n).ToArray();
        }
    }

    /// <summary>A step that fails.</summary>
    [Writable]
    public class FailStep : ISyncStep
    {
        public OutcomeScenarioData[] OutcomeScenarios
        {
            // The single "Done" outcome lets AddFlow chain a step after this one, even though Run
            // never completes.
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            throw new InvalidOperationException("this flow fails");
        }
    }
}
