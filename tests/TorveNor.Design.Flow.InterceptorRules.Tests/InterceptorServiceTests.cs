/*
 * Calls the interceptor rule service through its WCF client, on runs of flows built by
 * InterceptorFixture that each stop at their interceptor step. Nearly every call needs a context
 * id from GetInterceptorContext, which is taken from the run's flow tracking id and the waiting
 * step's tracking id. The later calls on nodes, hidden values and rules all pass that id back.
 * Rule changes are checked by running the same flow again and by reading the rule folder and
 * configuration storage directly. The extern alias selects InterceptorRuleServiceClient from the
 * assembly referenced under the alias client.
 */
extern alias client;
using System;
using System.Linq;
using System.ServiceModel;
using Decisions.Interceptors;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.Design.Flow.InterceptorRules.Tests.InterceptorFixture;
using InterceptorRuleServiceClient = client::TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceClient;

namespace TorveNor.Design.Flow.InterceptorRules.Tests
{
    /// <summary>InterceptorRuleService hosted over WCF, called through 065's client, on runs intercepted at a stored flow's step.</summary>
    [TestFixture]
    public class InterceptorServiceTests
    {
        /// <summary>
        /// One system user context is shared by every call in every test.
        /// </summary>
        private static readonly AbstractUserContext User = new SystemUserContext();

        private static InterceptorRuleServiceClient Client()
        {
            // The default client constructor takes its endpoint from configuration, and each test
            // gets its own client.
            return new InterceptorRuleServiceClient();
        }

        private static PrimaryFlowTrackingData Intercepted(InterceptorFlow flow, params object[] data)
        {
            // Tests that need a context id read the single current step, so this check fails early
            // when the run did not stop at the interceptor.
            PrimaryFlowTrackingData run = Run(flow, data);
            Assert.That(run.GetCurrentSteps(), Has.Length.EqualTo(1), "the run waits at the interceptor step");
            return run;
        }

        private static Order NewOrder()
        {
            // Two lines give indexes 0 and 1 and a count of 2, which the tree, hide and add/remove
            // tests rely on.
            return new Order { Number = "A-1", Total = 250m, Lines = new[] { new OrderLine { Product = "Tea", Quantity = 2 }, new OrderLine { Product = "Cup", Quantity = 1 } } };
        }

        [Test]
        public void The_editor_gets_the_node_tree_of_the_intercepted_data_and_hides_values()
        {
            InterceptorFlow flow = NewOrderFlow();
            PrimaryFlowTrackingData run = Intercepted(flow, "Customer", "Ada", "Amount", 120m, "Order", NewOrder());
            InterceptorRuleServiceClient client = Client();

            string contextId = client.GetInterceptorContext(User, run.FlowTrackingID, run.GetCurrentSteps().Single().StepTrackingId);
            // Only item 1's Product is hidden here, yet the check further down finds item 0's
            // Product hidden as well.
            client.HideValue(User, contextId, "Order.Lines.1.Product");
            InterceptorNodeInfo root = client.GetInterceptorRootData(User, contextId);

            // Root children keep the order of the run's data, and a simple value carries its value
            // as the attached value _value, for example 120m for Amount.
            Assert.That(root.Children.Select(c => c.Path), Is.EqualTo(new[] { "Customer", "Amount", "Order" }));
            Assert.That(root.Children[1].AttachedValues.Single(v => v.Name == "_value").OutputValue, Is.EqualTo(120m));
            InterceptorNodeInfo order = root.Children[2];
            // EquivalentTo is used because the order of the object's members is not asserted.
            Assert.That(order.Children.Select(c => c.DisplayLabel), Is.EquivalentTo(new[] { "Number", "Total", "Lines" }));
            InterceptorNodeInfo lines = order.Children.Single(c => c.DisplayLabel == "Lines");
            Assert.That(lines.IsList, Is.True);
            // A list node carries its size as the attached value _count, here 2, and its children
            // are labelled by index.
            Assert.That(lines.AttachedValues.Single(v => v.Name == "_count").OutputValue, Is.EqualTo(2));
            Assert.That(lines.Children.Select(c => c.DisplayLabel), Is.EqualTo(new[] { "0", "1" }));

            // Asking for the item at index 1 of Order.Lines returns a node whose only child is
            // that item.
            InterceptorNodeInfo oneLine = client.GetInterceptorArrayData(User, contextId, "Order.Lines", 1);
            Assert.That(oneLine.Children, Has.Length.EqualTo(1));
            // Each GetInterceptorContext call makes a new id, even for the same run and step, so
            // the earlier contextId must be kept for the later calls.
            Assert.That(client.GetInterceptorContext(User, run.FlowTrackingID, run.GetCurrentSteps().Single().StepTrackingId), Is.Not.EqualTo(contextId));
            // A separate in-process service instance, reading the same context id, still reports
            // the value as hidden, so the hidden state is not held in the client.
            Assert.That(new InterceptorRuleService().GetInterceptorRootData(User, contextId).Children[2].Children.Single(c => c.DisplayLabel == "Lines").Children[0].Children.Single().Children.Single(c => c.DisplayLabel == "Product").IsHidden, Is.True, "a hidden item value is hidden in every item");
            client.UnHideValue(User, contextId, "Order.Lines.1.Product");
            // Unhiding removes the path from the rule folder's HiddenDataPaths, which may end
            // either null or empty.
            Assert.That(RuleFolderData(flow).HiddenDataPaths, Is.Null.Or.Empty);
        }

