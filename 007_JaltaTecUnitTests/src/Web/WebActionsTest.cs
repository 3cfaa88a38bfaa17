/*
 * Smoke-tests the web UI's action menus through Selenium, each test running inside a logged-in
 * browser session from WebTestRunner. Two tests open the page of one fixed portal settings entity:
 * BuildUrl assembles the query string and GetActionContainer navigates there and returns the
 * actions container. One of these checks that showactions=false hides the actions; the other
 * clicks Edit, saves the dialog and waits until its overlay and the dialog itself are gone. The
 * remaining tests use the folder tree to check that an open action menu closes after navigation,
 * and that a report viewer shows at least two primary and two secondary action buttons. Many
 * lookups run jQuery scripts in the page, so they depend on the page exposing jQuery as $.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Specialized;
using System.Web;


namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Actions")]
    [TestFixture]
    public class WebActionsTest
    {
        /// <summary>
        /// Query keys and values that BuildUrl writes into every URL; ENTITY_ID is the type name
        /// with an __INSTANCE suffix.
        /// </summary>
        private const string ENTITY_ID_PARAM_NAME = "entityId";
        private const string ENTITY_TYPE_PARAM_NAME = "entityType";
        private const string ACTION_TYPE_PARAM_NAME = "showactions";
        private const string ENTITY_ID = "TorveNor.ServiceLayer.Services.Portal.PortalSettings__INSTANCE";
        private const string ENTITY_TYPE_NAME = "TorveNor.ServiceLayer.Services.Portal.PortalSettings";

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration is checked a
        /// single time rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void IsRespectingShowActionsParameter()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The callback runs after entityId and entityType are set, so the query ends up
                // with three keys, the last being showactions=false.
                var url = BuildUrl(x => x[ACTION_TYPE_PARAM_NAME] = "false");
                var actionContainer = GetActionContainer(driver, url);
                // Passes whether the container is absent (null) or is present in the DOM but
                // hidden.
                FrameworkUnitTestAssertion.Assert(actionContainer is null || !actionContainer.Displayed, "Actions should not be visible for noaction=false parameter");

                // The default URL carries no showactions key, so the actions are expected to be
                // shown.
                actionContainer = GetActionContainer(driver, BuildUrl());
                FrameworkUnitTestAssertion.AssertNotNull(actionContainer, "Actions should be visible for noaction=true parameter");
            });
        }


        [Test]

        public void ExecuteAnAction()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var actionContainer = GetActionContainer(driver, BuildUrl());
                FrameworkUnitTestAssertion.AssertNotNull(actionContainer, "Actions should be visible for noaction=true parameter");

                // Click the edit to open the settings form
                var editAction = driver.ExecuteScript("return $(arguments[0]).find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Edit'})[0]", actionContainer) as OpenQA.Selenium.IWebElement;
                // The script searches inside the container passed as arguments[0] and returns the
                // first span whose trimmed inner HTML is exactly 'Edit'; the as-cast gives null
                // when nothing matches.
                FrameworkUnitTestAssertion.AssertNotNull(editAction, "Edit action element not found");
                editAction.Click();

                // This single 60-second wait is reused by every later poll in the test.
                var waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var editDialog = waitDriver.GetElementByCssSelector("div.edit-entity-dialog", false);
                FrameworkUnitTestAssertion.AssertNotNull(editDialog, "Edit entity dialog not found.");

                // Returning null from the lambda means try again. The script reads only the
                // heading's own text, because children are removed from a clone first, and it
                // returns that heading's parent div.
                var sectionCriteria = waitDriver.UntilWithoutTimeout(d =>
                {
                    var javascriptDriver = d as IJavaScriptExecutor;
                    return javascriptDriver?.ExecuteScript("return $('div.nodeCategory h2').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Contact Editor Settings'}).parent('div')[0]") as OpenQA.Selenium.IWebElement;
                });


                FrameworkUnitTestAssertion.AssertNotNull(sectionCriteria, "Fail : Contact editor settings not found.");

                // Matches the first element whose id contains btnSave, so a prefixed id still
                // matches.
                var okButton = waitDriver.UntilWithoutTimeout(d =>
                {
                    var javascriptDriver = d as IJavaScriptExecutor;
                    return javascriptDriver?.ExecuteScript("return $('[id*=\"btnSave\"]')[0]") as OpenQA.Selenium.IWebElement;
                });

                FrameworkUnitTestAssertion.AssertNotNull(okButton, "ok button element not found");
                // Scrolls the button into view first so the click lands on it.
                driver.ExecuteScript("arguments[0].scrollIntoView()", okButton);

                okButton.Click();
                // The jQuery length comes back as a number and is converted before it is compared;
                // once no overlay div remains, a non-null marker string is returned and ends the
                // poll.
                var overlayDeleted = waitDriver.UntilWithoutTimeout(d =>
                {
                    var javascriptDriver = d as IJavaScriptExecutor;
                    if(javascriptDriver != null)
                    {
                        var overlay = javascriptDriver.ExecuteScript("return $('div.ui-dialog-content-overlay').length");
                        if(Convert.ToInt32(overlay) != 0)
                        {
                            return null; // overlay not yet removed from DOM, try again
                        }
                        else return "overlayDeleted";
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(overlayDeleted, "Overlay is present after click on 'Ok' button of 'Edit Portal Settings' dialog.");

                // While the dialog wrapper is still in the DOM, each poll clicks OK again and
                // returns null. A count of 0 returns a message string and ends the wait.
                var isDialogClosedAfteclickOnOk = waitDriver.UntilWithoutTimeout(d =>
                {
                    var javascriptDriver = d as IJavaScriptExecutor;
                    if(javascriptDriver != null)
                    {
                        var length = javascriptDriver.ExecuteScript("return $('div.edit-entity-dialog').parents('div[role=\"dialog\"]').length");
                        if(Convert.ToInt32(length) != 0)
                        {
                            okButton.Click();
                            return null; // dialog not yet removed from DOM, try again
                        }
                        else return "'Edit Portal Setting' dialog closed.";
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(isDialogClosedAfteclickOnOk, "'Edit Portal Settings' dialog is still not closed");
            });
        }

        /// <summary>
        /// Navigates first and then waits for the div.MenuActions element, which must exist. The
        /// returned div.reportActions element may be null, and callers decide whether that is a
        /// failure.
        /// </summary>
        private static OpenQA.Selenium.IWebElement GetActionContainer(RemoteWebDriver driver, UriBuilder url)
        {
            driver.Navigate().GoToUrl(url.Uri);
            var waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            var menuActionsDiv = waitDriver.GetElementByCssSelector("div.MenuActions", false);
            FrameworkUnitTestAssertion.AssertNotNull(menuActionsDiv, "Menu actions div not found");


            // Get the available actions container
            var actionContainer = waitDriver.GetElementByCssSelector("div.reportActions", false);
            return actionContainer;
        }

        /// <summary>
        /// Starts from an empty query collection and always sets entityId and entityType. addParams
        /// can add keys, or replace either of those two, because indexer assignment overwrites the
        /// value.
        /// </summary>
        private static UriBuilder BuildUrl(Action<NameValueCollection> addParams = null)
        {
            var httpValueCollection = HttpUtility.ParseQueryString(string.Empty);
            httpValueCollection[ENTITY_ID_PARAM_NAME] = ENTITY_ID;
            httpValueCollection[ENTITY_TYPE_PARAM_NAME] = ENTITY_TYPE_NAME;
            if(addParams != null)
                addParams(httpValueCollection);

            var baseUrl = Helpers.GetBaseUrl();
            // The collection's ToString yields the URL-encoded query, so the dotted type names are
            // escaped; the path is the base URL plus /H/.
            var uri = new UriBuilder(baseUrl + "/H/") { Query = httpValueCollection.ToString() };
            return uri;
        }

        [Test]
        public void OpenActionThenQuicklyNavigate()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Calls are chained and take effect only when Execute runs: expand two folders,
                // then click the item.
                var commandHandler = new FolderTreeCommandHandler(driver);
                commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls")
                    .Execute();

                // open flow designer
                WebElementHelper.SearchAndClickDesignerElement(driver, waitDriver, "Checkbox Control Test Flow");

                // Clicking the designer item's title bar opens its action menu, which the later
                // navigation is expected to close.
                var actionElement = waitDriver.GetElementByCssSelector("tr.designerItemTitleBar", false);
                FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Unable to find Action Link.");

                actionElement.Click();

                // A new handler is used for the second navigation, issued right after the click
                // without waiting.
                var nextCommandHandler = new FolderTreeCommandHandler(driver);
                nextCommandHandler.Click("Persistent Folder Test").Execute();


                var actionContainer = waitDriver.UntilWithoutTimeout(d =>
                {
                    var javascriptDriver = d as IJavaScriptExecutor;
                    return javascriptDriver?.ExecuteScript("return $('div.menu-container:visible')[0]") as OpenQA.Selenium.IWebElement;
                });

                // Passes only when the wait yields null, meaning no visible div.menu-container was
                // found.
                FrameworkUnitTestAssertion.AssertIsNull(actionContainer, "Action is remains open even after navigation");
            });
        }

        [Test]
        public void CheckMultipleActionButtons()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var commandHandler = new FolderTreeCommandHandler(driver);
                commandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                // Opens the named page under Reports Testing before the report elements are looked
                // up.
                WebElementHelper.ClickOnSelectedPage(waitDriver, driver, "PrimaryActionsButtonPage");

                WebElementHelper.AssertIfElementIsPresent(driver, "#7527be79-716a-4804-813a-47c53c032c42", "Unable to find report viewer on the page");

                var reportGrid = waitDriver.GetElementByCssSelector(".gridView:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportGrid, "Fail: 'Data' Gridview not found on Report Viewer'");

                // Both this lookup and the next are scoped to the same element id, so the bar and
                // its primary area must belong to that one viewer.
                var reportViewer = waitDriver.GetElementByCssSelector("#8df701fb-367d-47fa-b64d-a4d989ce0957 .dpc-action-bar:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail: Action Button Container not found on Report Viewer'");


                var primaryActionButton = waitDriver.GetElementByCssSelector("#8df701fb-367d-47fa-b64d-a4d989ce0957 .dpc-action-bar__primary", false);
                FrameworkUnitTestAssertion.AssertNotNull(primaryActionButton, "Fail: Primary Action Button not found on Report Viewer'");

                // Counts only primary items inside the primary area of that viewer's action bar;
                // two or more pass.
                var primaryAction = driver.ExecuteScript("return $('#8df701fb-367d-47fa-b64d-a4d989ce0957 .dpc-action-bar .dpc-action-bar__primary .dpc-action-bar-item--primary').length");
                FrameworkUnitTestAssertion.Assert((Convert.ToInt32(primaryAction) >= 2), "Fail: More than 2 Primary Action Button not found on Report Viewer'");


                // Counts secondary items in the secondary area in the same way; two or more pass.
                var secondaryAction = driver.ExecuteScript("return $('#8df701fb-367d-47fa-b64d-a4d989ce0957 .dpc-action-bar .dpc-action-bar__secondary .dpc-action-bar-item--secondary').length");
                FrameworkUnitTestAssertion.Assert((Convert.ToInt32(secondaryAction) >= 2), "Fail: More than 2 Secondary Action Button not found on Report Viewer'");
            });
        }
    }
}
