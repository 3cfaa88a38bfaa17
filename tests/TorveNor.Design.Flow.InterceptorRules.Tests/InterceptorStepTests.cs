/*
 * Runs flows built by InterceptorFixture through their interceptor rule step, with different kinds
 * of rule handler placed in the step's rule folder. Each test checks where the run ends and with
 * what data, and what is stored for it: the intercepted item, the history of rules that acted, the
 * waiting form and its assignment. Rule results are read from the run's final flow data under
 * RULE_OUTCOME_NAME. The stored item and its history are fetched through the ORM by folder id and
 * item id. HalveAmountStep is a sync step that one test puts into a rule flow.
 */
using System;
using System.Linq;
using Decisions.Interceptors;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.Design.Flow.InterceptorRules.Tests.InterceptorFixture;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace TorveNor.Design.Flow.InterceptorRules.Tests
{
    /// <summary>The "Interceptor Rule" step in a stored flow, with rules in its rule folder.</summary>
    [TestFixture]
    public class InterceptorStepTests
    {
        private static InterceptorRuleResults[] Results(PrimaryFlowTrackingData run)
        {
            // The cast throws if the value is not an InterceptorRuleResults array, and gives null
            // when the step stored null there, as on the cancel path.
            return (InterceptorRuleResults[])run.LastFlowStateData[InterceptorRuleStep.RULE_OUTCOME_NAME];
        }

        private static InterceptorRuleDataStorage StoredItem(InterceptorFlow flow)
        {
            // Single requires exactly one stored item in the folder, which holds because each test
            // builds a new flow and runs it once before this call.
            return new ORM<InterceptorRuleDataStorage>().Fetch(new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, RuleFolder(flow))).Single();
        }

        private static string[] HistoryOf(InterceptorRuleDataStorage item)
        {
            // Rule names are sorted so the assertions do not depend on the order in which history
            // rows come back.
            return new ORM<InterceptorRuleHistory>().Fetch(new FieldWhereCondition("data_id", QueryMatchType.Equals, item.Id)).Select(h => h.RuleName).OrderBy(n => n).ToArray();
        }

        private static string Outcome(PrimaryFlowTrackingData run)
        {
            FlowCompletedInstruction completed = run.GetLastInstruction() as FlowCompletedInstruction;
            // Unlike the Outcome helpers in the other test classes, this one fails the test,
            // naming the last instruction, when the run has not completed.
            Assert.That(completed, Is.Not.Null, "the run completes (it ended with " + run.GetLastInstruction() + ")");
            return completed.OutcomeName;
        }

        private static ChangeDataInterceptorHandler SetTo(string input, object value)
        {
            // Builds a change handler with one instruction that sets the named input to a
            // constant.
            return new ChangeDataInterceptorHandler { Instructions = new AbstractChangeInstruction[] { new ChangeDataChangeInstruction { Path = input, Mapping = new ConstantInputMapping { InputDataName = input, Value = value } } } };
        }

        [Test]
        public void With_only_the_default_rule_the_run_is_intercepted_and_waits_for_the_form()
        {
            InterceptorFlow flow = NewOrderFlow();

            PrimaryFlowTrackingData run = Run(flow, "Customer", "Ada", "Amount", 120m);

            Assert.That(run.GetLastInstruction(), Is.Not.InstanceOf<FlowCompletedInstruction>());
            FormWrapperStepData form = FormWrapperStep.GetForm(run.GetCurrentSteps().Single().StepTrackingId);
            // The form lists each rule that acted as its name with its kind in brackets, and it
            // also carries the run's own data such as Customer.
            Assert.That(form.FormData.ToDictionary()["interceptorRules"], Is.EqualTo(new[] { "Default Rule [intercept]" }));
            Assert.That(form.FormData.ToDictionary()["Customer"], Is.EqualTo("Ada"));
            // The default rule assigns the form to the administrators group.
            Assert.That(AssignmentService.Instance.GetGroupsWithAssignment(new SystemUserContext(), form.AssignmentId).Select(g => g.GroupId), Is.EqualTo(new[] { "ADMINISTRATORS GROUP" }));

            InterceptorRuleDataStorage stored = StoredItem(flow);
            // FinalProcessDate stays null while the run waits; the bypass test shows it set once
            // the item has left the step.
            Assert.That(stored.FinalProcessDate, Is.Null, "the item is pending while it waits");
            Assert.That(stored.GetFlowData().ToDictionary()["Amount"], Is.EqualTo(120m));
            Assert.That(HistoryOf(stored), Is.EqualTo(new[] { "Default Rule" }));
        }

        [Test]
        public void The_path_chosen_on_the_form_sends_the_intercepted_run_on_with_the_values_changed_in_it()
        {
            InterceptorFlow flow = NewOrderFlow();
            PrimaryFlowTrackingData run = Run(flow, "Customer", "Ada", "Amount", 120m);
            RunningStepData waiting = run.GetCurrentSteps().Single();

            InterceptorRuleService service = new InterceptorRuleService();
            string contextId = service.GetInterceptorContext(new SystemUserContext(), run.FlowTrackingID, waiting.StepTrackingId);
            // Selecting Amount for editing makes a mapping context whose Amount__constant property
            // sets a new constant for Amount.
            service.SelectInterceptorNodeForEditing(new SystemUserContext(), contextId, "Amount");
            ContextProviderRegistration.Get(service.GetInterceptorMappingContextId(new SystemUserContext(), contextId)).SetValue("Amount__constant", 99m);
            // The context id goes with the form submission under INTERCEPTOR_CONTEXT_ID_DATA, so
            // the resumed step applies that edit as it leaves on Change.
            FormWrapperStep.SubmitForm(run.FlowTrackingID, waiting.StepTrackingId, "Change", new[] { new DataPair(InterceptorConstants.INTERCEPTOR_CONTEXT_ID_DATA, contextId) });

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            Assert.That(run.LastFlowStateData["Amount"], Is.EqualTo(99m));
            Assert.That(run.LastFlowStateData["Customer"], Is.EqualTo("Ada"));
        }

        [Test]
        public void A_true_change_rule_changes_the_data_and_a_bypassing_exit_rule_sends_it_on_with_the_results()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolder(flow);
            // Cap's condition is Amount > 500, so with 900 it sets Amount to 500. Let through has
            // no condition, and because it bypasses interception it runs before the default
            // intercept rule could act.
            AddRule(folder, "Cap", SetTo("Amount", 500m), When("Amount", RuleVerb.GreaterThan, 500m));
            AddRule(folder, "Let through", new ExitOnPathInterceptorHandler { PathName = "Change", BypassInterceptionHandler = true, MessageIfRuleEvaluatesTrue = "{Customer} passed" });

            PrimaryFlowTrackingData run = Run(flow, "Customer", "Ada", "Amount", 900m);

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            Assert.That(run.LastFlowStateData["Amount"], Is.EqualTo(500m));
            InterceptorRuleResults[] results = Results(run);
            Assert.That(results.Select(r => r.RuleName + ":" + r.EvaluationResult + ":" + r.RuleType), Is.EqualTo(new[] { "Cap:True:ChangeData", "Let through:True:ExitOnPath" }));
            // The message template has {Customer} replaced by the run's Customer value, Ada.
            Assert.That(results[1].UserMessage, Is.EqualTo("Ada passed"));
            InterceptorRuleDataStorage stored = StoredItem(flow);
            Assert.That(stored.FinalProcessDate, Is.Not.Null);
            // The stored item keeps the data as it arrived, 900, not the 500 the rule produced.
            Assert.That(stored.GetFlowData().ToDictionary()["Amount"], Is.EqualTo(900m), "the item is stored as it came in");
            Assert.That(HistoryOf(stored), Is.EqualTo(new[] { "Cap", "Let through" }));
        }

        [Test]
        public void An_exit_rule_to_a_cancel_path_leaves_without_the_data()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolder(flow);
            // Cap has no condition here, so it always applies. Leaving on Ignore still drops its
            // change and the rule results: Amount stays 900 and RULE_OUTCOME_NAME is null.
            AddRule(folder, "Cap", SetTo("Amount", 500m));
            AddRule(folder, "Drop", new ExitOnPathInterceptorHandler { PathName = "Ignore", BypassInterceptionHandler = true });

            PrimaryFlowTrackingData run = Run(flow, "Amount", 900m);

            Assert.That(Outcome(run), Is.EqualTo("Ignore"));
            Assert.That(run.LastFlowStateData["Amount"], Is.EqualTo(900m));
            Assert.That(run.LastFlowStateData[InterceptorRuleStep.RULE_OUTCOME_NAME], Is.Null);
        }

        [Test]
        public void A_run_flow_rule_takes_the_values_the_flow_gives_back()
        {
            InterceptorFlow flow = NewOrderFlow();
            // A folder without the default rule, so the run is never intercepted and a run where
            // no rule acts leaves on Change.
            string folder = RuleFolderWithoutDefault(flow);
            // Creating a rule flow needs an interceptor context. InterceptorContextOf gets one
            // from a stored item, so it runs the flow once before the test's own run.
            string ruleFlowId = new InterceptorRuleService().CreateInterceptorRuleFlow(new SystemUserContext(), InterceptorContextOf(flow));
            Flow ruleFlow = FlowEngine.GetFlow(ruleFlowId);
            FlowStep start = ruleFlow.GetStepsOfType(typeof(StartStep)).Single();
            // The generated end step is replaced by one that maps Half to two outputs, Amount and
            // Unknown, so the test can show that only names the intercepted flow has are taken
            // back.
            ruleFlow.RemoveStep(ruleFlow.GetStepsOfType(typeof(EndStep)).Single());
            FlowStep halve = ruleFlow.AddStep(new FlowStep(new HalveAmountStep()));
            FlowStep end = ruleFlow.AddStep(new FlowStep(new EndStep { InputDataDefinitions = new[] { new EndStepDataDescription { Name = "Amount", FlowDataName = "Half", Type = new DecisionsNativeType(typeof(decimal)) }, new EndStepDataDescription { Name = "Unknown", FlowDataName = "Half", Type = new DecisionsNativeType(typeof(decimal)) } } }));
            ruleFlow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, halve, 3);
            ruleFlow.AddStepConnection(halve, "Done", 1, end, 3);
            // The edited flow is written back to its configuration storage item, so the handler
            // loads this version by id.
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), ruleFlowId), WritableHelper.Write(ruleFlow));
            AddRule(folder, "Halve", new RunFlowInterceptorHandler { FlowId = ruleFlowId });

            PrimaryFlowTrackingData run = Run(flow, "Customer", "Ada", "Amount", 300m);

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            // The rule flow halves the 300 to 150 and gives it back as Amount.
            Assert.That(run.LastFlowStateData["Amount"], Is.EqualTo(150m));
            Assert.That(run.LastFlowStateData["Unknown"], Is.Null, "outputs of other names are dropped");
            Assert.That(Results(run).Single().RuleType, Is.EqualTo(RuleType.RunFlow));
        }

        [Test]
        public void An_assign_rule_assigns_the_form_to_its_groups()
        {
            // The group is created only when absent, because another test may already have created
            // it.
            if (GroupService.Instance.GetByID(new SystemUserContext(), "REVIEWERS") == null)
                GroupService.Instance.AddNewGroup(new SystemUserContext(), new Group("REVIEWERS", "Reviewers"));
            InterceptorFlow flow = NewOrderFlow();
            // With no default rule, the run of 10 fails the Amount > 1000 condition and leaves on
            // Change. The run of 5000 matches and waits at a form assigned to REVIEWERS.
            AddRule(RuleFolderWithoutDefault(flow), "Review", new AssignInterceptorHandler { AssignToGroups = new[] { "Reviewers" } }, When("Amount", RuleVerb.GreaterThan, 1000m));

            PrimaryFlowTrackingData small = Run(flow, "Amount", 10m);
            PrimaryFlowTrackingData big = Run(flow, "Amount", 5000m);

            Assert.That(Outcome(small), Is.EqualTo("Change"));
            FormWrapperStepData form = FormWrapperStep.GetForm(big.GetCurrentSteps().Single().StepTrackingId);
            Assert.That(AssignmentService.Instance.GetGroupsWithAssignment(new SystemUserContext(), form.AssignmentId).Select(g => g.GroupId), Is.EqualTo(new[] { "REVIEWERS" }));
            Assert.That(form.FormData.ToDictionary()["interceptorRules"], Is.EqualTo(new[] { "Review [assign]" }));
        }

        /// <summary>An interceptor context of a run intercepted at the flow's step (to reach the step's rule folder as the editor does).</summary>
        private static string InterceptorContextOf(InterceptorFlow flow)
        {
            // The run carries no data and stops at the default intercept rule, which leaves the
            // single stored item that StoredItem reads.
            Run(flow);
            // The context is opened from the stored item's id rather than from a waiting step.
            return new InterceptorRuleService().GetInterceptorContextFromData(new SystemUserContext(), StoredItem(flow).Id);
        }
    }

    /// <summary>A rule flow's step: Half is half the Amount.</summary>
    [Writable]
    public class HalveAmountStep : ISyncStep, IDataConsumer
    {
        public OutcomeScenarioData[] OutcomeScenarios
        {
            // The single outcome Done carries the decimal Half, the names that the rule flow's
            // connection and end step use.
            get { return new[] { new OutcomeScenarioData("Done", new[] { new DataDescription(typeof(decimal), "Half") }) }; }
        }

        public DataDescription[] InputData
        {
            // Declaring Amount as input lets the rule flow map the intercepted Amount into the
            // step.
            get { return new[] { new DataDescription(typeof(decimal), "Amount") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Amount is unboxed as decimal, so a value of any other type throws
            // InvalidCastException; for example 300 gives Half 150.
            return new ResultData("Done", new DataPair("Half", (decimal)data["Amount"] / 2));
        }
    }
}