        [Test]
        public void An_item_added_in_the_editor_can_be_removed_again()
        {
            PrimaryFlowTrackingData run = Intercepted(NewOrderFlow(), "Customer", "Ada", "Amount", 120m, "Order", NewOrder());
            InterceptorRuleServiceClient client = Client();
            string contextId = client.GetInterceptorContext(User, run.FlowTrackingID, run.GetCurrentSteps().Single().StepTrackingId);

            // AddArrayItem returns the new count, 2 + 1 = 3. The added item is then addressed as
            // Order.Lines.+2, and RemoveArrayItem returns the count after removal, 2.
            Assert.That(client.AddArrayItem(User, contextId, "Order.Lines"), Is.EqualTo(3));
            Assert.That(client.RemoveArrayItem(User, contextId, "Order.Lines.+2"), Is.EqualTo(2));
        }

        private static InterceptorRuleBehaviorData RuleFolderData(InterceptorFlow flow)
        {
            // Reads the behaviour data stored as extension data on the folder holding the step's
            // rules.
            return TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetByID(User, RuleFolder(flow)).GetExtensionData<InterceptorRuleBehaviorData>();
        }

        [Test]
        public void A_rule_made_from_an_interception_is_saved_described_and_counted_and_holds_the_next_such_item()
        {
            // The group is created only when absent, because another test may already have created
            // it. The handler names it by its label Reviewers, while assignments report its id
            // REVIEWERS.
            if (TorveNor.ServiceLayer.Services.Groups.GroupService.Instance.GetByID(User, "REVIEWERS") == null)
                TorveNor.ServiceLayer.Services.Groups.GroupService.Instance.AddNewGroup(User, new TorveNor.ServiceLayer.Services.Accounts.Group("REVIEWERS", "Reviewers"));
            InterceptorFlow flow = NewOrderFlow();
            PrimaryFlowTrackingData run = Intercepted(flow, "Customer", "Ada", "Amount", 120m);
            InterceptorRuleServiceClient client = Client();

            string contextId = client.GetInterceptorContext(User, run.FlowTrackingID, run.GetCurrentSteps().Single().StepTrackingId);
            string sessionId = client.CreateInterceptorRule(User, contextId);
            // Adds the intercepted Customer value to the rule as a condition, which the
            // description at the next assertions reads as Customer is Ada.
            client.AddInterceptorDataToRule(User, contextId, "Customer");
            // EnsureRuleExists saves the rule and returns its id, and the rule calls that follow
            // take this id instead of the context id.
            string ruleId = client.EnsureRuleExists(User, contextId);

            // A second CreateInterceptorRule for the same context returns the same session rather
            // than starting a new one.
            Assert.That(client.CreateInterceptorRule(User, contextId), Is.EqualTo(sessionId));
            Assert.That(client.GetRuleDescription(User, ruleId), Is.EqualTo("Customer is Ada"));
            client.SetInterceptorRuleData(User, ruleId, new AssignInterceptorHandler { AssignToGroups = new[] { "Reviewers" } });
            // The handler is stored as extension data of the rule's configuration storage item.
            Assert.That(ConfigurationStorageService.Instance.GetByID(User, ruleId).GetExtensionData<AbstractInterceptorRuleHandler>(), Is.InstanceOf<AssignInterceptorHandler>());

            // The Ada run matches the saved rule, so its form goes to the handler's group.
            Assert.That(AssignedGroup(Run(flow, "Customer", "Ada", "Amount", 5m)), Is.EqualTo("REVIEWERS"));
            Assert.That(AssignedGroup(Run(flow, "Customer", "Bob", "Amount", 5m)), Is.EqualTo("ADMINISTRATORS GROUP"), "another customer is intercepted by the default rule");

            InterceptorRuleStatistic[] statistics = client.GetRuleStatistics(User, ruleId);
            // Processed counts all three runs through the step, including the first one made
            // before the rule existed, while Matched counts only the later Ada run.
            Assert.That(statistics.Select(s => s.StatisticName + "=" + s.StatisticValue), Is.EqualTo(new[] { "Processed=3", "Matched=1", "Pending=1" }));
        }

