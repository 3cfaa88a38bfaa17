/*
 * Checks how the interceptor step picks and orders the rules of its folder. Kind comes before
 * RuleOrder, disabled and out-of-date rules are skipped, and sub-folders run as the step's setting
 * says. It also checks how false rules, failing rules and exits to unknown paths end a run. Each
 * test builds new flows, adds rules to their folders and runs them, then reads the outcome, the
 * rule results or the waiting form.
 */
using System;
using System.Linq;
using Decisions.Interceptors;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.Design.Flow.InterceptorRules.Tests.InterceptorFixture;

namespace TorveNor.Design.Flow.InterceptorRules.Tests
{
    /// <summary>How the engine picks, orders and runs the rules of a step's rule folder.</summary>
    [TestFixture]
    public class RuleEvaluationTests
    {
        private static string Outcome(PrimaryFlowTrackingData run)
        {
            FlowCompletedInstruction completed = run.GetLastInstruction() as FlowCompletedInstruction;
            // Gives null while the run waits or after it ends with an error.
            return completed == null ? null : completed.OutcomeName;
        }

        private static InterceptorRuleResults[] Results(PrimaryFlowTrackingData run)
        {
            return (InterceptorRuleResults[])run.LastFlowStateData[InterceptorRuleStep.RULE_OUTCOME_NAME];
        }

        private static FormWrapperStepData WaitingForm(PrimaryFlowTrackingData run)
        {
            // Gives null when no step is waiting, and SingleOrDefault throws if more than one is.
            RunningStepData waiting = run.GetCurrentSteps().SingleOrDefault();
            return waiting == null ? null : FormWrapperStep.GetForm(waiting.StepTrackingId);
        }

        [Test]
        public void Rules_run_by_kind_first_a_bypassing_exit_before_an_intercept_and_a_plain_exit_after_it()
        {
            InterceptorFlow bypassed = NewOrderFlow();
            // A bypassing exit at RuleOrder 50 still runs before the default intercept rule. A
            // plain exit at RuleOrder 0 runs only after it, so kind outranks RuleOrder.
            AddRule(RuleFolder(bypassed), "Let through", new ExitOnPathInterceptorHandler { PathName = "Change", BypassInterceptionHandler = true, RuleOrder = 50 });
            InterceptorFlow held = NewOrderFlow();
            AddRule(RuleFolder(held), "Let through", new ExitOnPathInterceptorHandler { PathName = "Change", RuleOrder = 0 });

            Assert.That(Outcome(Run(bypassed, "Amount", 1m)), Is.EqualTo("Change"));
            PrimaryFlowTrackingData intercepted = Run(held, "Amount", 1m);
            Assert.That(Outcome(intercepted), Is.Null);
            // The held run waits at the form, which lists only the default rule; the plain exit
            // never acted.
            Assert.That(WaitingForm(intercepted).FormData.ToDictionary()["interceptorRules"], Is.EqualTo(new[] { "Default Rule [intercept]" }));
        }

        [Test]
        public void A_false_rule_is_listed_with_its_false_message_and_does_not_act()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolderWithoutDefault(flow);
            // Amount 10 fails the Amount > 1000 condition, so the false message is used with
            // {Customer} filled in. With no default rule the run leaves on Change, and a false
            // rule writes no history.
            AddRule(folder, "Big", new InterceptInterceptorHandler { MessageIfRuleEvaluatesFalse = "{Customer} is small", MessageIfRuleEvaluatesTrue = "too big" }, When("Amount", RuleVerb.GreaterThan, 1000m));

