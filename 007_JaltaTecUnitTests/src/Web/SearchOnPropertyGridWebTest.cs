/*
 * Runs browser smoke tests against the search field of a settings property grid, each inside a
 * logged-in session supplied by WebTestRunner.LoginUserAndRunTest. Every test opens a settings
 * dialog through NavigateToSettingsAndOpenPropertyGrid, then types a term and presses Enter
 * through two separate FindSearchBoxAndProvideValue calls. It then checks which category nodes and
 * child fields remain visible. Child counts are read with jQuery through driver.ExecuteScript
 * because the selectors rely on the :visible pseudo-class, and
 * CheckCategoryNodeAndAllItsChildCategory compares that count with an expected value. Each test
 * builds its own 60-second WebDriverWait and passes it, with the driver, to every helper it calls.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Property Grid Test")]
    [TestFixture]
    public class SearchOnPropertyGridWebTest
    {
        #region " Test Fixture Methods "

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before the first browser session is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        #region " Test Methods "

        [Test]
        public void CheckSearchingCategoryNodeDisplaysAllChildNode()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The same wait object is handed to every helper below, so all their element
                // lookups share this 60-second setting.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToSettingsAndOpenPropertyGrid(waitableDriver, driver, "Designer Studio Settings", "Edit Designer Settings");

                // Text and Enter are sent through two calls, and each call clicks the search box
                // container again and fetches the input anew before the keys go to it.
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys("Importing");
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys(Keys.Enter);

                // Searching 'Importing' must leave the Importing node with exactly 2 visible child
                // fields; with 3 the helper fails with 'Expected child node count : 2, but getting
                // : 3'.
                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "Importing", 2, "Unable to find Importing category node after searching Importing on the searchfield",
                    " Importing category node does not display all its child node");

                // Counts every visible category node on the page; only the Importing node may
                // remain after filtering, so any other match pushes the count above 1 and fails
                // the test.
                int searchCount = Convert.ToInt32(driver.ExecuteScript("return $('.nodeCategory:visible').length"));
                FrameworkUnitTestAssertion.Assert(searchCount.Equals(1), string.Format("Fail : Getting multiple node category. Expected : '1' but Getting :{0}", searchCount));
            }, null, true, null, "admin@company.example", "<password>");
        }

        [Test]
        public void CheckSearchingTextDisplayMultipleCategoryNodeWithSameText()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToSettingsAndOpenPropertyGrid(waitableDriver, driver, "Designer Studio Settings", "Edit Designer Settings");

                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys("Export");
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys(Keys.Enter);

                // One search term is expected to keep more than one category visible: 'Export
                // History Folder Contents' with all 6 of its fields, and 'Studio Settings' with
                // only the 1 field that matches.
                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "Export History Folder Contents", 6, "Unable to find 'Export History Folder Contents' category node after searching Export on the searchfield",
                   "'Export History Folder Contents' category node does not display all its child node");

                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "Studio Settings", 1, "Unable to find Studio Settings category node after searching Export as Studio Settings has one child as Export on it",
                   "Studio Settings does not display its child node as Export after Searching Export");

            }, null, true, null, "admin@company.example", "<password>");
        }

        [Test]
        public void CheckNodeCategoryShouldNotRemainCollapsedAfterSearch()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToSettingsAndOpenPropertyGrid(waitableDriver, driver, "Designer Studio Settings", "Edit Designer Settings");

                // Collapse node
                var categorynode = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers']");
                FrameworkUnitTestAssertion.AssertNotNull(categorynode, "Fail : 'All Designers' node category not found on the property grid.");

                // Clicking the .arrow-s arrow collapses the node, and the .arrow-e arrow shown
                // afterward is what the next assertion treats as the collapsed state.
                var button = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .arrow-s");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Unable to find arrow to collapase All Designers note category.");
                WebElementHelper.ExecuteClickEvent(button, driver);

                var doesArrowDownExists = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .arrow-e:visible");
                FrameworkUnitTestAssertion.AssertNotNull(doesArrowDownExists, "Fail : All Designers node category does not get collapsed after clicking on the arrow to collapse it.");

                var childNodeCategory = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .childNodeCategory:visible");
                // The lookup for visible child categories must come back null, which this test
                // reads as the node being fully collapsed before the search starts.
                FrameworkUnitTestAssertion.AssertIsNull(childNodeCategory, 
                    "Fail : Child nodes of node category - All Designer are visible even when after collapsing it.");

                // The search term equals the collapsed node's own name, so the filter has to
                // reopen that node for its children to show.
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys("All Designers");
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys(Keys.Enter);

                // Getting child node count of node category on the search filter using javascript utility, as it will be expand this checking child visibily will be under calculation.
                int childNodeCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $(\"[data-node-name='All Designers']:visible .childNodeCategory .field-container:visible\").length")));
                // The expected count is taken from the page after the search rather than fixed, so
                // this call mainly requires that the node is found and that the same selector
                // gives the same count.
                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "All Designers", childNodeCount, "Unable to find All Designers node category after searching the same on the searchfiled.",
                    "Child node of All designers are not displayed after searching the same.");

                // After the search, the collapsed-style .arrow-e arrow must no longer be visible
                // on this node.
                var showHideButtonButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .arrow-e:visible");
                FrameworkUnitTestAssertion.AssertIsNull(showHideButtonButton, "Fail : Arrow of the node category All Designer is like as collapsed form, it is expected to be in expanded form.");

                // The test expects .hiddenElement, the child count shown for a collapsed node, to
                // be hidden once the search has expanded the node.
                var childCount = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .hiddenElement:visible");
                FrameworkUnitTestAssertion.AssertIsNull(childCount, "Fail : Child Count of node All Designer is visible even on the expanded form.");

            }, null, true, null, "admin@company.example", "<password>");
        }

        [Test]
        public void CheckChildNodeOfPortalSettingsIsVisible()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToSettingsAndOpenPropertyGrid(waitableDriver, driver, "Portal Settings", "Edit Portal Settings");

                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys("Lock Shortcut Key");
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys(Keys.Enter);

                // The selector requires the 'Lock Shortcut Key' field to be visible inside a child
                // category of Portal Settings, not merely present somewhere in the grid.
                var portalChildNode = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-node-name='Portal Settings'] .childNodeCategory [data-label='Lock Shortcut Key']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(portalChildNode, "Fail : 'Lock Shortcut Key' child node of Portal Settings not displayed on the property grid when searched on the Search Field.");

            }, null, true, null, "admin@company.example", "<password>");
        }

        [Test]
        public void CheckCollapsedNodeCategoryExpandAfterClearingSearchField()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToSettingsAndOpenPropertyGrid(waitableDriver, driver, "Designer Studio Settings", "Edit Designer Settings");

                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys("All Designers");
                FindSearchBoxAndProvideValue(waitableDriver, driver).SendKeys(Keys.Enter);

                // Captured while the filter is active and reused after the search is cleared, so
                // the node must show the same number of fields in both states.
                int childNodeCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $(\"[data-node-name='All Designers']:visible .childNodeCategory .field-container:visible\").length")));
                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "All Designers", childNodeCount, "Unable to find All Designers category node after searching All Designers on the searchfield", 
                    " All Designers category node does not display all its child node");

                int searchCount = Convert.ToInt32(driver.ExecuteScript("return $('.nodeCategory:visible').length"));
                FrameworkUnitTestAssertion.Assert(searchCount.Equals(1), string.Format("Fail : Getting multiple node category after searching All Designers. Expected count : '1' but Getting :{0}", searchCount));

                // The node is collapsed while filtered; clearing the search afterward must bring
                // it back in expanded form.
                CollapseTheNodeCategory(waitableDriver, driver, "All Designers");

                var clearicon = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyGridSearchBox .dp-searchbox .dp-searchbox__remove");
                FrameworkUnitTestAssertion.AssertNotNull(clearicon, "Fail : Unable to find the cross icon to clear the text on the search field.");
                // The search is cleared through the remove icon only, with no Enter key sent
                // afterward.
                clearicon.Click();

                CheckCategoryNodeAndAllItsChildCategory(waitableDriver, driver, "All Designers", childNodeCount, "Unable to find All Designers category node after clearing search field", 
                    "All Designers category node does not display all its child node after clearing search field with collapsed node.");

                // A visible .arrow-s marks the expanded state, the opposite of the state
                // CollapseTheNodeCategory left the node in.
                var doesArrowDownExists = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='All Designers'] .arrow-s:visible");
                FrameworkUnitTestAssertion.AssertNotNull(doesArrowDownExists, "Fail : Expand/Collapse arrow of the node All Designers is expected to be in expanded form after saerching and clearing text from the search field.");

                var childCount = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-node-name='All Designers'] .hiddenElement:visible");
                FrameworkUnitTestAssertion.AssertIsNull(childCount, "Fail : Child node count is visible even for expanded node category. It is expected count should be only visible when node category is in collapsed form.");

            }, null, true, null, "admin@company.example", "<password>");
        }

        #endregion

        #region " Private Methods "

        /// <summary>
        /// Opens the Settings home page, clicks the report grid action matched by settingName and
        /// requires a dialog title matched by dialogHeaderName; for example 'Portal Settings' is
        /// expected to open 'Edit Portal Settings'.
        /// </summary>
        private void NavigateToSettingsAndOpenPropertyGrid(WebDriverWait waitableDriver, RemoteWebDriver driver, string settingName, string dialogHeaderName)
        {
            HomePage homePage = new HomePage(driver, "SETTINGS_SYSTEM_FOLDER", "Settings");
            // The 5-second spinner wait comes before the grid lookup, so the search for the
            // setting starts only after it.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

            var studioSettingElement = WebElementHelper.GetElementFilterByContent(waitableDriver, ".ReportViewerPart .GridAction", settingName);
            FrameworkUnitTestAssertion.AssertNotNull(studioSettingElement, string.Format("Fail : '{0}' not found on report.",settingName));

            WebElementHelper.ExecuteClickEvent(studioSettingElement, driver);
            var studioSettingOrDialogHeader = WebElementHelper.GetElementFilterByContent(waitableDriver, ".ui-dialog-titlebar span", dialogHeaderName);
            FrameworkUnitTestAssertion.AssertNotNull(studioSettingOrDialogHeader, string.Format("Fail : {0} dialog not open after click on {0} settings element on report.",settingName));
        }

        /// <summary>
        /// Clicks the search box container at its coordinates with the driver's mouse, then returns
        /// the inner input for the caller to send keys to. The cast requires the returned element
        /// to implement ILocatable, and the assertion covers only the input lookup.
        /// </summary>
        private IWebElement FindSearchBoxAndProvideValue(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            ILocatable element = (ILocatable)WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyGridSearchBox .dp-searchbox");

            IMouse mouse = ((IHasInputDevices)driver).Mouse;
            mouse.Click(element.Coordinates);

            var search = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyGridSearchBox .dp-searchbox input");
            FrameworkUnitTestAssertion.AssertNotNull(search, "Unable to find searchBox.");
            return search;
        }

        /// <summary>
        /// Fails first if no element has data-node-name equal to categoryName, then counts visible
        /// .field-container elements inside that node's visible .childNodeCategory blocks and
        /// requires exactly expectedChildNodeCount. categoryName must not contain a single quote,
        /// since both selectors wrap it in single quotes.
        /// </summary>
        private void CheckCategoryNodeAndAllItsChildCategory(WebDriverWait waitableDriver, RemoteWebDriver driver, string categoryName, int expectedChildNodeCount,  string assertionMessageForCategoryNodeSearchOnField, string assertionMessageForChildCount)
        {
            var nodeCategory = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("[data-node-name='{0}']",categoryName));

            FrameworkUnitTestAssertion.AssertNotNull(nodeCategory, string.Format("Fail : {0}.", assertionMessageForCategoryNodeSearchOnField));

            int childNodeCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $(\"[data-node-name='{0}']:visible .childNodeCategory .field-container:visible\").length", categoryName)));
            FrameworkUnitTestAssertion.Assert(childNodeCount.Equals(expectedChildNodeCount), string.Format("Fail : {0}. Expected child node count : {1}, but getting : {2}", assertionMessageForChildCount, expectedChildNodeCount, childNodeCount));
           
        }

        /// <summary>
        /// Clicks the node's .arrow-s arrow, requires the .arrow-e arrow to appear, then polls
        /// until none of the node's .childNodeCategory blocks is visible.
        /// </summary>
        private void CollapseTheNodeCategory(WebDriverWait waitableDriver, RemoteWebDriver driver, string nodeCategoryName)
        {
            var nodePlusMinusButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format(".PropertyGrid [data-node-name='{0}'] .arrow-s",nodeCategoryName));
            FrameworkUnitTestAssertion.AssertNotNull(nodePlusMinusButton, string.Format("Fail : Unable to find arrow to collapase {0} note category.", nodeCategoryName));

            WebElementHelper.ExecuteClickEvent(nodePlusMinusButton, driver);

            var arrowDown = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format(".PropertyGrid [data-node-name='{0}'] .arrow-e:visible", nodeCategoryName));
            FrameworkUnitTestAssertion.AssertNotNull(arrowDown, "Fail : After clicking on the arrow to collpase, arrow style does not visible as collpased it appears to be expanded.");

            // The condition yields the string 'closed' once the visible child category count is 0
            // or less, and null otherwise; a driver that is not an IJavaScriptExecutor always
            // gives null.
            var childNodeCategory = WebDriverExtender.UntilWithoutTimeout(waitableDriver, (d) =>
              {
                  if (d is IJavaScriptExecutor)
                  {
                      var result = ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $(\".PropertyGrid [data-node-name='{0}'] .childNodeCategory:visible\").length", nodeCategoryName));
                      if (Convert.ToInt32(result) <= 0)
                      {
                          return "closed";
                      }
                  }
                  return null;
              });

            // A null result means the poll never saw the node's child categories hidden.
            FrameworkUnitTestAssertion.AssertNotNull(childNodeCategory, string.Format("Fail : Child nodes of node category - {0} are visible even after collapsing it.", nodeCategoryName));
        }

        #endregion
    }
}
