/*
 * Stores a minimal flow as a configuration element on the server, then asks the agent to run it by
 * its registration id. It also checks that an id with no stored flow comes back as an error.
 */
using System;
using NUnit.Framework;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace QuanoLin.Tests
{
    /// <summary>An agent flow: stored on the server, loaded and run by the agent, its outcome posted back.</summary>
    [TestFixture]
    public class FlowTests
    {
        /// <summary>
        /// Full handler type name sent as the instruction's handler.
        /// </summary>
        private const string Handler = "Decisions.Agent.Handlers.RunAgentFlowHandler";

        [Test]
        public void The_agent_runs_a_stored_flow_and_posts_its_result_and_an_unknown_flow_is_an_error()
        {
            // The smallest runnable flow: a start step connected to an end step.
            Flow flow = new Flow("Agent flow");
            FlowStep start = new FlowStep(new StartStep());
            FlowStep end = new FlowStep(new EndStep());
            flow.AddStep(start);
            flow.AddStep(end);
            // The start step's done outcome is wired to the end step, so the run reaches the end
            // with nothing in between.
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, end, 3);
            // The registration marks the element as a flow and files it in the AGENT TEST FLOWS
            // folder. Saving it fills ComponentRegistrationId, which is used below.
            ElementRegistration registration = new ElementRegistration { Name = "Agent flow", ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "AGENT TEST FLOWS" };
            // The flow is serialized with WritableHelper.Write and stored as the element's
            // configuration data.
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));

            // __flowId is the id the save produced. The extra input "x" is passed as flow data,
            // and success means an answer arrived at all.
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handler, new DataPair("__flowId", registration.ComponentRegistrationId), new DataPair("input", "x"));
            Assert.That(result, Is.Not.Null);

            // An id with no stored flow must come back as an error, not as an empty result.
            Assert.Throws<Exception>(() => AgentServerFixture.Instruct(Handler, new DataPair("__flowId", "no-such-flow")));
        }
    }
}