            PrimaryFlowTrackingData run = Run(flow, "Customer", "Ada", "Amount", 10m);

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            InterceptorRuleResults result = Results(run).Single();
            Assert.That(result.EvaluationResult, Is.False);
            Assert.That(result.UserMessage, Is.EqualTo("Ada is small"));
            InterceptorRuleDataStorage item = new ORM<InterceptorRuleDataStorage>().Fetch(new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, folder)).Single();
            Assert.That(new ORM<InterceptorRuleHistory>().Fetch(new FieldWhereCondition("data_id", QueryMatchType.Equals, item.Id)), Is.Empty);
        }

        [Test]
        public void Disabled_rules_and_rules_out_of_their_dates_do_not_run()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolder(flow);
            string expired = AddRule(folder, "Expired", new ExitOnPathInterceptorHandler { PathName = "Ignore", BypassInterceptionHandler = true });
            Rule rule = RuleEngine.LoadRuleByID(expired, true, false);
            // ActiveTo two days before today puts the rule out of its dates, and the rule is then
            // saved back to its configuration storage item.
            rule.ActiveTo = DateTime.Today.AddDays(-2);
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), expired), TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Write(rule));
            // This is called after the expired rule is saved, and the results show only Current
            // ran, with no default rule.
            RuleFolderWithoutDefault(flow);
            AddRule(folder, "Current", new ExitOnPathInterceptorHandler { PathName = "Change", BypassInterceptionHandler = true, RuleOrder = 1 });

            PrimaryFlowTrackingData run = Run(flow, "Amount", 1m);

            Assert.That(Outcome(run), Is.EqualTo("Change"));
            Assert.That(Results(run).Select(r => r.RuleName), Is.EqualTo(new[] { "Current" }));
        }

        [Test]
        public void An_exit_to_a_path_the_step_does_not_have_leaves_on_the_default_path()
        {
            // The exit names the path Elsewhere, which the step does not have, so the run leaves
            // on the default path, set here to Change.
            InterceptorFlow flow = NewOrderFlow(s => s.DefaultOutcomePath = "Change");
            AddRule(RuleFolder(flow), "Nowhere", new ExitOnPathInterceptorHandler { PathName = "Elsewhere", BypassInterceptionHandler = true });

            Assert.That(Outcome(Run(flow, "Amount", 1m)), Is.EqualTo("Change"));
        }

        [Test]
        public void A_failing_rule_is_assigned_to_the_error_group_or_fails_the_run_as_the_folder_defaults_say()
        {
            InterceptorFlow assigned = NewOrderFlow();
            // The FlowId names no flow, so the rule fails. Under the folder's unchanged defaults
            // the failure becomes a form assigned to the administrators group and titled with the
            // rule's name.
            AddRule(RuleFolderWithoutDefault(assigned), "Broken", new RunFlowInterceptorHandler { FlowId = "no such flow" });
            InterceptorFlow thrown = NewOrderFlow();
            string folder = RuleFolderWithoutDefault(thrown);
            AddRule(folder, "Broken", new RunFlowInterceptorHandler { FlowId = "no such flow" });
            Folder rules = FolderService.Instance.GetByID(new SystemUserContext(), folder);
            InterceptorRuleBehaviorData defaults = rules.GetExtensionData<InterceptorRuleBehaviorData>();
            // Switching the second folder's exception behaviour to ThrowException and storing it
            // makes that run end with an ExceptionResultInstruction instead.
            defaults.ExceptionBehavior = RuleExceptionBehavior.ThrowException;
            new ORM<InterceptorRuleBehaviorData>().Store(defaults);

            PrimaryFlowTrackingData assignedRun = Run(assigned, "Amount", 1m);
            PrimaryFlowTrackingData thrownRun = Run(thrown, "Amount", 1m);

            FormWrapperStepData form = WaitingForm(assignedRun);
            Assignment assignment = AssignmentService.Instance.GetByID(new SystemUserContext(), form.AssignmentId);
            Assert.That(assignment.EntityName, Is.EqualTo("Exception running interceptor rule: Broken"));
            Assert.That(AssignmentService.Instance.GetGroupsWithAssignment(new SystemUserContext(), form.AssignmentId).Single().GroupId, Is.EqualTo("ADMINISTRATORS GROUP"));
            ExceptionResultInstruction error = thrownRun.GetLastInstruction() as ExceptionResultInstruction;
            Assert.That(error, Is.Not.Null);
            Assert.That(error.ExceptionValue.Message, Is.EqualTo("Error running interceptor rule Broken"));
            Assert.That(new ORM<InterceptorRuleDataStorage>().Fetch(new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, folder)), Has.Length.EqualTo(1), "the item is stored though the rule failed");
        }

        [Test]
        public void Sub_folder_rules_run_unless_the_step_says_no_or_only_the_selected_ones()
        {
            InterceptorFlow all = NewOrderFlow();
            InterceptorFlow none = NewOrderFlow(s => s.SubFolderHandling = InterceptorRuleStepSubFolderHandlingType.DontRun);
            InterceptorFlow selected = NewOrderFlow(s => s.SubFolderHandling = InterceptorRuleStepSubFolderHandlingType.Select);
            foreach (InterceptorFlow flow in new[] { all, none, selected })
            {
                string folder = RuleFolderWithoutDefault(flow);
                // Each folder gets two sub-folders whose rules match different customers, VIP for
                // Ada and Other for Bob, both exiting on Ignore.
                string vip = FolderService.Instance.CreateSubFolder(new SystemUserContext(), null, "VIP", typeof(SubInterceptorFolderBehavior).FullName, folder);
                string other = FolderService.Instance.CreateSubFolder(new SystemUserContext(), null, "Other", typeof(SubInterceptorFolderBehavior).FullName, folder);
                AddRule(vip, "VIP exit", new ExitOnPathInterceptorHandler { PathName = "Ignore", BypassInterceptionHandler = true }, When("Customer", RuleVerb.Equals, "Ada"));
                AddRule(other, "Other exit", new ExitOnPathInterceptorHandler { PathName = "Ignore", BypassInterceptionHandler = true }, When("Customer", RuleVerb.Equals, "Bob"));
            }

            // With every sub-folder run, Ada matches VIP and leaves on Ignore. With DontRun, the
            // empty top folder leaves on Change.
            Assert.That(Outcome(Run(all, "Customer", "Ada")), Is.EqualTo("Ignore"));
            Assert.That(Outcome(Run(none, "Customer", "Ada")), Is.EqualTo("Change"));
            // With Select, the SubFolders input names the sub-folders to run. Ada with VIP leaves
            // on Ignore, while Bob's rule sits in Other, which is not selected, so Bob leaves on
            // Change.
            Assert.That(Outcome(Run(selected, "Customer", "Ada", "SubFolders", new[] { "VIP" })), Is.EqualTo("Ignore"));
            Assert.That(Outcome(Run(selected, "Customer", "Bob", "SubFolders", new[] { "VIP" })), Is.EqualTo("Change"));
        }
    }
}
