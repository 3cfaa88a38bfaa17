/*
 * NUnit UI tests for the rule set designer. Each test runs inside WebTestRunner.RunTest, builds a
 * RuleSetPage for one fixed rule set and chains its actions, waiting for reloads between steps.
 * The tests use separate rule sets for input data, sample sets, setup and editing, and the
 * evaluation tests share one sample set id. Expected counts and results depend on the stored data
 * of those rule sets and that sample set.
 */
using System;
using TorveNor.Tests.Common.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using JaltaTec.UnitTests.Web.Extenders;
using System.Runtime.CompilerServices;
using TorveNor.ServiceLayer.Services.Debugging;
using System.Dynamic;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Designers.RuleSet
{
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Designer", "Rule Designer")]
    [TestFixture]
    public class RuleSetWebTests
    {
        /// <summary>
        /// Ids of stored rule sets, each placed as FolderId in the page URL.
        /// </summary>
        public const string RULE_SET_ID = "68fa70bb-673e-4886-9759-befd53ff91b5";
        public const string RULE_SET_SAMPLE_SET_ID = "bce35f35-8ff6-4a27-bb3f-6c558d0476bc";
        public const string RULE_SET_SETUP_ID = "42d162f6-5984-40f6-9da4-74c64a8a732e";
        public const string RULE_SET_EDITING_ID = "bea4880a-653c-4bfb-a251-918eb30db9f8";
        /// <summary>
        /// Used both to pick the sample set and to pick single samples within it.
        /// </summary>
        public const string SAMPLESET_ID = "cfd8c1ac-d629-11e8-ae2e-9cb6d0e0433e";

        [Test]
        public void SetupInputData()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var ruleSetPage = new RuleSetPage(remoteDriver, RULE_SET_ID);

                ruleSetPage.OpenInputDataDialog();

                DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

                // Adds one row per data type, then removes row 0 four times. Each removal shifts
                // the remaining rows up, so the four calls clear the first four rows in turn.
                dataDefinitionEditor.AddRow("Row 1", "Boolean", true, true);
                dataDefinitionEditor.AddRow("Row 2", "Int32", true, true);
                dataDefinitionEditor.AddRow("Row 3", "Decimal", true, true);
                dataDefinitionEditor.AddRow("Row 4", "Date Time", true, true);

                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
            });

        }

        [Test]
        public void PickSampleSet()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var ruleSetPage = new RuleSetPage(remoteDriver, RULE_SET_SAMPLE_SET_ID);

                DesignerTestHelper.WaitReloading(remoteDriver);
                ruleSetPage.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");

                // The set is expected to give 200 True and 300 False results, and samples 0 to 3
                // are expected to alternate between false and true.
                ruleSetPage.EvaluateSampleSet(200, 300);

                ruleSetPage.EvaluateSampleTest(SAMPLESET_ID, 0, "false");
                ruleSetPage.EvaluateSampleTest(SAMPLESET_ID, 1, "true");
                ruleSetPage.EvaluateSampleTest(SAMPLESET_ID, 2, "false");
                ruleSetPage.EvaluateSampleTest(SAMPLESET_ID, 3, "true");

                // Picks the same sample set a second time after the sample checks.
                ruleSetPage.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");
            });

        }

        [Test]
        public void SetUpRuleSet()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var ruleSetPage = new RuleSetPage(remoteDriver, RULE_SET_SETUP_ID);

                DesignerTestHelper.WaitReloading(remoteDriver);

                // Setup is opened and closed before evaluating, with a reload wait after it
                // closes.
                ruleSetPage.OpenSetup();
                ruleSetPage.CloseSetup();

                DesignerTestHelper.WaitReloading(remoteDriver);

                ruleSetPage.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");

                // Only the False count is checked here, because null skips the True count.
                ruleSetPage.EvaluateSampleSet(null, 500);

                ruleSetPage.EvaluateSampleTest(SAMPLESET_ID, 0, "false");

                ruleSetPage.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");

                //change instance
                ruleSetPage.ChangeInstance("Instance 1", "EvaluationRule Instance 1");
                // Each instance switch waits for a row named after that instance.
                ruleSetPage.ChangeInstance("Instance 2", "EvaluationRule Instance 2");
            });

        }

        [Test]
        public void RuleSetEditing()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var ruleSetPage = new RuleSetPage(remoteDriver, RULE_SET_EDITING_ID);

                DesignerTestHelper.WaitReloading(remoteDriver);

                ruleSetPage.AddRule("Evaluation");
                ruleSetPage.AddRule("Matrix");
                ruleSetPage.AddRule("Tree");
                ruleSetPage.AddRule("Truth Table");
                ruleSetPage.AddRule("Action");

                // Instance names come from the current time, so each run adds new instances. The
                // default DateTime string format depends on the culture.
                string instanceName = DateTime.Now.ToString();
                ruleSetPage.AddIntance(instanceName);
                ruleSetPage.SelectInstance(instanceName);
                ruleSetPage.AddRule("Evaluation");
                // Each new instance is selected, given one rule and then closed before the next
                // instance is added.
                ruleSetPage.CloseInstance();

                instanceName = DateTime.Now.ToString();
                ruleSetPage.AddIntance(instanceName);
                ruleSetPage.SelectInstance(instanceName);
                ruleSetPage.AddRule("Matrix");
                ruleSetPage.CloseInstance();

                // The last instance is added without being selected or given a rule.
                ruleSetPage.AddIntance(DateTime.Now.ToString());
            });

        }
    }
}
