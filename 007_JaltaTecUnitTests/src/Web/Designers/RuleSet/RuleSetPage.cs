/*
 * Page object for the rule set designer used by UI tests. The constructor opens the page for one
 * rule set by URL, records its root part and bypasses the designer lock. After that, each action
 * method drives the page through Selenium and returns the same instance, so calls can be chained.
 * Clicks are followed by fixed sleeps or DesignerTestHelper.WaitReloading, so the next lookup sees
 * the reloaded page. Actions that open something, such as setup or an instance, have a matching
 * method that closes it, and the tests call them in pairs. Checks go through
 * FrameworkUnitTestAssertion and fail the test on a mismatch.
 */
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web.Designers.RuleSet
{
    public class RuleSetPage : BaseDesignerPage
    {
        private readonly string ruleSetId;

        /// <summary>
        /// Passed to DesignerTestHelper.SkipDesignerLock when the page is built; it defaults to 0.
        /// </summary>
        readonly int order;

        /// <summary>
        /// The ruleSetId becomes the FolderId query value in the relative URL handed to the base,
        /// together with a login.
        /// </summary>
        public RuleSetPage(RemoteWebDriver driver, string ruleSetId, string sampleId = null, bool openByUrl = true, int order = 0)
            : base(driver, $"?FolderId={ruleSetId}&pageName=Flow~|~Rule%20Set%20Visualization", openByUrl, "admin@company.example", "password-placeholder")
        {
            this.ruleSetId = ruleSetId;
            this.order = order;
            // The root is found before the lock is skipped, and GetRootElement fails the test if
            // the rule set part never appears.
            this.rootElement = GetRootElement();
            DesignerTestHelper.SkipDesignerLock(driver, this.order);
        }

        internal RuleSetPage EvaluateSampleSet(int? trueCount = null, int? falseCount = null)
        {
            // Expanding the open row shows the result table, and the two-second sleep lets it
            // render before the table is read.
            var content = WaitableDriver.GetElementByCssSelector(".tt-table__col-phrase.open-row", true);
            content.Click();
            Thread.Sleep(2000);
            var contentElement = WaitableDriver.GetElementByCssSelector(".tt-table", true);
            // Each count is checked only when given; null skips it. The cell text must equal the
            // number exactly, so trueCount 200 passes only if textContent is "200".
            if (trueCount != null)
            {
                // Finds the cell that shows True, climbs to its row, then reads the count cell in
                // that same row.
                var resultTrueRow = WaitableDriver.GetElementByCssSelector(contentElement, ".tt-table__row div:contains('True')", true).FindParent(".tt-table__row");
                var actualTrueCount = WaitableDriver.GetElementByCssSelector(resultTrueRow, ".tt-table__col-phrase.count-cell div", true);

                FrameworkUnitTestAssertion.Assert(actualTrueCount.GetAttribute("textContent") == trueCount.ToString(), "Wrong sample set result");
            }
            if (falseCount != null)
            {
                var resultFalseRow = WaitableDriver.GetElementByCssSelector(contentElement, ".tt-table__row div:contains('False')", true).FindParent(".tt-table__row");
                var actualFalseCount = WaitableDriver.GetElementByCssSelector(resultFalseRow, ".tt-table__col-phrase.count-cell div", true);

                FrameworkUnitTestAssertion.Assert(actualFalseCount.GetAttribute("textContent") == falseCount.ToString(), "Wrong sample set result");
            }

            return this;
        }

        /// <summary>
        /// Picks the sample, waits until a result cell shows resultShouldBe, then opens the debug
        /// info and waits for viewSelector, which defaults to the failure text view.
        /// </summary>
        internal RuleSetPage EvaluateSampleTest(string samplesetId, int sampleNumber, string resultShouldBe = "false", string viewSelector = ".text-view-failure")
        {
            PickSample(samplesetId, (uint)sampleNumber);
            WaitableDriver.GetElementByCssSelector(".tt-table__col-phrase .tt-inline-readonly-cell:contains('" + resultShouldBe + "')", true);
            WaitableDriver.GetElementByCssSelector(".viewDebugInfo.dp-link:visible", true).Click();
            WaitableDriver.GetElementByCssSelector(viewSelector, true);

            return this;
        }

        internal RuleSetPage ChangeInstance(string instanceName, string rowNameCheck = null)
        {
            // Both the instance header and the menu entry are reached with an Actions hover
            // followed by a click, not a direct Click.
            var instanceNode = WaitableDriver.GetElementByCssSelector(".dp-statsheader__middle span.dp-link");
            var act = new Actions(this._driver);
            act.MoveToElement(instanceNode).Build().Perform();
            act.Click().Build().Perform();
            var instanceElement = WaitableDriver.GetElementByCssSelector($".menu-container span:contains('{instanceName}')", false);
            act.MoveToElement(instanceElement).Build().Perform();
            act.Click().Build().Perform();
            // A separate five-second driver looks for RERUN, and the null-conditional call skips
            // the click when that lookup gives null.
            var button = WebTestsHelper.GetWaitableDriver(_driver, 5).GetElementByCssSelector(".dp-statsheader__secondary .dp-button:contains('RERUN')", false);
            button?.Click();
            DesignerTestHelper.WaitReloading(this._driver);

            // When rowNameCheck is given, the method waits for a name cell containing it, which
            // ties the reloaded table to the chosen instance.
            if (rowNameCheck != null)
                WaitableDriver.GetElementByCssSelector($".tt-table__col-phrase.name-cell div:contains('{rowNameCheck}')", true);

            return this;
        }

        internal RuleSetPage OpenSetup()
        {
            var setup = WaitableDriver.GetElementByCssSelector(".menu_header__left-section span:contains('Setup')");
            setup.Click();

            return this;
        }

        internal RuleSetPage CloseSetup()
        {
            var ok = WaitableDriver.GetElementByCssSelector("button.ui-dialog-titlebar-close:visible");
            ok.Click();

            return this;
        }

        internal RuleSetPage AddRule(string ruleType)
        {
            var act = new Actions(this._driver);
            IWebElement element = null;
            // Truth tables use their own ADD TRUTH TABLE button and every other type uses ADD
            // RULE. In both cases the menu entry containing ruleType is chosen next.
            if (ruleType == "Truth Table")
            {
                element = WaitableDriver.GetElementByCssSelector("label:contains('ADD TRUTH TABLE')");
            }
            else
            {
                element = WaitableDriver.GetElementByCssSelector("label:contains('ADD RULE')");
            }
            act.MoveToElement(element).Build().Perform();
            act.Click().Build().Perform();
            var addRule = WaitableDriver.GetElementByCssSelector($".menu-holder-base span:contains('{ruleType}')");
            act.MoveToElement(addRule).Build().Perform();
            act.Click().Build().Perform();
            // Confirms the creation dialog. The page then reloads before the visible designer
            // close button is clicked.
            var ok = WaitableDriver.GetElementByCssSelector(".ui-dialog .dp-button.dp-right.no-margin", true);
            ok.Click();
            DesignerTestHelper.WaitReloading(this._driver);
            Thread.Sleep(2000);
            var close = WaitableDriver.GetElementByCssSelector(".closeDesigner:visible");
            close.Click();
            DesignerTestHelper.WaitReloading(this._driver);
            Thread.Sleep(2000);
            // Closing may raise a Save Rule dialog. It is looked up with a five-second driver and
            // confirmed only when found.
            var dialog = WebElementHelper.GetDialogByTitle(WebTestsHelper.GetWaitableDriver(_driver, 5), "Save Rule");
            if (dialog != null) WaitableDriver.GetElementByCssSelector("#btnOk").Click();
            DesignerTestHelper.WaitReloading(this._driver);

            return this;
        }

        internal RuleSetPage AddIntance(string instanceName)
        {
            // Clicks Add in the rule set tree, types the name into the dialog's visible input and
            // confirms. The short sleeps give the dialog time to take the text and close before
            // the reload wait.
            var addInstance = WaitableDriver.GetElementByCssSelector(".ruleset-tree .ruleset-tree_node .dp-link:contains('Add')", true);
            addInstance.Click();
            var dialog = WaitableDriver.GetElementByCssSelector(".ui-dialog .common-input:visible");
            dialog.SendKeys(instanceName);
            Thread.Sleep(1000);

            var ok = WaitableDriver.GetElementByCssSelector(".ui-dialog .dp-button.dp-right.no-margin:visible");
            ok.Click();
            Thread.Sleep(1000);
            DesignerTestHelper.WaitReloading(this._driver);

            return this;
        }

        internal RuleSetPage SelectInstance(string instanceName)
        {
            // The node is matched by contained text, so a name that is a substring of another
            // instance's name can match that node.
            var instanceNode = WaitableDriver.GetElementByCssSelector($".ruleset-tree_node span:contains('{instanceName}')", true);
            instanceNode.Click();
            Thread.Sleep(1000);
            DesignerTestHelper.WaitReloading(this._driver);
            return this;
        }

        internal RuleSetPage CloseInstance()
        {
            // Clicks the visible rule set tree node, then waits for the reload in the same way as
            // SelectInstance.
            var instanceNode = WaitableDriver.GetElementByCssSelector($".ruleset-tree_node:visible");
            instanceNode.Click();
            Thread.Sleep(1000);
            DesignerTestHelper.WaitReloading(this._driver);
            return this;
        }


        /// <summary>
        /// Finds the .rulesets-part container and asserts that it exists, so construction fails
        /// early when the rule set view did not load.
        /// </summary>
        private IWebElement GetRootElement()
        {
            var result = WaitableDriver.GetElementByCssSelector(".rulesets-part");
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule set pagepart is not found");

            return result;
        }

    }
}
