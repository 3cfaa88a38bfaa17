/*
 * NUnit fixture that exercises the unit-test panel of one rule in the rule designer through
 * Selenium. Each test opens the same rule through RuleDesignerPage and opens its unit tests page.
 * It then sets the "check" and "result" properties or creates temporary unit tests, runs the rule,
 * and checks the logical result. Tests that create a unit test delete it before ending, which
 * matters because RunAll asserts that none exist when it starts. Four tests pass RunTest a
 * predicate that returns false for firefox and internet explorer capabilities; RunAll passes none.
 */
using System;
using JaltaTec.UnitTests.Web.Designers.Rule;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.UnitTests
{
    [FrameworkUnitTestCategory("Designer")]
    [TestFixture]
    public class UnitTestRunnerTests
    {
        /// <summary>
        /// The id and name are always passed together so that every test opens the same rule.
        /// </summary>
        private const string UNITTESTS_RULE_ID = "581efc77-d1c3-41ad-9cb9-444c0cb96563";
        private const string UNITTESTS_RULE_NAME = "UnitTests";

        /// <summary>
        /// Runs once before the fixture's tests and checks the Selenium setup before any browser
        /// work.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Opens UnitTests of UnitTests rule and configures default unit test via UI
        /// </summary>
        [Test]
        public void RunWithout()
        {
            // Runs the same rule twice. The "unittests" result must give true, and
            // "makesFalseResult" must give false. The unit tests page is reopened and both
            // properties are set again for the second run.
            WebTestRunner.RunTest(remoteDriver =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, UNITTESTS_RULE_ID, UNITTESTS_RULE_NAME);
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);

                var unittestsPage = rulePage.OpenUnitTestsPage();
                WebElementHelper.CheckPropertyEditorCheckBox(waitableDriver, unittestsPage.GetView(), "check");
                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "result",
                    "unittests");
                unittestsPage.RunRule().EnsureLogicalResult(true).Close();

                unittestsPage = rulePage.OpenUnitTestsPage();
                WebElementHelper.CheckPropertyEditorCheckBox(waitableDriver, unittestsPage.GetView(), "check");
                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "result",
                    "makesFalseResult");
                unittestsPage.RunRule().EnsureLogicalResult(false).Close();
            }, caps => !caps.BrowserName.Equals("firefox") && !caps.BrowserName.Equals("internet explorer"));
        }

        /// <summary>
        /// Opens UnitTests of UnitTests rule, sets properties via UI and saves as temp unit test
        /// </summary>
        [Test]
        public void SaveAs()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, UNITTESTS_RULE_ID, UNITTESTS_RULE_NAME);
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);
                var unittestsPage = rulePage.OpenUnitTestsPage();
                WebElementHelper.CheckPropertyEditorCheckBox(waitableDriver, unittestsPage.GetView(), "check");
                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "result",
                    "unittests");

                // The "Test Name" property is set only after SaveAsUnitTest. Saving then stores
                // the configuration as "temp", which is run and finally deleted.
                unittestsPage.SaveAsUnitTest();

                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "Test Name",
                    "temp");
                unittestsPage.Save();
                unittestsPage.RunRule().EnsureLogicalResult(true).Close();
                rulePage.OpenUnitTestsPage().DeleteUnitTest("temp");
            }, caps => !caps.BrowserName.Equals("firefox") && !caps.BrowserName.Equals("internet explorer"));
        }


        /// <summary>
        /// Opens UnitTests of UnitTests rule and sets properties via UI
        /// </summary>
        [Test]
        public void Add()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, UNITTESTS_RULE_ID, UNITTESTS_RULE_NAME);

                // Creates "temp" directly from name-value pairs instead of setting the properties
                // by hand, then runs that named test.
                var unittestsPage = rulePage.OpenUnitTestsPage().AddTempUnitTest("temp", new DataPair("check", true),
                    new DataPair("result", "unittests"));
                unittestsPage.RunRule("temp").EnsureLogicalResult(true).Close();
                rulePage.OpenUnitTestsPage().DeleteUnitTest("temp");
            }, caps => !caps.BrowserName.Equals("firefox") && !caps.BrowserName.Equals("internet explorer"));
        }

        /// <summary>
        /// Opens UnitTests of UnitTests rule and edits properties via UI
        /// </summary>
        [Test]
        public void Edit()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);

                var rulePage = new RuleDesignerPage(remoteDriver, UNITTESTS_RULE_ID, UNITTESTS_RULE_NAME);
                var unittestsPage = rulePage.OpenUnitTestsPage();
                unittestsPage.AddTempUnitTest("temp", new DataPair("check", true),
                    new DataPair("result", "unittests"));
                unittestsPage.SelectTreeNode("temp");
                // Passes false for "check", the opposite of the value the test was created with.
                unittestsPage.DoSafeFromStaling(() =>
                        WebElementHelper.CheckPropertyEditorCheckBox(waitableDriver, unittestsPage.GetView(), "check",
                            false));
                // Four right arrows step past the four letters of "temp" before typing, so the
                // test name becomes "tempModified", the name deleted afterwards. The same keys are
                // also sent to "result".
                var key = new string[]{Keys.ArrowRight,Keys.ArrowRight,Keys.ArrowRight,Keys.ArrowRight, "Modified"};
                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "result",
                 key);
                WebElementHelper.SendKeysToPropertyEditorTextBox(waitableDriver, unittestsPage.GetView(), "Test Name",
                 key);
                unittestsPage.Save();
                unittestsPage.DeleteUnitTest("tempModified");
            }, caps => !caps.BrowserName.Equals("firefox") && !caps.BrowserName.Equals("internet explorer"));
        }

        /// <summary>
        /// Opens UnitTests of UnitTests rule and tries to run all of them
        /// </summary>
        [Test]
        public void RunAll()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, UNITTESTS_RULE_ID, UNITTESTS_RULE_NAME);
                var unittestsPage = rulePage.OpenUnitTestsPage();
                // The expected count is 0, and the second argument bounds the wait. Leftover unit
                // tests from an earlier run would fail this check.
                FrameworkUnitTestAssertion.Assert(
                    unittestsPage.UnitTestCountWithWait(0, 5),
                    "Previously added unit tests are found");
                unittestsPage
                    .AddTempUnitTest("temp1", new DataPair("check", true),
                        new DataPair("result", "unittests"));
                unittestsPage.AddTempUnitTest("temp2", new DataPair("check", true),
                        new DataPair("result", "unittests")).SelectTreeNode("temp2");
                unittestsPage.AddTempUnitTest("temp3", new DataPair("check", true),
                        new DataPair("result", "unittests")).SelectTreeNode("temp3");
                // After running all three tests, it deletes them one at a time and checks that the
                // count falls 3 → 2 → 1 → 0. Each message calls UnitTestCount while its arguments
                // are built, before the assertion is evaluated.
                unittestsPage.RunAll();
                unittestsPage.SelectTreeNode("temp1").DeleteSelectedUnitTest();

                FrameworkUnitTestAssertion.Assert(
                    unittestsPage.UnitTestCountWithWait(2, 5),
                    String.Format(
                        "Added unit tests is not get deleted after deleting it, Expected unit tests after deleting one is: '2' but getting: {0}",
                        unittestsPage.UnitTestCount()));
                unittestsPage.SelectTreeNode("temp2").DeleteSelectedUnitTest();

                FrameworkUnitTestAssertion.Assert(
                    unittestsPage.UnitTestCountWithWait(1, 5),
                    String.Format(
                        "Added unit tests is not get deleted after deleting it, Expected unit tests after deleting another one is: '1' but getting: {0}",
                        unittestsPage.UnitTestCount()));
                unittestsPage.SelectTreeNode("temp3").DeleteSelectedUnitTest();

                FrameworkUnitTestAssertion.Assert(
                    unittestsPage.UnitTestCountWithWait(0, 5),
                    String.Format(
                        "Added unit tests is not get deleted after deleting it, Expected unit tests after deleting all is: '0' but getting: {0}",
                        unittestsPage.UnitTestCount()));
            });
        }
    }
}