        [Test]
        public void Change_values_are_kept_for_the_intercepted_run_and_exiting_sends_it_on_with_them()
        {
            InterceptorFlow flow = NewOrderFlow();
            PrimaryFlowTrackingData run = Intercepted(flow, "Customer", "Ada", "Amount", 120m);
            string stepTrackingId = run.GetCurrentSteps().Single().StepTrackingId;
            InterceptorRuleServiceClient client = Client();

            // Changes set here are held for this run and step, and the run keeps waiting.
            client.SetChangeValuesForRule(User, run.FlowTrackingID, stepTrackingId, new[] { Change("Customer", "Ada Lovelace") });
            Assert.That(run.GetCurrentSteps(), Has.Length.EqualTo(1), "setting values does not send the run on");
            // ExitRule sends the run on along Change. It carries both the held Customer change and
            // its own Amount change, as the two values checked below show.
            client.ExitRule(User, run.FlowTrackingID, stepTrackingId, new[] { Change("Amount", 99m) });

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            Assert.That(run.LastFlowStateData["Customer"], Is.EqualTo("Ada Lovelace"));
            Assert.That(run.LastFlowStateData["Amount"], Is.EqualTo(99m));
            // Once the run has left, a second ExitRule for the same step fails, and the client
            // receives it as FaultException<FrameworkFault>.
            Assert.Throws<FaultException<FrameworkFault>>(() => client.ExitRule(User, run.FlowTrackingID, stepTrackingId, new ChangeDataChangeInstruction[0]));
        }

        [Test]
        public void The_contexts_for_the_editor_are_registered_providers()
        {
            InterceptorFlow flow = NewOrderFlow();
            PrimaryFlowTrackingData run = Intercepted(flow, "Customer", "Ada", "Amount", 120m);
            string stepTrackingId = run.GetCurrentSteps().Single().StepTrackingId;
            InterceptorRuleServiceClient client = Client();

            string mappingId = client.GetContextProviderForInterception(User, run.FlowTrackingID, stepTrackingId);
            string contextId = client.GetInterceptorContext(User, run.FlowTrackingID, stepTrackingId);
            // The right-side context id is derived from the interceptor context id, not from the
            // run.
            string rightSideId = client.GetRightSideInterceptorContextId(User, contextId);

            Assert.That(TorveNor.Design.Properties.ContextProviderRegistration.IsRegistered(mappingId), Is.True);
            // Each returned id is a key in ContextProviderRegistration. The right-side provider
            // must expose at least these property names.
            Assert.That(TorveNor.Design.Properties.ContextProviderRegistration.Get(rightSideId).GetPropertyNames(), Is.SupersetOf(new[] { "RuleName", "TypeOfRule", "OverallRules", "CurrentData" }));
        }

        private static string AssignedGroup(PrimaryFlowTrackingData run)
        {
            // Requires exactly one waiting form step, and Single below requires exactly one group
            // assigned to it.
            FormWrapperStepData form = FormWrapperStep.GetForm(run.GetCurrentSteps().Single().StepTrackingId);
            return TorveNor.ServiceLayer.Services.Assignments.AssignmentService.Instance.GetGroupsWithAssignment(User, form.AssignmentId).Single().GroupId;
        }

        private static ChangeDataChangeInstruction Change(string path, object value)
        {
            // Builds a constant mapping whose input name equals the path it changes.
            return new ChangeDataChangeInstruction { Path = path, Mapping = new ConstantInputMapping { InputDataName = path, Value = value } };
        }

        private static string Outcome(PrimaryFlowTrackingData run)
        {
            FlowCompletedInstruction completed = run.GetLastInstruction() as FlowCompletedInstruction;
            // Gives null while the run waits or after it ends any other way, so callers can
            // compare the outcome against null.
            return completed == null ? null : completed.OutcomeName;
        }
    }
}
