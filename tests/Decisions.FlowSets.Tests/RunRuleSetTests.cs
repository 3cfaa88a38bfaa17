/*
 * Covers creating a rule/flow set and running it with the "Run Rule Set" and "Run Flow/Rule Set"
 * steps. LogicalSet makes a set with three inputs, evaluation flows, All True and All False paths,
 * and all four result lists. Each test adds rules and flows, runs the set on named inputs, and
 * compares the result names in alphabetical order. The remaining tests build data-return and
 * scoring sets to check run modes, error handling, the compiled result type and each scoring
 * strategy.
 */
extern alias queues;
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.FlowQueues;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using static Decisions.FlowSets.Tests.FlowSetFixture;
using WorkQueueServiceClient = queues::Decisions.Enterprise.BatchProcessing.WorkQueueServiceClient;

namespace Decisions.FlowSets.Tests
{
    /// <summary>"New Rule/Flow Set", and running a set's flows and rules with "Run Rule Set" / "Run Flow/Rule Set".</summary>
    [TestFixture]
    public class RunRuleSetTests
    {
        /// <summary>
        /// more runs after the defaults, so a test can override or add settings.
        /// </summary>
        private static string LogicalSet(Action<FlowSetTemplateFolderData> more = null)
        {
            return NewSet(d =>
            {
                d.FlowInputs = new[] { Input("Amount", typeof(decimal)), Input("Country", typeof(string)), Input("IsVip", typeof(bool), true) };
                d.EvaluationFlows = true;
                d.AllTruePath = true;
                d.AllFalsePath = true;
                d.OutputTrueList = d.OutputFalseList = d.OutputErrorList = d.OutputNoResultList = true;
                if (more != null)
                {
                    more(d);
                }
            });
        }

        /// <summary>
        /// Builds a rule with a single statement comparing the named data with the value.
        /// </summary>
        private static Action<Rule> When(string dataName, RuleVerb verb, object value)
        {
            return r => r.Statements = new[] { new RuleStatement(dataName, verb, value) };
        }

