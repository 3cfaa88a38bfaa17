/*
 * Runs smoke-test steps against a web report designer and portal through Selenium. Each helper is
 * static and takes a WebDriverWait for element lookups, plus the RemoteWebDriver itself where it
 * hovers, runs scripts or drags. CreateReport goes through the designer in a fixed order: it opens
 * the create dialog, names the report, adds a data source and a data field, then closes the
 * designer and confirms the save, calling ClickOnAdd and GetElementUsingJquery along the way. Many
 * clicks are jQuery scripts rather than IWebElement.Click, so the page under test must have jQuery
 * loaded. Fixed sleeps separate steps where the UI needs time to settle.
 */
extern alias dfwv7;
extern alias dfw;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Smoke_Test
{
    public class SmokeTestHelper
    {
        /// <summary>
        /// Creates a report named reportName and leaves the designer saved and closed. The steps
        /// must run in this order because each menu, dialog or tree node is only looked up after
        /// the click that should open it. Most lookups are followed by an assertion, so a missing
        /// element fails the test at a named step.
        /// </summary>
        public static void CreateReport(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string reportName)
        {
            // Clicking on Create Report/Page action on the desginer ribbon
            IWebElement moreCreateActionOnDesignerRibbon = waitableDriver.GetElementByCssSelector("div[id^=SilverActionsBar_] span.Action-text-center:contains('Create Report/Page')");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(moreCreateActionOnDesignerRibbon, "Fail : 'Create Report/Page' action not found on the designer view.");
            moreCreateActionOnDesignerRibbon.Click();

            //Clicking Create Report action in the more action create menu
            IWebElement createReportMenuAction = waitableDriver.GetElementByCssSelector("a.ShowTooltipForAction span.Action-text-center:contains('Create Report')");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(createReportMenuAction, "Fail : 'Create Report' action not found on the designer page");
            createReportMenuAction.Click();

            // Finding textbox on the subwindow for giving input
            IWebElement reportNameInputBox =
                GetElementUsingJquery(waitableDriver,
                    "$('span.ui-dialog-title').closest('div.ui-dialog').find('input.textbox')");
            // The query picks the textbox inside whichever jQuery UI dialog holds a title span. If
            // several dialogs are open, [0] in GetElementUsingJquery takes the first one in
            // document order.
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(reportNameInputBox,
                "Unable to find 'Input box' for giving input on create report sub window");

            //Clear the textbox and input report name on the textbox
            reportNameInputBox.Clear();
            reportNameInputBox.SendKeys(reportName);
            // The half-second pause comes between typing the name and pressing Tab, which moves
            // focus off the box before Create is looked up and clicked.
            System.Threading.Thread.Sleep(500);
            reportNameInputBox.SendKeys(Keys.Tab);

            // Clicking on 'OK' button '
            IWebElement okButtonInput =
                GetElementUsingJquery(waitableDriver,
                    "$('span.ui-dialog-title').closest('div.ui-dialog').find('.dp-dialog-buttonpane input[value=\"Create\"]')");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(okButtonInput,
                "Unable to find Create Button on Create report sub window");
            okButtonInput.Click();

            // Wait for some time to give consent to sql database read out.
            WebElementHelper.CheckVisibility(waitableDriver, ".initializtext");

            #region Data Sources

            // The selector is used by ClickOnAdd both for the lookup and inside a double-quoted
            // script string. The second argument only labels the failure message.
            ClickOnAdd(waitableDriver, driver, "a#45568578", "Data Sources");

            // :visible and :first are jQuery extensions, not CSS, so this takes the first visible
            // tree toggle in the mini wizard, expanding the node whose child 'Account Data Source'
            // is clicked next.
            IWebElement expandCollapseIconOnSideStackFlowChart = waitableDriver.GetElementByCssSelector("div.miniWizardContentContainer li.FolderTreeNode ins.jstree-icon:visible:first");
            expandCollapseIconOnSideStackFlowChart.Click();
            // Wait for sometime for UI to get settle down before clicking on 'Account Data Source'
            System.Threading.Thread.Sleep(500);

            IWebElement accountDataSourceOnSideStackFlowChart = waitableDriver.GetElementByCssSelector("div.miniWizardContentContainer div.jstree-node-container a.jstree-anchor:contains('Account Data Source')");
            accountDataSourceOnSideStackFlowChart.Click();
            #endregion

            #region Data Fields

            // Same add-then-pick pattern as for data sources, but the tree toggle is found under
            // ul.jstree-no-dots instead of li.FolderTreeNode.
            ClickOnAdd(waitableDriver, driver, "a#23466787", "DataFields");

            // Clicking on Expand and Collapase icon 
            IWebElement expandAndCollapseArrowInSideStackFlowChart = waitableDriver.GetElementByCssSelector("div.miniWizardContentContainer ul.jstree-no-dots ins.jstree-icon:visible:first");
            expandAndCollapseArrowInSideStackFlowChart.Click();
            // wait for sometimes for UI to get settle down before clicking on 'Account Data Source'
            System.Threading.Thread.Sleep(500);

            // Clicking on 'Account Id' from the side stack
            IWebElement accountIdOnSideStackFlowChart = waitableDriver.GetElementByCssSelector("div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id')");
            accountIdOnSideStackFlowChart.Click();

            WebElementHelper.CheckNotification(waitableDriver, driver);
            #endregion Data Fields

            #region Closing Designer

            IWebElement closeDesignerCrossIcon = waitableDriver.GetElementByCssSelector("#CloseDesignerEntityImageButton");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(closeDesignerCrossIcon, "Fail : Cross icon for closing report not found on the designer");

            // The hover places the pointer on the close icon, but the click is a jQuery script on
            // the same id, so it does not depend on the icon being clickable at the pointer
            // position.
            Actions builder = new Actions(driver);
            builder.MoveToElement(closeDesignerCrossIcon).Perform();
            driver.ExecuteScript($"$(\"#CloseDesignerEntityImageButton\").click()");
            // wait for sometimes till yes button is enabled.
            System.Threading.Thread.Sleep(500);


            // Finding 'Save' button 
            IWebElement saveChangesOkButton =
                GetElementUsingJquery(waitableDriver,
                    "$('span.ui-dialog-title').closest('div.ui-dialog').find('.ui-dialog-buttonset button#btnYesDialog:visible')");
            // The :visible filter on btnYesDialog skips hidden copies of the button, so only the
            // displayed Yes button in the save prompt is taken.
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(saveChangesOkButton,
                "Unable to find Yes Button on Save report sub window");
            builder.MoveToElement(saveChangesOkButton).Perform();
            saveChangesOkButton.Click();
            #endregion Closing Designer
            System.Threading.Thread.Sleep(500);

        }


        /// <summary>
        /// Hovers over the add icon, clicks it through jQuery, then waits a fixed second.
        /// addButtonSelector goes into a double-quoted JavaScript string, so it must not contain
        /// double quotes. addButtonPosition is used only in the failure message.
        /// </summary>
        public static void ClickOnAdd(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string addButtonSelector, string addButtonPosition)
        {
            IWebElement addEntityIcon = waitableDriver.GetElementByCssSelector(addButtonSelector);
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(addEntityIcon,
                $"Fail : Add Button for adding {addButtonPosition} not found on designer page");
            Actions builder = new Actions(driver);
            builder.MoveToElement(addEntityIcon).Perform();
            driver.ExecuteScript($"$(\"{addButtonSelector}\").click()");
            System.Threading.Thread.Sleep(1000);
        }

        public static void DeleteReport(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string reportName)
        {
            System.Threading.Thread.Sleep(1000);
            // Looking up the folder viewer part first makes the helper wait for the folder view
            // before it searches for reportName.
            waitableDriver.GetElementByCssSelector("div.DesignerFolderViewerPart");

            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, reportName);

            IWebElement designerRibbonActionBar = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Delete Report");
            designerRibbonActionBar.Click();

            
            // The confirm button is taken from the dialog's button pane by jQuery. Indexing with
            // [0] turns the match into a DOM element, and when nothing matches the lambda yields
            // null, which the assertion reports.
            IWebElement yesDeleteReportButton = waitableDriver.UntilWithoutTimeout(d => ((IJavaScriptExecutor) d).ExecuteScript("return $('span.ui-dialog-title').closest('div.ui-dialog').find('.dp-dialog-buttonpane #btOK')[0]") as IWebElement);
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(yesDeleteReportButton, "Unable to Yes button on delete report sub window");
            yesDeleteReportButton.Click();
        }

        /// <summary>
        /// Appends [0] to the jQuery expression in query and runs it inside the wait, returning the
        /// first matched DOM element as an IWebElement. query must be a complete jQuery expression
        /// such as "$('...').find('...')". When nothing matches, the script yields undefined and
        /// the cast gives null.
        /// </summary>
        public static IWebElement GetElementUsingJquery(WebDriverWait waitableDriver, string query)
        {
            IWebElement searchButton = waitableDriver.UntilWithoutTimeout(d => ((IJavaScriptExecutor)d).ExecuteScript($"return {query}[0]") as IWebElement);
            return searchButton;
        }


        public static void Refresh(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
 
            // The element found here only feeds the assertion. The click is a separate script
            // built on the same breadcrumb selector.
            IWebElement refreshAction = waitableDriver.UntilWithoutTimeout(d => ((IJavaScriptExecutor)d).ExecuteScript($"return $('div#PortalToolbar div#Breadcrumbs').find('a.MB-Refresh')[0]") as IWebElement);
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(refreshAction, "Refresh button not found on portal toolbar.");
            driver.ExecuteScript($"$(\"div#PortalToolbar div#Breadcrumbs a.MB-Refresh\").click()");

        }

        public static void DragSpliterOfReportViewerTowardsLeft(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
            IWebElement spliter = waitableDriver.GetElementByCssSelector(".dp-split-horizontal__splitter:visible");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(spliter, "Fail : spliter for report viewer not found");
            Actions builder = new Actions(driver);
            // Drags the visible splitter 300 pixels to the left with no vertical movement.
            builder.DragAndDropToOffset(spliter, -300, 0).Perform();
        }

        /// <summary>
        /// Asserts that a sub-window whose title contains headerOnSubWindow is displayed. :contains
        /// matches substrings, so a header of "Delete" also matches "Delete Tag". The header sits
        /// inside single quotes in the selector, so an apostrophe in it breaks the selector.
        /// actionName only goes into the failure message.
        /// </summary>
        public static void CheckSubWindowHeader(WebDriverWait waitableDriver, string headerOnSubWindow, string actionName)
        {
            IWebElement subWindow = waitableDriver.GetElementByCssSelector($"div.SubWindow span.ui-dialog-title:contains('{headerOnSubWindow}')");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(subWindow,
                $"Fail : Sub-window with header '{headerOnSubWindow}' not dispalyed after clicking on {actionName} action.");

        }

        public static void NavigateToSmokeTestFolder(OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
            // Expand and navigate to 'Unit tests' folder
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            // Expands 'Unit Tests' in the folder tree, clicks 'Smoke Test Folder', and Execute
            // ends the chain.
            folderTreeCommandHandler.Expand("Unit Tests").Click("Smoke Test Folder").Execute();

        }

        public static void WaitTillSubWindowIsVisible(WebDriverWait waitableDriver)
        {
            // The lambda returns a non-null value only when the page has no div.SubWindow element,
            // so the wait ends once no sub-window is present. A fixed one-second sleep follows.
            object obj = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor jse)
                {
                  
                    object count = jse.ExecuteScript("return $('div.SubWindow').length");
                    if (Convert.ToInt32(count) > 0)
                    {
                        return null;
                    }
                    else
                    {
                        return "closed";
                    }
                }

                return null;
            });
            // wait for sometimes as after clicking on subwindow action there is delay in rsening of subwindow flow chart
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
        }

        public static void RefreshReport(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
           
            // Wait visibility of refresh button  of report viewer
            IWebElement refreshButton = waitableDriver.UntilWithoutTimeout(d => ((IJavaScriptExecutor)d).ExecuteScript($"return $('div[data-component-name=\"ReportViewerPart\"] .rvspHeaderActionButtons .gridrefresh:visible')[0]") as IWebElement);
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(refreshButton, "Fail : Unable to find 'Refresh' button not found on report viewer.");

            WebElementHelper.CheckNotification(waitableDriver, driver);

            // The lookup above requires the button to be visible, but this script selector has no
            // :visible, so jQuery clicks every matching refresh button inside the report viewer
            // part.
            driver.ExecuteScript($"$(\"div[data-component-name='ReportViewerPart'] .rvspHeaderActionButtons .gridrefresh\").click()");
        }
    }
}
