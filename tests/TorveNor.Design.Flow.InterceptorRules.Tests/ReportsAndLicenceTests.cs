/*
 * Checks the interceptor reports over stored items and rule history, using items and history left
 * by runs of fixture flows. It also checks the module's licence validation and that the fixture's
 * host refuses to start the unlicensed module. Data sources are queried directly with GetData, and
 * filters are called row by row with IncludeRow, without building a whole report.
 */
using System;
using System.Data;
using System.Linq;
using NUnit.Framework;
using TorveNor.Design.Flow.InterceptorRules.ServiceCore.Reporting;
using TorveNor.Design.Flow;
using TorveNor.Design.Report;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.Design.Flow.InterceptorRules.Tests.InterceptorFixture;

namespace TorveNor.Design.Flow.InterceptorRules.Tests
{
    /// <summary>The "Interceptor Rules" reports over a step's stored items, and the module's licence check.</summary>
    [TestFixture]
    public class ReportsAndLicenceTests
    {
        [Test]
        public void The_intercepted_data_report_lists_a_folders_items_and_its_filters_keep_the_rows_they_should()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolder(flow);
            // Ada's 5 is below 100 and passes through the bypassing exit, while Bob's 500 falls to
            // the default rule and is held. The other flow's run is stored under a different
            // folder, so the source returns 2 rows.
            AddRule(folder, "Small", new ExitOnPathInterceptorHandler { PathName = "Change", BypassInterceptionHandler = true }, When("Amount", RuleVerb.LessThan, 100m));
            Run(flow, "Customer", "Ada", "Amount", 5m);
            Run(flow, "Customer", "Bob", "Amount", 500m);
            InterceptorFlow other = NewOrderFlow();
            Run(other, "Amount", 1m);

            InterceptedDataDataSource source = new InterceptedDataDataSource { FolderId = folder };
            DataTable rows = source.GetData();

            Assert.That(rows.Rows.Count, Is.EqualTo(2));
            DataRow held = rows.Rows.Cast<DataRow>().Single(r => (bool)r["WasIntercepted"]);
            DataRow passed = rows.Rows.Cast<DataRow>().Single(r => !(bool)r["WasIntercepted"]);
            // The held row's report entity resolves to a single entity action, a
            // CreateRuleFromDataAction that points back at that same item.
            CreateRuleFromDataAction action = (CreateRuleFromDataAction)((IReportFilterActionProvider)source).GetEntities(held).Select(a => a.EntityID).Select(id => new InterceptedData { Id = id }.GetEntityActions(new SystemUserContext(), new TorveNor.ServiceLayer.Actions.EntityActionType[0]).Single()).Single();
            Assert.That(action.InterceptedDataId, Is.EqualTo(held["Id"]));

            ReportDefinition report = new ReportDefinition { Filters = new IReportFilter[] { source } };
            // With FilterIntercepted true, the filter drops held rows and keeps passed ones. It
            // applies only to reports whose filters include the intercepted data source.
            InterceptedDataWasInterceptedFilter notIntercepted = new InterceptedDataWasInterceptedFilter { FilterIntercepted = true };
            Assert.That(notIntercepted.Applies(report), Is.True);
            Assert.That(notIntercepted.Applies(new ReportDefinition { Filters = new IReportFilter[0] }), Is.False);
            Assert.That(new[] { notIntercepted.IncludeRow(held), notIntercepted.IncludeRow(passed) }, Is.EqualTo(new[] { false, true }));
            Assert.That(new InterceptedDataWasInterceptedFilter().IncludeRow(held), Is.True, "the filter keeps every row while it is off");

            // The folder filter keeps a row only when the row's folder equals FolderId.
            InterceptorDataCurrentFolderFilter here = new InterceptorDataCurrentFolderFilter { FolderId = folder };
            Assert.That(here.IncludeRow(held), Is.True);
            Assert.That(new InterceptorDataCurrentFolderFilter { FolderId = RuleFolder(other) }.IncludeRow(held), Is.False);
        }

        [Test]
        public void The_history_report_lists_the_runs_a_rule_was_true_for_with_the_rules_folder()
        {
            InterceptorFlow flow = NewOrderFlow();
            string folder = RuleFolder(flow);
            string ruleId = AddRule(folder, "Big", new ExitOnPathInterceptorHandler { PathName = "Change", BypassInterceptionHandler = true }, When("Amount", RuleVerb.GreaterThan, 100m));
            Run(flow, "Amount", 500m);
            Run(flow, "Amount", 700m);
            Run(flow, "Amount", 5m);

            // The history source is given the rule's id as FolderId, yet the rows report the
            // folder that holds the rule.
            DataTable rows = new InterceptorRuleHistoryDataSource { FolderId = ruleId }.GetData();

            // Only 500 and 700 make Amount > 100 true, and a rule writes history only when it is
            // true, so there are 2 rows.
            Assert.That(rows.Rows.Count, Is.EqualTo(2));
            Assert.That(rows.Rows.Cast<DataRow>().Select(r => (string)r["RuleName"]).Distinct(), Is.EqualTo(new[] { "Big" }));
            Assert.That(rows.Rows.Cast<DataRow>().Select(r => (string)r["FolderId"]).Distinct(), Is.EqualTo(new[] { folder }));
            Assert.That(new InterceptorDataCurrentFolderFilter { FolderId = folder }.IncludeRow(rows.Rows[0]), Is.True);
        }

        [Test]
        public void The_licence_check_refuses_the_module_without_its_licence_and_the_host_does_not_start_it()
        {
            InterceptorModuleLicensing licensing = new InterceptorModuleLicensing();

            // The check throws unless the first argument is true or a detail names this module; a
            // detail for another module does not count.
            Assert.Throws<LicensePolicyExceededException>(() => licensing.ValidateLicenseData(false, null));
            Assert.Throws<LicensePolicyExceededException>(() => licensing.ValidateLicenseData(false, new[] { new TorveNor.ModuleLicenseDetail { ModuleName = "Decisions.TestManager" } }));
            Assert.DoesNotThrow(() => licensing.ValidateLicenseData(true, null));
            Assert.DoesNotThrow(() => licensing.ValidateLicenseData(false, new[] { new TorveNor.ModuleLicenseDetail { ModuleName = "Decisions.InterceptorRules" } }));

            // In the fixture's host the module is refused: its Refusal names it, and neither its
            // step nor its service is registered.
            Module module = InterceptorFixture.Host.Modules.Single(m => m.Assembly == typeof(InterceptorRuleStep).Assembly);
            Assert.That(module.Refusal, Does.Contain("Interceptor Rules"));
            Assert.That(InterceptorFixture.Host.FindStep("Interceptor Rule"), Is.Null);
            Assert.That(InterceptorFixture.Host.Services.Any(s => s.Implementation == typeof(InterceptorRuleService)), Is.False);
        }
    }
}
