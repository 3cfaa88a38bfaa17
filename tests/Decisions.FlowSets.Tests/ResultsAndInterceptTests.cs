/*
 * Checks what a rule set keeps of its runs. Sets are made with the FlowSetFixture helpers NewSet,
 * AddRule, RunSet and In, with every result detail stored. The results are read back through
 * RuleSetService's client and through the ORM. An intercepted run waits at its step until "Rerun
 * Intercept Rules" runs it again against a changed rule. A set's results folder id is always the
 * set id followed by ".results_folder".
 */
extern alias client;
using System;
using System.Data;
using Rule = TorveNor.Design.Flow.Rule;
using System.Linq;
using System.ServiceModel;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Utilities;
using static Decisions.FlowSets.Tests.FlowSetFixture;
using RuleSetServiceClient = client::Decisions.FlowSets.RuleSetServiceClient;

namespace Decisions.FlowSets.Tests
{
    /// <summary>Stored results: RuleSetService through 066's client, intercepted runs and their rerun, the details report.</summary>
    [TestFixture]
    public class ResultsAndInterceptTests
    {
        /// <summary>
        /// The flag turns intercept rules on; storing all result details lets the tests read each
        /// run's rule results and start data.
        /// </summary>
        private static string StoringSet(bool intercept)
        {
            return NewSet(d =>
            {
                d.FlowInputs = new[] { Input("Amount", typeof(decimal)) };
                d.ResultDetailStorage = RunResultDetails.All;
                d.InterceptorRules = intercept;
            });
        }

        [Test]
        public void Runs_are_stored_and_RuleSetService_gives_them_through_the_client()
        {
            string setId = StoringSet(false);
            AddRule(setId, SetElementType.EvaluationRule, "Big amount", r => r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 1000m) });
            RunSet("Run Rule Set", setId, In("Amount", 50m), In("RuleSetRunName", "first run"));
            // Keeps the two runs apart in time so that GetLatestResult can pick "second run" as
            // the newest.
            System.Threading.Thread.Sleep(20);
            RunSet("Run Rule Set", setId, In("Amount", 5000m), In("RuleSetRunName", "second run"));

            RuleSetServiceClient client = new RuleSetServiceClient();
            string results = setId + ".results_folder";
            // These are client-side result types; the server-side row is fetched below by the same
            // Id.
            client::Decisions.FlowSets.RuleSetResultData[] all = client.GetAllResults(new SystemUserContext(), results);
            Assert.That(all.Select(r => r.EntityName).OrderBy(n => n), Is.EqualTo(new[] { "first run", "second run" }));
            Assert.That(client.GetLatestResult(new SystemUserContext(), results).EntityName, Is.EqualTo("second run"));
            Assert.That(client.GetInterceptedResults(new SystemUserContext(), results), Is.Empty);

