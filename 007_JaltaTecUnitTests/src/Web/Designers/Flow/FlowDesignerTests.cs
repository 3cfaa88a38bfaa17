/*
 * Selenium UI tests for the flow designer web page, written in two styles. Page-object tests build
 * a FlowDesignerPage and helper editors inside WebTestRunner.RunTest and drive the page through
 * their methods. The remaining tests go through OpenAndTest, which logs in, opens the designer
 * from a query string, checks the header text and then hands the test a TestContext rooted at the
 * designer element, or they call LoginUserAndRunDesignerTest directly and locate elements by
 * XPath, CSS or injected jQuery. The static helpers find jstree nodes by exact title text in the
 * browser, temporarily shortening the shared WebDriverWait timeout and restoring it afterwards.
 */
using JaltaTec.UnitTests.Web.ActionHandler;
using JaltaTec.UnitTests.Web.Modules.Designer;
using JaltaTec.UnitTests.Web.Modules.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModel;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.Modules.Designer;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.Designers.Flow
{
    /// <summary>
    /// Puts the fixture under the Designer / Flow Designer category. The tests share no instance
    /// state beyond the constants below; each one starts from its own call into WebTestRunner.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Flow Designer")]
    [TestFixture]
    public class FlowDesignerTests
    {
        /// <summary>
        /// Folder id sent as the FolderId query parameter by the tests that open the designer from
        /// a folder or from the designer view.
        /// </summary>
        private const string FLOW_DESIGNER_FOLDER_ID = "f500f27d-0a91-11e5-beae-50465d665c5f";
        /// <summary>
        /// CSS attribute-prefix selector matching any element whose id begins with
        /// "flow-designer-". It is passed as rootElement whenever the designer is opened straight
        /// from a flow URL rather than through the portal.
        /// </summary>
        private const string ROOT_ELEMENT_FOR_NO_PORTAL = "[id^=flow-designer-]";
        /// <summary>
        /// Flow loaded by MappingTypeSelectorTests, whose canvas must have a selectable element at
        /// the point that test clicks.
        /// </summary>
        private const string MAPPING_TYPE_TESTFLOW = "a296952c-57ae-11e9-9e90-08606edaf372";
        /// <summary>
        /// Flow shared by the input-data tests and LeftPanelTest; LeftPanelTest asserts this flow's
        /// name, description, steps and data, so changing the flow changes those expectations.
        /// </summary>
        private const string TEST_DESIGNER_FLOW_ID = "d47fdf10-c25f-11e9-9eb6-902b34b80ee3";

        /// <summary>
        /// Runs once before the fixture's tests, so a missing Selenium configuration is reported
        /// before any browser work starts.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Flow Designer New Web-Tests
        /// <summary>
        /// Load a flow designer by passing flowId as queryparameter
        /// </summary>
        [Test]
        public void TestLoadingDesignerFromURL()
        {
            // The callback is empty, so the test passes or fails only on OpenAndTest's own checks:
            // the header is found and its text equals the given flow name exactly.
            OpenAndTest("81722a89-0a93-11e5-beae-50465d665c5f", "SIMPLE FLOW ONE", context =>
            {
                // do nothing
            });
        }

        [Test]
        public void MappingTypeSelectorTests()
        {
            // Selects the canvas element at (70, 70), sets the assignment type and both
            // parameters, then selects the same type again before asserting. The assertions
            // therefore check that the parameter values are still "Ok" after the type is
            // reapplied.
            WebTestRunner.RunTest(remoteDriver => {
                FlowDesignerPage page = new FlowDesignerPage(remoteDriver,MAPPING_TYPE_TESTFLOW);
                page.SelectCanvasElementByPoint(new Point(70, 70));
                page.SetUpAssignmentType("Assigned");
                page.SetUpAssignmentParameter("Assignment Name","Ok");
                page.SetUpAssignmentParameter("Assignment Action Name", "Ok");
                page.SetUpAssignmentType("Assigned");

                page.AssertAssignmentParameter("Assignment Name", "Ok");
                page.AssertAssignmentParameter("Assignment Action Name", "Ok");
            });
        }

        [Test]
        public void AddRemoveInputDataViaPrompt()
        {
            WebTestRunner.RunTest(remoteDriver => {
                // Adds a single String input, checks the run prompt lists it, removes it again and
                // checks the prompt lists no inputs.
                FlowDesignerPage page = new FlowDesignerPage(remoteDriver, TEST_DESIGNER_FLOW_ID);

                page.OpenInputDataDialog();

                // The same editor object is used again after the dialog is reopened at the second
                // OpenInputDataDialog call.
                DataDefinitionEditor inputDataEditor = new DataDefinitionEditor(remoteDriver);
                inputDataEditor.AddRow("q", "String").CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] { "q" });

                page.OpenInputDataDialog();

                // GetRow(0) targets the first row, which is the "q" row only if the flow had no
                // input rows before the test added one.
                inputDataEditor.RemoveRow(inputDataEditor.GetRow(0), true).CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptDoesNotShowInputs();

                // Runs the designer validation after the changes, so the test also fails if the
                // edited input definitions leave the flow invalid.
                DesignerTestHelper.CheckValidation(remoteDriver);
            });
        }

        [Test]
        public void MoveInputDataUp()
        {
            WebTestRunner.RunTest(remoteDriver => {
                FlowDesignerPage page = new FlowDesignerPage(remoteDriver, TEST_DESIGNER_FLOW_ID);
                page.OpenInputDataDialog();

                DataDefinitionEditor inputDataEditor = new DataDefinitionEditor(remoteDriver);
                // Rows are added in order, so "a" sits at index 0 and "b" at index 1.
                inputDataEditor.AddRow("a").AddRow("b").CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] { "a", "b" });

                page.OpenInputDataDialog();
                // Moving index 1 up swaps the two rows: [a, b] becomes [b, a], which the prompt
                // check below expects.
                inputDataEditor.MoveUp(1).CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] { "b", "a" });

                DesignerTestHelper.CheckValidation(remoteDriver);
            });
        }

        [Test]
        public void MoveInputDataDown()
        {
            WebTestRunner.RunTest(remoteDriver => {
                FlowDesignerPage page = new FlowDesignerPage(remoteDriver,TEST_DESIGNER_FLOW_ID);
                page.OpenInputDataDialog();

                DataDefinitionEditor inputDataEditor = new DataDefinitionEditor(remoteDriver);
                inputDataEditor.AddRow("a").AddRow("b").CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] { "a", "b" });

                page.OpenInputDataDialog();
                // Moving index 0 down gives the same result as the MoveUp test: [a, b] becomes [b,
                // a], so both tests expect the same prompt order.
                inputDataEditor.MoveDown(0).CloseDialog();

                page.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] { "b", "a" });

                DesignerTestHelper.CheckValidation(remoteDriver);
            });
        }


        /// <summary>
        /// Load a flow designer by passing flowId as queryparameter along with Folder Id for loading Back navigation in Flow Designer
        /// </summary>
        [Test]
        private void TestLoadingDesignerFromURLWithFolder()
        {
            // Opens the designer with FolderId, pageName=Tiles, flowid and action=edit in the
            // query string, then only checks that the header shows the expected flow name.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);

                // Until keeps retrying FindElement until it succeeds or the wait times out, so a
                // missing header normally surfaces as a WebDriverTimeoutException before the null
                // assertion.
                var headerText = wdw.Until(d => d.FindElement(By.ClassName("designer-header-text")));

                FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
                FrameworkUnitTestAssertion.Assert(headerText.Text == "SIMPLE FLOW ONE", "Designer Header text is wrong");
            }, string.Format("?FolderId={0}&pageName=Tiles&flowid={1}&action=edit", FLOW_DESIGNER_FOLDER_ID, "81722a89-0a93-11e5-beae-50465d665c5f"), rootElement: ROOT_ELEMENT_FOR_NO_PORTAL);
        }

        /// <summary>
        /// Load a flow designer by Clicking Edit Link from Designer View
        /// </summary>
        private void TestLoadingDesignerFromDesignerViewLink()
        {
            // Starts from the folder's designer view, hovers the flow's tile to show its toolbar,
            // clicks the "Edit" link and expects the designer header for that flow.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);

                // The XPath compares @class with '=', so it matches only a div whose class
                // attribute is exactly "designerItem"; a tile with any extra class would not be
                // found.
                var flowEntityElem = wdw.Until(d => d.FindElement(By.XPath("//div[@class='designerItem'][@entityid='81722a89-0a93-11e5-beae-50465d665c5f']")));

                var toolBar = flowEntityElem.FindElement(By.Id(""));
                var action = new Actions(driver);
                // The hover happens before the link lookup because the toolbar links are looked up
                // only after the pointer is over the tile.
                action.MoveToElement(flowEntityElem).Build().Perform();



                // The jQuery filter compares link text for exact equality with "Edit". When
                // nothing matches, x[0] is undefined, the cast yields null, and WebDriverWait
                // keeps polling until a link appears or the timeout expires.
                var editlinkElem = wdw.Until(d => driver.ExecuteScript(
                    @"
var args = arguments;
var x = $(arguments[0]).find('a')
.filter(function() { return $(this).text() == 'Edit'; });
return x[0];", toolBar) as IWebElement
                );
                // The click goes through the same Actions object used for the hover.
                action.Click(editlinkElem).Build().Perform();

                var headerText = wdw.Until(d => d.FindElement(By.ClassName("designer-header-text")));

                FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
                FrameworkUnitTestAssertion.Assert(headerText.Text == "SIMPLE FLOW ONE", "Designer Header text is wrong");
            }, string.Format("?FolderId={0}", FLOW_DESIGNER_FOLDER_ID));
        }


        /// <summary>
        ///  Load a flow designer by Clicking Action Link followed by Edit Flow from Designer View
        /// </summary>
        private void TestLoadingDesignerFromDesignerViewAction()
        {
            // Same route as the Edit-link test, but clicks the tile's "Action" link and then
            // chooses "Edit Flow" from the menu that opens.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);

                var flowEntityElem = wdw.Until(d => d.FindElement(By.XPath("//div[@class='designerItem'][@entityid='81722a89-0a93-11e5-beae-50465d665c5f']")));

                var toolBar = flowEntityElem.FindElement(By.Id(""));
                var action = new Actions(driver);
                action.MoveToElement(flowEntityElem).Build().Perform();



                var actionElem = wdw.Until(d => driver.ExecuteScript(
                    @"
var args = arguments;
var x = $(arguments[0]).find('a')
.filter(function() { return $(this).text() == 'Action'; });
return x[0];", toolBar) as IWebElement
                );
                action.Click(actionElem).Build().Perform();

                //Open Edit Flow Action
                var editFlowElem = wdw.Until(d => d.FindElement(By.XPath("//div[@class='menu-container']/descendant::span[text()='Edit Flow']")));
                editFlowElem.Click();


                var headerText = wdw.Until(d => d.FindElement(By.ClassName("designer-header-text")));
                FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
                FrameworkUnitTestAssertion.Assert(headerText.Text == "SIMPLE FLOW ONE", "Designer Header text is wrong");
            }, string.Format("?FolderId={0}", FLOW_DESIGNER_FOLDER_ID));
        }


        [Test]
        private void LoadInitialEntities()
        {
            // After the designer opens, the checks run in the browser through the
            // runFlowDesignerTest01 function from the context's test script; the C# side only
            // waits for it.
            OpenAndTest("81722a89-0a93-11e5-beae-50465d665c5f", "SIMPLE FLOW ONE", context =>
            {
                context.SyncScript("runFlowDesignerTest01", null, true);
            });
        }

        [Test]
        private void CloseDesignerTest01()
        {
            // Closes the designer with its fdtbClose link and then expects the container carrying
            // the flow's data-flowid to disappear.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);
                var designerElement = wdw.Until(d => d.FindElement(By.XPath("//*[@data-flowid='81722a89-0a93-11e5-beae-50465d665c5f']")));
                FrameworkUnitTestAssertion.AssertNotNull(designerElement, "Designer Container element not found.");

                // The close link is searched only inside the designer container, not the whole
                // page.
                var closeLink = wdw.Until(d => designerElement.FindElement(By.Id("fdtbClose")));
                FrameworkUnitTestAssertion.AssertNotNull(closeLink, "Close Link not found");
                closeLink.Click();

                // The timeout is shortened while waiting for the container to vanish. The expected
                // outcome is a WebDriverTimeoutException, which is swallowed. If the container is
                // still found, Until returns it and AssertIsNull fails the test.
                var originalTimeout = wdw.Timeout;
                try
                {
                    // One second is enough to notice the container is gone without waiting out the
                    // full default timeout.
                    wdw.Timeout = TimeSpan.FromSeconds(1.0);
                    designerElement = wdw.Until(d => d.FindElement(By.XPath("//*[@data-flowid='81722a89-0a93-11e5-beae-50465d665c5f']")));
                    FrameworkUnitTestAssertion.AssertIsNull(designerElement, "Designer Container still found after close.");
                }
                catch (WebDriverTimeoutException)
                {
                    //Should occur since we are expecting element to be gone.
                }
                finally
                {
                    // wdw is restored in finally so the shorter timeout never leaks into later
                    // waits, even when the assertion throws.
                    wdw.Timeout = originalTimeout;
                }
            }, string.Format("?FolderId={0}&pageName=Tiles&flowid={1}&action=edit", FLOW_DESIGNER_FOLDER_ID, "81722a89-0a93-11e5-beae-50465d665c5f"), rootElement: ROOT_ELEMENT_FOR_NO_PORTAL);
        }

        [Test]
        private void CloseDesignerTest02()
        {
            // Same check as CloseDesignerTest01, but closes through the span.closeDesigner button
            // instead of the fdtbClose link.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);
                var designerElement = wdw.Until(d => d.FindElement(By.XPath("//*[@data-flowid='81722a89-0a93-11e5-beae-50465d665c5f']")));
                FrameworkUnitTestAssertion.AssertNotNull(designerElement, "Designer Container element not found.");

                // The button is searched inside the designer container only.
                var closeButton = wdw.Until(d => designerElement.FindElement(By.CssSelector("span.closeDesigner")));
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Close Button not found");
                closeButton.Click();

                var originalTimeout = wdw.Timeout;
                try
                {
                    wdw.Timeout = TimeSpan.FromSeconds(1.0);
                    // Within the one-second window, finding the container means it was not closed
                    // and the assertion below fails; a timeout means success.
                    designerElement = wdw.Until(d => d.FindElement(By.XPath("//*[@data-flowid='81722a89-0a93-11e5-beae-50465d665c5f']")));
                    FrameworkUnitTestAssertion.AssertIsNull(designerElement, "Designer Container still found after close.");
                }
                catch (WebDriverTimeoutException)
                {
                    //Should occur since we are expecting element to be gone.
                }
                finally
                {
                    wdw.Timeout = originalTimeout;
                }
            }, string.Format("?FolderId={0}&pageName=Tiles&flowid={1}&action=edit", FLOW_DESIGNER_FOLDER_ID, "81722a89-0a93-11e5-beae-50465d665c5f"), rootElement: ROOT_ELEMENT_FOR_NO_PORTAL);
        }

        private void QuickAddTest01()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                // The browser function opens the quick-add popup and returns its element id. The
                // direct cast fails with InvalidCastException if the function returns something
                // other than a string.
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                // A second context is rooted at the popup by that id. It reuses the same wait and
                // test script, so later Script and SyncScript calls on it find the same browser
                // functions.
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Walks the tree by the listed path segments down to the "SIMPLE FLOW ONE" entry,
                // clicks its anchor, then continues inside the same popup.
                popupContext.NavigateTree3(true, "Flows, Rules, Forms and Reports", "Flows", "[Current Folder]", "SIMPLE FLOW ONE")
                .Navigate(By.CssSelector("a")).Click()
                .Navigate((d, w, e) =>
                {
                    var js = (IJavaScriptExecutor)d;
                    // The script writes the literal into every text input inside the current
                    // element and clicks every button input there, returning the first button. A
                    // null result leaves Navigate with no element.
                    return js.ExecuteScript(@"
var x = $(arguments[0]).find('input[type=""text""]');
x.val('COSTELUSH');
x = $(arguments[0]).find('input[type=""button""]');
x.click();
return x[0];", e) as IWebElement;
                });


                // Waits in the browser for the flow's steps and links; the numbers are passed
                // through unchanged to waitForFlowStepsAndLinks.
                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);

                return;
            });
        }

        private void QuickAddTest02()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                // Same popup setup as QuickAddTest01. This test picks a data value and a method
                // from two separate trees and saves.
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Picks StartTime under Flow Data in the data tree, then ToShortDateString() under
                // [Methods] in the quick-add tree. Reset() is called between the two sub-paths
                // before the next Navigate, and btnSave is clicked last.
                popupContext.Navigate(By.Id("dataTreeHolder"))
                .ExpandTreeNode("From Data", false)
                .NavigateTree(true, "Flow Data", "StartTime").Navigate(By.CssSelector("div.jstree-node-container.firstchild a")).Click().Reset()
                .Navigate(By.Id("quickAddTreeHolder"))
                .ExpandTreeNode("[Methods]", false)
                .NavigateTree(true, "ToShortDateString()").Navigate(By.CssSelector("div.jstree-node-container.firstchild a")).Click().Reset()
                .Navigate(By.Id("btnSave")).Click();
                // Called on the designer context, not the popup context, because the popup has
                // closed after saving.
                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);
            });
        }

        private void QuickAddTest03()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Typing "short" followed by a newline runs the popup's search, after which "Get
                // Short Date String" must appear in the quick-add tree.
                popupContext.Navigate(By.CssSelector("#fdQuickAdd_Header > .qaSearchCell input[type=\"text\"]")).SendKeys("short\n", 1).Reset()
                .Navigate(By.Id("quickAddTreeHolder"))
                .FindTreeNode("Get Short Date String")
                .Navigate(By.CssSelector("div.jstree-node-container.firstchild a")).Click().Reset()
                .Navigate(By.Id("btnSave")).Click();
                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);
            });
        }

        private void QuickAddTest04()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Combines the "short" search with selecting StartTime in the data tree, then
                // checks what the quick-add tree offers before choosing "Get Short Date String".
                popupContext.Navigate(By.CssSelector("#fdQuickAdd_Header > .qaSearchCell input[type=\"text\"]")).SendKeys("short\n", 1).Reset()
                //Step 1: Click StartTime from Data and bind it to the TEXT var.
                .Navigate(By.Id("dataTreeHolder"))
                .ExpandTreeNode("From Data", false)
                .NavigateTree(true, "Flow Data", "StartTime").Navigate(By.CssSelector("div.jstree-node-container.firstchild a")).Click().Reset()
                .Navigate(By.Id("quickAddTreeHolder"))
                .Execute(c =>
                {
                    // TestContext's FindTreeNode gets a one-second timeout and the true flag, and
                    // the assertion below requires null. The test therefore passes only if "Text
                    // Shorter Than" is absent from the tree after StartTime is selected.
                    var decoy = c.FindTreeNode("Text Shorter Than", TimeSpan.FromSeconds(1.0), true);
                    FrameworkUnitTestAssertion.AssertIsNull(decoy, string.Format("'{0}' was still found in tree.", "Text Shorter Than"));
                })
                .FindTreeNode("Get Short Date String")
                .Click().Reset()
                .Navigate(By.Id("btnSave")).Click();
                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);
            });
        }

        private void QuickAddTest05()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Unlike QuickAddTest04, the data tree is narrowed by its own search box ("start")
                // and the data node is then reached by its text directly, instead of expanding
                // From Data and Flow Data.
                popupContext.Navigate(By.CssSelector("#fdQuickAdd_Header > .qaSearchCell input[type=\"text\"]")).SendKeys("short\n", 1).Reset()
                .Navigate(By.CssSelector(".qaDataTreeCellTop > .qaSearchCell input[type=\"text\"]")).SendKeys("start\n", 1).Reset()
                //Step 1: Click StartTime from Data and bind it to the TEXT var.
                .Navigate(By.Id("dataTreeHolder"))
                .NavigateTree(true, "start").Navigate(By.CssSelector("div.jstree-node-container.firstchild a")).Click().Reset()
                .Navigate(By.Id("quickAddTreeHolder"))
                .Execute(c =>
                {
                    // The same one-second absence check as in QuickAddTest04. "Text Shorter Than"
                    // must not be offered once the date-valued data node is selected.
                    var decoy = c.FindTreeNode("Text Shorter Than", TimeSpan.FromSeconds(1.0), true);
                    FrameworkUnitTestAssertion.AssertIsNull(decoy, string.Format("'{0}' was still found in tree.", "Text Shorter Than"));
                })
                .FindTreeNode("Get Short Date String")
                .Click().Reset()
                .Navigate(By.Id("btnSave")).Click();
                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);
            });
        }

        private void QuickAddTest06()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                var quickAddId = (string)WebTestRunner.LoadAndExecuteSyncSript(context.GetDriver(), "runFlowDesignerQuickAdd01", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, context.Element);
                var popupContext = TestContext.Create(context.GetDriver(), By.Id(quickAddId), context.GetWait(), "/Scripts/ModuleScripts/flowdesigner.tests.js");

                // Types "text" and pauses 2000 ms so that the filtered list is in place before the
                // arrow keys move the selection.
                popupContext.Navigate(By.CssSelector("#fdQuickAdd_Header > .qaSearchCell input[type=\"text\"]")).SendKeys("text", 1).Sleep(2000)
                .SendKeys(Keys.ArrowDown, 5).Execute(c =>
                {
                    // The check runs in a separate chain that starts with Reset() and navigates to
                    // the quick-add tree; the outer chain continues with the next SendKeys.
                    c.Reset().Navigate(By.Id("quickAddTreeHolder")).SyncScript("testSelectedLIIndex", null, true, 4);
                }).SendKeys(Keys.ArrowUp, 2).Execute(c =>
                {
                    c.Reset().Navigate(By.Id("quickAddTreeHolder")).SyncScript("testSelectedLIIndex", null, true, 2);
                }).SendKeys(Keys.Enter,1);

                context.Script("waitForFlowStepsAndLinks", null, true, 3, 1);
            });

        }

        /// <summary>
        /// Test general loading of input and output mappings.
        /// </summary>
        private void MappingEditorInputMappingTest()
        {
            // Opens MAPPING FLOW, opens the editor of one node through the showNodeEditor browser
            // function, switches to input mapping, and checks that the mapping editor, its first
            // output tree entry and the sub-mapping menu appear.
            var flowId = "333931e2-ae3b-11e5-bec5-50465d665c5f";
            OpenAndTest(flowId, "MAPPING FLOW", context =>
            {
                var driver = context.GetDriver();
                var wait = context.GetWait();
                // The container is located by data-flowid, and that element is passed into
                // showNodeEditor together with the node id.
                var designer = wait.Until(d => d.FindElement(By.XPath(string.Format("//*[@data-flowid='{0}']", flowId))));
                FrameworkUnitTestAssertion.AssertNotNull(designer, "Designer Container element not found");

                //Select 'Increment From Db' node.
                var myNodeId = "abb3d598-d7ad-4bbd-b332-d0250f814381";
                // showNodeEditor returns the id of the element holding the node editor.
                var nodeEditorHolderId = (string)WebTestRunner.LoadAndExecuteSyncSript(driver, "showNodeEditor", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, designer, myNodeId);
                // FindElement throws NoSuchElementException when nothing matches, so the null
                // assertion below is reached only with a found element.
                var nodeEditor = driver.FindElement(By.Id(nodeEditorHolderId));
                FrameworkUnitTestAssertion.AssertNotNull(nodeEditor, "Selected Node Edit Dialog not found.");

                //Locate and interact with [Show Input Mapping] action control.
                var showInputMappingAction = wait.Until(d => d.FindElement(By.XPath("//*[@id='fdEditNode_Footer']/div/div/div[1]/a[2]")));
                FrameworkUnitTestAssertion.AssertNotNull(showInputMappingAction, "Show Input Mapping action control is missing.");
                var action = new Actions(driver);
                action.MoveToElement(showInputMappingAction).Click().Build().Perform();

                //Locate and interact with [Mapping Editor] action control.
                var mappingEditor = wait.Until(d => d.FindElement(By.XPath("//*[contains(@id, 'MappingEditor')]")));
                FrameworkUnitTestAssertion.AssertNotNull(mappingEditor, "Mapping dialog could not be displayed.");

                //Ensure that 'Employee' mapping node exists within input mapping ui
                var mappingNode = mappingEditor.FindElement(By.CssSelector("#outputTreeHost > ul > li"));
                FrameworkUnitTestAssertion.AssertNotNull(mappingNode, "'Employee' mapping node is missing");

                var selectSubMapping =  mappingNode.FindElement(By.ClassName("selectmapping"));
                FrameworkUnitTestAssertion.AssertNotNull(selectSubMapping, "Select mapping button is missing");
                // The pointer is moved onto the button before the click, as with the footer
                // action.
                action.MoveToElement(selectSubMapping).Click().Build().Perform();
                // Any element whose id contains "menu-id" counts as the opened menu.
                var subMappingTypesMenu = wait.Until(d => d.FindElement(By.XPath("//*[contains(@id, 'menu-id')]")));
                FrameworkUnitTestAssertion.AssertNotNull(subMappingTypesMenu, "Context menu to select a different mapping not displayed.");
            });
        }

        /// <summary>
        /// Test general loading of input and output mappings.
        /// </summary>
        private void MappingEditorOutputMappingTest()
        {
            // Same path as the input-mapping test up to opening the mapping editor, but clicks the
            // footer's third anchor. It does not inspect the tree.
            var flowId = "333931e2-ae3b-11e5-bec5-50465d665c5f";
            OpenAndTest(flowId, "MAPPING FLOW", context =>
            {
                var driver = context.GetDriver();
                var wait = context.GetWait();
                var designer = wait.Until(d => d.FindElement(By.XPath(string.Format("//*[@data-flowid='{0}']", flowId))));
                FrameworkUnitTestAssertion.AssertNotNull(designer, "Designer Container element not found");

                //Select 'Increment From Db' node.
                var myNodeId = "abb3d598-d7ad-4bbd-b332-d0250f814381";
                var nodeEditorHolderId = (string)WebTestRunner.LoadAndExecuteSyncSript(driver, "showNodeEditor", new[] { "/Scripts/ModuleScripts/flowdesigner.tests.js" }, designer, myNodeId);
                var nodeEditor = driver.FindElement(By.Id(nodeEditorHolderId));
                FrameworkUnitTestAssertion.AssertNotNull(nodeEditor, "Selected Node Edit Dialog not found.");

                //Locate and interact with [Show Output Mapping] action control.
                var showOutputMappingAction = wait.Until(d => d.FindElement(By.XPath("//*[@id='fdEditNode_Footer']/div/div/div[1]/a[3]")));
                FrameworkUnitTestAssertion.AssertNotNull(showOutputMappingAction, "Show Input Mapping action control is missing.");
                var action = new Actions(driver);
                action.MoveToElement(showOutputMappingAction).Click().Build().Perform();

                //Locate and interact with [Mapping Editor] action control.
                var mappingEditor = wait.Until(d => d.FindElement(By.XPath("//*[contains(@id, 'MappingEditor')]")));
                FrameworkUnitTestAssertion.AssertNotNull(mappingEditor, "Mapping dialog could not be displayed.");
            });
        }

        private void ToolboxTest01()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                // The designer element is captured before navigating because inside Execute,
                // c.Element is the toolbox anchor being dragged, not the designer.
                var designerElement = context.Element;

                // Clicks the first entry in the visible primary panel's list, then walks the
                // toolbox tree Data > Cast Object to Type and stops on that node's anchor.
                context.Navigate(By.CssSelector(".dp-panels-category.dp-primary.dp-visible > table > tbody > tr > td:nth-child(2) > div > div > ul > li:nth-child(1)")).Click().Reset()
                //Step 1: Click Data > Cast Object To Type
                .Navigate(By.CssSelector(".tb-container > .tb-tree")).NavigateTree3(true, "Data", "Cast Object to Type").Navigate(By.CssSelector("a"))
                .Execute(c =>
                {
                    // Drags the toolbox anchor onto the designer: press on the anchor, move to the
                    // designer element offset by 150, 150, then release.
                    var action = new Actions(c.GetDriver()).ClickAndHold(c.Element)
                    .MoveToElement(designerElement, 150, 150).Release().Build();
                    action.Perform();
                }).Script("waitForFlowStepsAndLinks", null, true, 3, 0);
            });
        }

        private void ToolboxTest02()
        {
            OpenAndTest("1db796c8-358d-4576-9fad-0af6794af8a5", "SIMPLE FLOW TWO", context =>
            {
                var designerElement = context.Element;

                // Same drop target as ToolboxTest01, but the toolbox entry is found through the
                // toolbox search ("empty" plus a newline). Back() is called before the tree is
                // navigated.
                context.Navigate(By.CssSelector(".dp-panels-category.dp-primary.dp-visible > table > tbody > tr > td:nth-child(2) > div > div > ul > li:nth-child(1)")).Click().Reset()
                .Navigate(By.CssSelector(".tb-container > .tb-search > .dp-search-holder > input[type=\"text\"]")).SendKeys("empty\n").Back()
                .Navigate(By.CssSelector(".tb-container > .tb-tree")).FindTreeNode3("List Is Empty").Navigate(By.CssSelector("a"))
                .Execute(c =>
                {
                    // Same drag-and-drop gesture as ToolboxTest01, onto the same offset inside the
                    // designer.
                    var action = new Actions(c.GetDriver()).ClickAndHold(c.Element)
                    .MoveToElement(designerElement, 150, 150).Release().Build();
                    action.Perform();
                }).Script("waitForFlowStepsAndLinks", null, true, 3, 0);
            });
        }
        #endregion

        #region Flow Left Side Panel Tests
        /// <summary>
        /// Tests left side bar.
        /// </summary>
        [Test]
        public void LeftPanelTest()
        {
            // Walks every left-panel view of the test flow in turn: Info (name, description,
            // owner, tags, details, comments, files), Steps Explorer, Steps By Type, Data Explorer
            // and Data Samples. Each step checks what the panel or the right-hand property grid
            // shows.
            WebTestRunner.RunTest(driver =>
            {
                FlowDesignerPage webPage = new FlowDesignerPage(driver, TEST_DESIGNER_FLOW_ID);
                webPage.LeftSideBar.Toogle(LeftSideToogler.Info);

                var actualFormName = webPage.LeftSideBar.InfoSection.Name;
                // Despite its name, this variable holds the expected flow name.
                var actualExpression = "DesignerTestFlow";
                FrameworkUnitTestAssertion.Assert(actualFormName == actualExpression, "Form name does not match in form designer info section. Expected is 'Test Form' and actual is '" + actualFormName + "'");

                var actualFormDescription = webPage.LeftSideBar.InfoSection.Description;
                var expectedFormDescription = "This flow used for the smoke test of flow designer";
                FrameworkUnitTestAssertion.Assert(actualFormDescription == expectedFormDescription, "Form description does not match in form designer info section. Expected is '" + expectedFormDescription + "' and actual is '" + actualFormDescription + "'");


                var actualFormOwner = webPage.LeftSideBar.InfoSection.Owner;
                FrameworkUnitTestAssertion.Assert(actualFormOwner == "admin@company.example", "Owner value of form does not match in form designer info section. Expected is 'admin@company.example' and actual is '" + actualFormOwner + "'");


                // Checks that the compact tag control shows the tag "Main Flow".
                webPage.LeftSideBar.InfoSection.CompactTagControl.AssertSelectedTags("Tag value of form does not match in form designer info section", "Main Flow");
                // GetTabData returns a typed view of the named tab. Its Value is the tab's text,
                // searched with Contains below.
                var info = webPage.LeftSideBar.InfoSection.GetTabData<Details>("Details");
                var actualInfo = info.Value;

                // Assert details information
                var expectedInfo = "Name: DesignerTestFlow\r\nDescription:\r\nThis flow used for the smoke test of flow designer";
                FrameworkUnitTestAssertion.Assert(actualInfo.Contains(expectedInfo), "Fail: Actual details - '" + actualInfo + "' does not contains expected detail - '" + expectedInfo + "'.");

                expectedInfo = "Enabled: True\r\nElement Order: 0";
                FrameworkUnitTestAssertion.Assert(actualInfo.Contains(expectedInfo), "Fail: Actual details - '" + actualInfo + "' does not contains expected detail - '" + expectedInfo + "'.");
                FrameworkUnitTestAssertion.Assert(actualInfo.Contains(expectedInfo), "Fail: Actual details - '" + actualInfo + "' does not contains expected detail - '" + expectedInfo + "'.");

                // One contiguous block of five flags; a change in their order or line breaks fails
                // the check even if every value is right.
                expectedInfo = "Is Flow: True\r\nIs Rule: False\r\nIs Matrix Rule: False\r\nIs Truth Table: False\r\nElement Attribute: Async";
                FrameworkUnitTestAssertion.Assert(actualInfo.Contains(expectedInfo), "Fail: Actual details - '" + actualInfo + "' does not contains expected detail - '" + expectedInfo + "'.");

                expectedInfo = "Folder Full Path: Unit Tests/UI Testing/Designer Testing/Flow Designer";
                FrameworkUnitTestAssertion.Assert(actualInfo.Contains(expectedInfo), "Fail: Actual details - '" + actualInfo + "' does not contains expected detail - '" + expectedInfo + "'.");

                //Comments

                webPage.LeftSideBar.InfoSection.TabControl.SelectTab("Comments");

                Comments commentTab = webPage.LeftSideBar.InfoSection.GetTabData<Comments>("Comments");

                // AddComment returns the comment dialog. Tabout after each field moves focus out
                // of it before the next field or the OK click.
                var commentDialog = commentTab.AddComment();
                commentDialog.Title = "Test Comment";
                commentDialog.Tabout();
                commentDialog.Description = "Testing add comment";
                commentDialog.Tabout();
                commentDialog.ClickOnOkButton();


                // Waits for the dialog to close before reading the tab, so the check does not run
                // while the dialog is still open.
                webPage.WaitUntil(() => commentDialog.IsDialogClosed());

                var expectedComments = "Test Comment";
                var actualComments = commentTab.Value;
                var isCommentAdded = false;
                // WaitUntil polls the lambda. The captured flag keeps the last polled result so
                // that the assertion below can report it.
                webPage.WaitUntil(() =>
                {
                    isCommentAdded = commentTab.Value.Contains(expectedComments);
                    return isCommentAdded;
                });

                FrameworkUnitTestAssertion.Assert(isCommentAdded, "Fail: Actual comments - '" + actualComments + "' does not contains added comment - '" + expectedComments + "'.");


                // DeleteComment returns a confirm handler, and confirming is required before the
                // comment is removed.
                ConfirmActionHandler confirmHandler = commentTab.DeleteComment("Test Comment");
                confirmHandler.ClickOnOkButton();

                // Waits on the same dialog object used for adding, before polling for the comment
                // to disappear.
                webPage.WaitUntil(() => commentDialog.IsDialogClosed());

                var isCommentDeleted = false;
                webPage.WaitUntil(() =>
                {
                    // The negation makes the poll succeed once "Test Comment" is no longer in the
                    // tab's text.
                    isCommentDeleted = !commentTab.Value.Contains(expectedComments);
                    return isCommentDeleted;
                });

                FrameworkUnitTestAssertion.Assert(isCommentDeleted, "Fail: Actual comments - '" + actualComments + "' should not contains deleted comment - '" + expectedComments + "'.");

                //Files
                webPage.LeftSideBar.InfoSection.TabControl.SelectTab("Files");

                // The Files tab must list an entry whose text includes "Preview Image".
                Files fileTab = webPage.LeftSideBar.InfoSection.GetTabData<Files>("Files");
                var actualFiles = fileTab.Value;
                var expectedFiles = "Preview Image";
                FrameworkUnitTestAssertion.Assert(actualFiles.Contains(expectedFiles), "Fail: Actual file data - '" + actualFiles + "' does not contains expected file data - '" + expectedFiles + "'.");

                //Step Explorer
                webPage.LeftSideBar.Toogle(LeftSideToogler.StepsExplorer);
                // Each node click is followed by WaitForLoading so that the property grid shows
                // the newly selected step before its editor is read.
                webPage.LeftSideBar.StepExplorer.NodeTree.Click("StartStep");
                webPage.RightSideBar.WaitForLoading();

                BasePropertyGrid propertyGrid = webPage.RightSideBar.Properties;
                // Expand opens the "Step Information" group, and the read-only FlowStepType editor
                // yields the step's type name, compared exactly.
                var propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                var expectedStepName = "StartStep";
                var actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");

                webPage.LeftSideBar.StepExplorer.NodeTree.Click("EndStep");
                webPage.RightSideBar.WaitForLoading();

                propertyGrid = webPage.RightSideBar.Properties;
                propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                expectedStepName = "EndStep";
                actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");


                // Step Explorer lists steps by their own names. Clicking the step labelled "Test
                // Designer Form" is therefore expected to show the type "ShowFormStep".
                webPage.LeftSideBar.StepExplorer.NodeTree.Click("Test Designer Form");
                webPage.RightSideBar.WaitForLoading();

                propertyGrid = webPage.RightSideBar.Properties;
                propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                expectedStepName = "ShowFormStep";
                actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");


                //Steps By type
                webPage.LeftSideBar.Toogle(LeftSideToogler.StepsByType);
                // In the Steps By Type view, the third node is clicked by its type name,
                // "ShowFormStep", rather than by the step's label.
                webPage.LeftSideBar.StepsByStep.NodeTree.Click("StartStep");
                webPage.RightSideBar.WaitForLoading();

                propertyGrid = webPage.RightSideBar.Properties;
                propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                expectedStepName = "StartStep";
                actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");

                webPage.LeftSideBar.StepsByStep.NodeTree.Click("EndStep");
                webPage.RightSideBar.WaitForLoading();

                propertyGrid = webPage.RightSideBar.Properties;
                propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                expectedStepName = "EndStep";
                actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");


                webPage.LeftSideBar.StepsByStep.NodeTree.Click("ShowFormStep");
                webPage.RightSideBar.WaitForLoading();

                propertyGrid = webPage.RightSideBar.Properties;
                propertyEditor = propertyGrid.Expand("Step Information").GetEditorByDataPath<ReadOnlyEditor>("Step Information", "FlowStepType");
                expectedStepName = "ShowFormStep";
                actualStepName = propertyEditor.Value;
                FrameworkUnitTestAssertion.Assert(actualStepName == expectedStepName, "Fail: Step name does not matched. Expected is '" + expectedStepName + "' and actual is '" + actualStepName + "'");


                webPage.LeftSideBar.Toogle(LeftSideToogler.DataExplorer);
                // The node is clicked before its visibility is read, and IsNodeVisible must still
                // report it visible afterwards.
                webPage.LeftSideBar.DataExplorer.NodeTree.Click("Names And Cars");
                var isVisible = webPage.LeftSideBar.DataExplorer.NodeTree.IsNodeVisible("Names And Cars");
                FrameworkUnitTestAssertion.Assert(isVisible, "Fail: 'Names And Cars' node does not visible in the 'Data Explorer' tab.");

                //Data Samples
                webPage.LeftSideBar.Toogle(LeftSideToogler.DataSamples);
                // Unlike the Data Explorer check, this one only reads visibility and does not
                // click the node first.
                isVisible = webPage.LeftSideBar.DataSamples.NodeTree.IsNodeVisible("Sample Data");
                FrameworkUnitTestAssertion.Assert(isVisible, "Fail: 'Sample Data' node does not visible in the 'Data Explorer' tab.");

                //Open PropertyGrid Dialog

                JaltaTec.UnitTests.Web.PageModels.Dialogs.PropertyGridDialog propertyGridDialog = webPage.LeftSideBar.DataSamples.AddNew("Sample Data");
                FrameworkUnitTestAssertion.AssertNotNull(propertyGridDialog, "Fail: Property grid dialog does not loaded.");

            });
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Finds a tree node by its text and clicks its expander (or the node itself).
        /// </summary>
        /// <param name="driver">The test WebDriver.</param>
        /// <param name="wdw">Instance of Wait Driver.</param>
        /// <param name="parentNode">Root Node to look for given text from (all descendants).</param>
        /// <param name="nodeText">Text of the node we wish to find.</param>
        /// <param name="useIcon">If true will try to find an expand/collapse icon and click that, otherwise will just click the node itself.</param>
        /// <returns>Returns the node we expanded.</returns>
        /// <exception cref="OpenQA.Selenium.NotFoundException">A child node containing the specified text could not immediately be found.</exception>
        /// <exception cref="OpenQA.Selenium.WebDriverTimeoutException">Exceeded WebDriverWait until condition before we found a child node containing the specified text.</exception>
        private static IWebElement ExpandTreeNode(IWebDriver driver, WebDriverWait wdw, IWebElement parentNode, string nodeText, bool useIcon = true)
        {
            // Uses the default wait timeout and no null tolerance, so a missing node ends in an
            // exception rather than a null.
            var node = FindTreeNode(driver, wdw, parentNode, nodeText);
            // With useIcon, FindElement looks for the jstree expand icon in the node's first
            // container and throws NoSuchElementException if it is missing. Otherwise the li
            // itself is clicked.
            var expander = (useIcon) ? node.FindElement(By.CssSelector("div.jstree-node-container.firstchild ins.jstree-icon")) : node;

            FrameworkUnitTestAssertion.AssertNotNull(expander, string.Format("Expand button for '{0}' not found.", nodeText));
            // Polls until the expander is both displayed and enabled, because clicking an element
            // not yet ready can fail.
            wdw.Until(d => expander.Displayed && expander.Enabled);
            expander.Click();
            // Returns the li node, not the expander that was clicked.
            return node;
        }

        /// <summary>
        /// Finds a tree node by its title text and scrolls it into view.
        /// </summary>
        /// <param name="driver">The test WebDriver.</param>
        /// <param name="wdw">Instance of Wait Driver.</param>
        /// <param name="parentNode">Root Node to look for given text from (all descendants).</param>
        /// <param name="nodeText">Text of the node we wish to find</param>
        /// <returns>Returns the node we found.</returns>        
        /// <exception cref="OpenQA.Selenium.NotFoundException">A child node containing the specified text could not immediately be found.</exception>
        /// <exception cref="OpenQA.Selenium.WebDriverTimeoutException">Exceeded WebDriverWait until condition before we found a child node containing the specified text.</exception>
        private static IWebElement FindTreeNode(IWebDriver driver, WebDriverWait wdw, IWebElement parentNode, string nodeText, TimeSpan? tempTimeout = null, bool allowNulls = false)
        {
            //[Dirty Code] Temporarily override WebDriverWait Timeout
            var originalTimeout = wdw.Timeout;
            // The finally block restores the wait's timeout even when Until throws. The wait
            // object belongs to the caller and is used again after this call.
            try
            {
                // The timeout is overridden only when a value is supplied; otherwise the caller's
                // timeout applies.
                if (tempTimeout.HasValue)
                {
                    wdw.Timeout = tempTimeout.Value;
                }

                // jQuery searches every span.fdTitle under the parent for one whose text equals
                // nodeText exactly, then takes its closest li. For example, "Flows" does not match
                // a title "Flows, Rules, Forms and Reports". With no match, x[0] is undefined, the
                // result is null, and Until keeps polling.
                var node = wdw.Until(d => ((IJavaScriptExecutor)driver).ExecuteScript(
                    @"
var args = arguments;
var x = $(arguments[0]).find('span.fdTitle')
.filter(function() { return $(this).text() == args[1]; })
.closest('li');
return x[0];", parentNode, nodeText) as IWebElement);

                if (allowNulls) FrameworkUnitTestAssertion.AssertNotNull(node, "'{0}' node structure was not as expected.", nodeText);
                // Scrolls only when a node was found; scrollIntoView(true) aligns the node's top
                // with the top of its scrollable area.
                if (node != null) ((IJavaScriptExecutor)driver).ExecuteScript("arguments[0].scrollIntoView(true);", node);

                return node;
            }
            catch (WebDriverTimeoutException)
            {
                //Can occur if we are sure an object does not exist.
                //If allowNulls is enabled and temp timeout is set then it is presumed we are 99.9% sure element does not exist,
                //and we wish to return null instead.
                if (tempTimeout.HasValue && allowNulls) return null;

                //Otherwise we want to pass this exception forward to let the calling test runner know there was an issue.
                throw;
            }
            finally
            {
                //[Dirty Code] Reset WebDriverWait Timeout
                wdw.Timeout = originalTimeout;
            }
        }


        /// <summary>
        /// Opens the flow with "?flowId=...&amp;action=edit", checks the header, and runs the test
        /// body with a context rooted at the designer container. Any exception from the test body
        /// propagates out through the runner call.
        /// </summary>
        private static void OpenAndTest(string flowId, string flowName, Action<TestContext> test)
        {
            // The test delegate is checked first. A whitespace-only flowId also raises
            // ArgumentNullException, while flowName is not checked here.
            if (test == null) throw new ArgumentNullException("test");
            if (string.IsNullOrWhiteSpace(flowId)) throw new ArgumentNullException("flowId");

            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                var wdw = WebTestsHelper.GetWaitableDriver(driver);

                var headerText = wdw.Until(d => d.FindElement(By.ClassName("designer-header-text")));

                //Test Header Text
                FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
                // The header text must equal flowName exactly, including case; a null flowName
                // never matches, so the assertion fails.
                FrameworkUnitTestAssertion.Assert(headerText.Text == flowName, "Designer Header text is wrong");

                // The context is rooted at the element whose data-flowid equals the flow id.
                // Passing the test script path lets the context's Script and SyncScript calls
                // reach the designer test functions.
                var context = TestContext.Create(driver, By.XPath(string.Format("//*[@data-flowid='{0}']", flowId)), wdw, "/Scripts/ModuleScripts/flowdesigner.tests.js");
                // The test body runs only after the header checks have passed, using the same
                // driver and wait.
                test(context);

            }, string.Format("?flowId={0}&action=edit", flowId), rootElement: ROOT_ELEMENT_FOR_NO_PORTAL);
        }
        #endregion


    }
}