        [Test]
        public void New_Rule_Flow_Set_makes_a_set_folder_with_its_settings_its_runner_flow_and_its_results_folder()
        {
            string setId = LogicalSet(d => d.ResultDetailStorage = RunResultDetails.All);

            Folder set = FolderService.Instance.GetByID(new SystemUserContext(), setId);
            Assert.That(set.FolderBehaviorType, Is.EqualTo(typeof(FlowSetTemplateFolderBehavior).FullName));
            Assert.That(set.EntityFolderID, Is.EqualTo(ProjectFolderId));
            FlowSetTemplateFolderData data = set.GetExtensionData<FlowSetTemplateFolderData>();
            Assert.That(data.FlowInputs.Select(i => i.Name), Is.EqualTo(new[] { "Amount", "Country", "IsVip" }));
            Assert.That(data.GetReturnType(), Is.EqualTo(typeof(BoolFlowSetRunResult)));

            // The runner is the hidden registration in the set folder with the runner behavior
            // type; its RunRuleSetStep points back at this set.
            TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration runner = Folder.GetEntitiesInFolder<TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration>(setId).Single(r => r.BehaviorType == typeof(RunFlowSetFlowBehavior).FullName);
            Assert.That(runner.Hidden, Is.True);
            Assert.That(FlowEngine.GetFlow(runner.ComponentRegistrationId).Steps.Select(s => s.WrappedStep).OfType<RunRuleSetStep>().Single().TemplateId, Is.EqualTo(setId));
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), setId + ".results_folder").FolderBehaviorType, Is.EqualTo(typeof(RuleSetResultsFolder).FullName));
        }

        [Test]
        public void Run_Rule_Set_runs_the_sets_flows_and_rules_on_the_data_and_sorts_their_results_into_the_lists()
        {
            string setId = LogicalSet();
            AddRule(setId, SetElementType.EvaluationRule, "Big amount", When("Amount", RuleVerb.GreaterThan, 1000m));
            AddRule(setId, SetElementType.EvaluationRule, "Domestic", When("Country", RuleVerb.Equals, "US"));
            AddRule(setId, SetElementType.EvaluationRule, "Has rating", When("Rating", RuleVerb.GreaterThan, 3));
            AddFlow(setId, SetElementType.EvaluationFlow, "Vip flow", "IsVip");
            AddFlow(setId, SetElementType.EvaluationFlow, "Broken flow", null, new FailStep());

            // With these inputs, 1500 > 1000 makes Big amount true and CA makes Domestic false. No
            // Rating is given, so Has rating has no result. Vip flow, being a flow, has no result,
            // and Broken flow throws.
            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 1500m), In("Country", "CA"), In("IsVip", true));

            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            Assert.That(Names(result["FlowRuleSetResult"]), Is.EqualTo(new[] { "Big amount", "Broken flow", "Domestic", "Has rating", "Vip flow" }));
            Assert.That(Names(result["True Results"]), Is.EqualTo(new[] { "Big amount" }));
            Assert.That(Names(result["False Results"]), Is.EqualTo(new[] { "Domestic" }));
            Assert.That(Names(result["Error Results"]), Is.EqualTo(new[] { "Broken flow" }));
            // A rule on data that was not given, and the flows (which carry no rule result), have no result.
            Assert.That(Names(result["No Results"]), Is.EqualTo(new[] { "Has rating", "Vip flow" }));
            AbstractFlowSetReturn vip = ((AbstractFlowSetReturn[])result["FlowRuleSetResult"]).Single(r => r.Name == "Vip flow");
            Assert.That(vip.Value, Is.True);
            Assert.That(vip.RuleType, Is.EqualTo(RulesSetRuleType.EvaluationFlow));
            // FailStep's failure is reported as the flow not returning data, not with the step's
            // own message.
            Assert.That(((AbstractFlowSetReturn[])result["Error Results"]).Single().ExceptionDetails, Does.Contain("did not return data"));

            // The same set through the other step that runs sets.
            Assert.That(Names(RunSet("Run Flow/Rule Set", setId, In("Amount", 10m), In("Country", "US"))["True Results"]), Is.EqualTo(new[] { "Domestic" }));
        }

        [Test]
        public void Run_Rule_Sets_result_lists_go_as_flow_data_to_a_flow_queued_through_WorkQueueService()
        {
            string setId = LogicalSet();
            AddRule(setId, SetElementType.EvaluationRule, "Big amount", When("Amount", RuleVerb.GreaterThan, 1000m));
            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 1500m), In("Country", "US"));
            string flowId = AddFlow(setId, SetElementType.EvaluationFlow, "Takes the results", "True Results");

            // The result arrays from the run are passed as flow data, and the row must be stored
            // for the fetch below to find it.
            string id = new WorkQueueServiceClient().QueueFlowExecution(new SystemUserContext(), "Default Queue", flowId,
                new[] { new DataPair("FlowRuleSetResult", result["FlowRuleSetResult"]), new DataPair("True Results", result["True Results"]) });

            Assert.That(new ORM<QueuedFlow>().Fetch(id), Is.Not.Null);
        }

        [Test]
        public void The_path_is_All_True_or_All_False_when_every_result_agrees_and_a_rules_own_path_wins()
        {
            string setId = LogicalSet(d => d.DefinedOutcomePaths = new[] { "Review" });
            AddRule(setId, SetElementType.EvaluationRule, "Big amount", When("Amount", RuleVerb.GreaterThan, 1000m));
            AddRule(setId, SetElementType.EvaluationRule, "Domestic", When("Country", RuleVerb.Equals, "US"));

            // Both true gives "All True", both false gives "All False", and a mix (5 and US) falls
            // back to "Done".
            Assert.That(RunSet("Run Rule Set", setId, In("Amount", 5000m), In("Country", "US")).ExitPointName, Is.EqualTo("All True"));
            Assert.That(RunSet("Run Rule Set", setId, In("Amount", 5m), In("Country", "CA")).ExitPointName, Is.EqualTo("All False"));
            Assert.That(RunSet("Run Rule Set", setId, In("Amount", 5m), In("Country", "US")).ExitPointName, Is.EqualTo("Done"));

            AddRule(setId, SetElementType.EvaluationRule, "Huge amount", r =>
            {
                r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 100000m) };
                // With 500000 all three rules are true, yet the result is "Review", the true path
                // named on this rule, rather than "All True".
                r.SetExtraData(OutcomePathData.TRUE_PATH_KEY, "Review");
            });
            Assert.That(RunSet("Run Rule Set", setId, In("Amount", 500000m), In("Country", "US")).ExitPointName, Is.EqualTo("Review"));
        }

        [Test]
        public void Stop_on_first_true_leaves_the_later_rules_unrun()
        {
            string setId = LogicalSet();
            // Both rules are true for 7; with StopOnFirstTrue, Order 1 runs first and the run
            // stops before Second.
            AddRule(setId, SetElementType.EvaluationRule, "First", r => { r.Order = 1; r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 0m) }; });
            AddRule(setId, SetElementType.EvaluationRule, "Second", r => { r.Order = 2; r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 0m) }; });

            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 7m), In("Country", "US"), In("Flow and Rule Set Run Mode", FlowSetRunMode.StopOnFirstTrue));

            Assert.That(Names(result["FlowRuleSetResult"]), Is.EqualTo(new[] { "First" }));
        }

        [Test]
        public void Stop_on_first_true_stops_after_a_true_rule_that_returns_data()
        {
            string setId = NewSet(d =>
            {
                d.FlowInputs = new[] { Input("Amount", typeof(decimal)) };
                d.UsageType = FlowSetTemplateUsage.DataReturn;
                d.RuleOutputType = new TorveNor.Design.Flow.Mapping.DecisionsNativeType(typeof(string));
            });
            // In a data-return set, TrueValue is the data a true rule returns; the run still stops
            // after First.
            AddRule(setId, SetElementType.EvaluationRule, "First", r => { r.Order = 1; r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 0m) }; r.TrueValue = "small"; });
            AddRule(setId, SetElementType.EvaluationRule, "Second", r => { r.Order = 2; r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 0m) }; r.TrueValue = "any"; });

            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 7m), In("Flow and Rule Set Run Mode", FlowSetRunMode.StopOnFirstTrue));

            Assert.That(Names(result["FlowRuleSetResult"]), Is.EqualTo(new[] { "First" }));
        }

        [Test]
        public void Missing_input_data_and_a_failing_item_with_stop_on_exception_end_the_run_in_an_error()
        {
            // StopRuleSetOnException makes a failing item end the whole run instead of being
            // listed under Error Results.
            string setId = LogicalSet(d => d.StopRuleSetOnException = true);
            AddFlow(setId, SetElementType.EvaluationFlow, "Broken flow", null, new FailStep());

            // Without Amount the run fails before any item runs, and the message names the missing
            // input.
            BusinessRuleException missing = Assert.Throws<BusinessRuleException>(() => RunSet("Run Rule Set", setId, In("Country", "US")));
            Assert.That(missing.Message, Is.EqualTo("Data missing to execute rule set Amount"));
            // With Amount given, Broken flow's failure is thrown out of the run.
            Exception failed = Assert.Throws<Exception>(() => RunSet("Run Rule Set", setId, In("Amount", 1m), In("Country", "US")));
            Assert.That(failed.Message, Does.Contain("did not return data"));
        }

        [Test]
        public void A_data_return_set_of_a_type_without_a_result_class_gets_one_compiled_into_its_code_bucket()
        {
            Guid code = Guid.NewGuid();
            string setId = NewSet(d =>
            {
                d.FlowInputs = new[] { Input("Amount", typeof(decimal)) };
                d.UsageType = FlowSetTemplateUsage.DataReturn;
                d.RuleOutputType = new TorveNor.Design.Flow.Mapping.DecisionsNativeType(typeof(Guid));
            });
            // The rule is true for 1, so the set returns the Guid as its data.
            AddRule(setId, SetElementType.EvaluationRule, "Coded", r => { r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 0m) }; r.TrueValue = code; });

            AbstractFlowSetReturn result = ((AbstractFlowSetReturn[])RunSet("Run Rule Set", setId, In("Amount", 1m))["FlowRuleSetResult"]).Single();

            // The result class is built for Guid and loaded from an assembly whose name starts
            // with "CodeBucket.".
            Assert.That(result.GetType().FullName, Is.EqualTo("Decisions.FlowSets.Results.GuidRunResult"));
            Assert.That(result.GetType().Assembly.GetName().Name, Does.StartWith("CodeBucket."));
            Assert.That(result.Value, Is.EqualTo(code));
        }

        /// <summary>
        /// For 500, Big gives 10, Round gives 4 and Small gives 0: sum 14, high 10, low 0, mean
        /// 14/3 ≈ 4.667, median 4.
        /// </summary>
        [TestCase(FlowSetTemplateScoringStrategy.Sum, 14)]
        [TestCase(FlowSetTemplateScoringStrategy.High, 10)]
        [TestCase(FlowSetTemplateScoringStrategy.Low, 0)]
        [TestCase(FlowSetTemplateScoringStrategy.Avg, 14 / 3.0)]
        [TestCase(FlowSetTemplateScoringStrategy.Median, 4)]
        public void A_scoring_set_scores_its_rules_values(FlowSetTemplateScoringStrategy strategy, double score)
        {
            string setId = NewSet(d =>
            {
                d.FlowInputs = new[] { Input("Amount", typeof(decimal)) };
                d.UsageType = FlowSetTemplateUsage.Scoring;
                d.ScoringStrategy = strategy;
            });
            AddRule(setId, SetElementType.EvaluationRule, "Big", r => { r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 100m) }; r.TrueValue = 10m; r.FalseValue = 1m; });
            AddRule(setId, SetElementType.EvaluationRule, "Round", r => { r.Statements = new[] { new RuleStatement("Amount", RuleVerb.Equals, 500m) }; r.TrueValue = 4m; r.FalseValue = 0m; });
            AddRule(setId, SetElementType.EvaluationRule, "Small", r => { r.Statements = new[] { new RuleStatement("Amount", RuleVerb.LessThan, 10m) }; r.TrueValue = 7m; r.FalseValue = 0m; });

            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 500m));

            // The expected score comes in as a double and is cast to decimal with a 0.0001
            // tolerance, so 14/3 matches despite rounding.
            Assert.That((decimal)result["Score"], Is.EqualTo((decimal)score).Within(0.0001m));
            // A scoring set returns decimal results.
            Assert.That(((AbstractFlowSetReturn[])result["FlowRuleSetResult"]).First(), Is.InstanceOf<DecimalFlowSetRunResult>());
        }
    }
}