            RuleSetResultData stored = new ORM<RuleSetResultData>().Fetch(all.Single(r => r.EntityName == "second run").Id);
            // 5000 is greater than 1000, so the only rule is true, and BreakText counts one true
            // result.
            Assert.That(stored.GetRuleSetResults().Results.Single().RuleResult, Is.True);
            Assert.That(stored.GetStartData()["Amount"], Is.EqualTo(5000m));
            Assert.That(stored.BreakText, Does.Contain("True: 1"));
        }

        [Test]
        public void RuleSetService_refuses_a_folder_that_is_not_a_results_folder()
        {
            FaultException<FrameworkFault> fault = Assert.Throws<FaultException<FrameworkFault>>(() =>
                new RuleSetServiceClient().GetAllResults(new SystemUserContext(), ProjectFolderId));
            Assert.That(fault.Message, Is.EqualTo("The provided folder must be a Flow/Rule Set folder"));
            // An empty folder id faults as well.
            Assert.Throws<FaultException<FrameworkFault>>(() => new RuleSetServiceClient().GetAllResults(new SystemUserContext(), ""));
        }

        [Test]
        public void An_intercepted_run_waits_until_Rerun_Intercept_Rules_reruns_it_and_it_passes()
        {
            string setId = StoringSet(true);
            string ruleId = AddRule(setId, SetElementType.InterceptRule, "Too big", r => r.Statements = new[] { new RuleStatement("Amount", RuleVerb.GreaterThan, 1000m) });

            // 5000 is over the intercept rule's 1000, so the run parks and the step ends on
            // WAITING_OUTCOME.
            ResultData parked = RunSet("Run Rule Set", setId, In("Amount", 5000m));

            Assert.That(parked.ExitPointName, Is.EqualTo(FlowEngine.WAITING_OUTCOME));
            RuleSetServiceClient client = new RuleSetServiceClient();
            client::Decisions.FlowSets.RuleSetResultData intercepted = client.GetInterceptedResults(new SystemUserContext(), setId + ".results_folder").Single();
            Assert.That(intercepted.IsInterceptedState, Is.True);
            // The intercepted result's Id is also the waiting flow's tracking id, so tracking data
            // being present means the flow is paused there.
            Assert.That(FlowEngine.GetFlowTrackingData(intercepted.Id), Is.Not.Null, "the flow waits at the step");

            // Once the rule lets the amount through, the rerun completes the run.
            AddRuleStatements(ruleId, new RuleStatement("Amount", RuleVerb.GreaterThan, 10000m));
            // Now the rule needs more than 10000, so the stored 5000 no longer trips it and the
            // rerun lets the run through.
            Host.FindStep("Rerun Intercept Rules").Run(new System.Collections.Generic.Dictionary<string, object> { { "RuleSetId", setId } });

            // The loop ends early once both conditions clear; if the deadline passes, the asserts
            // after it show which one did not.
            DateTime until = DateTime.Now.AddSeconds(30);
            // The rerun stores the result before the resumed flow reaches its end: wait for both.
            while ((client.GetInterceptedResults(new SystemUserContext(), setId + ".results_folder").Length > 0
                    || FlowEngine.GetFlowTrackingData(intercepted.Id) != null) && DateTime.Now < until)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.That(client.GetInterceptedResults(new SystemUserContext(), setId + ".results_folder"), Is.Empty);
            Assert.That(FlowEngine.GetFlowTrackingData(intercepted.Id), Is.Null, "the flow went on to its end");
        }

        private static void AddRuleStatements(string ruleId, params RuleStatement[] statements)
        {
            // Loads the stored rule, replaces all its statements, and saves it back under the same
            // registration.
            Rule rule = RuleEngine.LoadRuleByID(ruleId, true, false);
            rule.Statements = statements;
            TorveNor.ServiceLayer.Services.ConfigurationStorage.ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(),
                TorveNor.ServiceLayer.Services.ConfigurationStorage.ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), ruleId),
                TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Write(rule));
        }

        [Test]
        public void The_result_details_report_lists_each_rule_of_each_stored_run()
        {
            string setId = StoringSet(false);
            AddRule(setId, SetElementType.EvaluationRule, "Reported rule", r => r.Statements = new[] { new RuleStatement("Amount", RuleVerb.LessThan, 10m) });
            // 5 is less than 10, so the rule is true.
            ResultData result = RunSet("Run Rule Set", setId, In("Amount", 5m));

            // Rows are filtered by rule name, because the report lists the rules of every stored
            // run in the database.
            DataRow[] rows = new RuleSetResultDetailsDataSource().GetData().Rows.Cast<DataRow>().Where(r => (string)r["Name"] == "Reported rule").ToArray();

            Assert.That(rows, Has.Length.EqualTo(1));
            Assert.That(rows[0]["RuleResult"], Is.True);
            Assert.That(rows[0]["RuleSetRunId"], Is.Not.Null.And.Not.EqualTo(DBNull.Value));
        }
    }
}
