/*
 * Drives a browser through an end-to-end Selenium check of a page that runs flows with string
 * input. After a one-time configuration check, the single test hands its steps to WebTestRunner as
 * a delegate that receives a RemoteWebDriver. The steps walk the folder tree, open the designer
 * element, locate the page link by script, fill three text inputs in a dialog and press Run. They
 * then look up controls by fixed element ids and compare label texts with expected strings. Every
 * lookup shares one 60-second WebDriverWait, and each element is asserted non-null before use, so
 * a missing element fails with its own message.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;

namespace JaltaTec.UnitTests.Web
{   
    /// <summary> FlowWithInputString web test.
    /// 
    /// @category Class
    /// 
    /// </summary>
    [TestFixture]
    public class FlowWithInputStringWebTest
    {
        /// <summary> Is called before the execution of the test cases of this class.</summary>
        [OneTimeSetUp]
        public void  Init()
        {
            // Runs once before the test, so the Selenium configuration check happens before any
            // browser work starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary> Is Run to test flows with input string.
        /// </summary>
        [Test]
        public void  FlowWithInputStringTest()
        {
            // All steps below run inside the delegate, using the driver and whatever login and
            // session handling LoginUserAndRunTest provides around it.
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                // This one wait, with a 60-second limit, is passed to every lookup below,
                // including the extension methods GetElementByCssSelector, GetElementById and
                // UntilWithoutTimeout.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Navigate and open RunFlowPart Page inside UITesting Folder under Unit Tests Folder.
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The chain follows the folder nesting: each folder is expanded before its child
                // is clicked, and Execute runs the queued navigation.
                folderTreeCommandHandler.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();

                //Wait till designer is loaded and element of Run flow part is visible on desinger.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Run Flow Part");
                // Finding the CurrentFolderItems container first confirms that the folder contents
                // are rendered before the script lookup searches inside that container.
                IWebElement currnetFolderItem = wait.GetElementByCssSelector("div.CurrentFolderItems");
                FrameworkUnitTestAssertion.AssertNotNull(currnetFolderItem, 
                    "Unable to find CrrentFolderItem in PageHeader in Flow With Form Controls folder.");

                // The page link is found by its data-folder-page-name attribute through a jQuery
                // call run in the page. The delegate yields null when the driver cannot run
                // scripts, or when jQuery matches nothing, because [0] of an empty set is
                // undefined.
                IWebElement runFlowPagePart = wait.UntilWithoutTimeout(delegate (IWebDriver d)
                {
                    var javaScriptDriver = d as IJavaScriptExecutor;
                    return javaScriptDriver != null
                            ? (IWebElement)
                              javaScriptDriver.ExecuteScript("return $('div.CurrentFolderItems a[data-folder-page-name=\"Run Flow Part\"]')[0]")
                            : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(runFlowPagePart, 
                    "Unable to find Run Flow Part Page in Flow With Form Controls folder under UITesting folder.");
                // Clicking the link opens the input dialog, and the next step waits for that
                // dialog.
                runFlowPagePart.Click();

                //Wait till input dialog is shown, fill it (Folder Id admin, Name Flow and Page Name Flow Run) and click run button.
                IWebElement inputDialog = wait.GetElementById("handlerHolder");
                FrameworkUnitTestAssertion.AssertNotNull(inputDialog, 
                    "Unable to find input dialog on Run Flow Part page.");
                IWebElement folderIdTextbox = wait.GetElementByCssSelector("input[name='FolderId']");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdTextbox, "FolderId Textbox control not found.");
                // Tab after each value moves focus out of the field, so its blur and change
                // handlers run before the next field is filled.
                folderIdTextbox.SendKeys("admin");
                folderIdTextbox.SendKeys(Keys.Tab);
                IWebElement nameTextbox = wait.GetElementByCssSelector("input[name='Name']"); 
                //Change Value of Name Textbox according to value of Name.
                FrameworkUnitTestAssertion.AssertNotNull(nameTextbox, "Name Textbox control not found.");
                nameTextbox.SendKeys("Flow");
                nameTextbox.SendKeys(Keys.Tab);
                IWebElement pageNameTextbox = wait.GetElementByCssSelector("input[name='PageName']");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameTextbox, "PageName Textbox control not found.");
                pageNameTextbox.SendKeys("Flow Run");
                pageNameTextbox.SendKeys(Keys.Tab);
                // A fixed one-second pause, on top of the wait, separates leaving the last field
                // from clicking Run.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                IWebElement runDialogButton = wait.GetElementByCssSelector("input[value='Run']");
                FrameworkUnitTestAssertion.AssertNotNull(runDialogButton, "button is not found inside input dialog.");
                runDialogButton.Click();


                //Wait till Run Flow Part page is completely loaded and get controls for test.
                IWebElement runFlowPartControl1 = wait.GetElementById("24543775-82d7-4036-82df-713dcfa2101a");
                // This element being present is also the first sign that the page has loaded after
                // Run. Its id and the section ids below are fixed values baked into the selectors.
                FrameworkUnitTestAssertion.AssertNotNull(runFlowPartControl1, 
                    "runFlowPartControl1 not found inside Run Flow Part page.");
                // Each label is a div.silverLabel inside a section with a fixed id. This first
                // label is expected to read a fixed GUID-form string, not the "admin" typed into
                // FolderId.
                IWebElement folderIdLabelControl1 = wait.GetElementByCssSelector("section#48af2be9-d3dc-4cea-b329-82d6ce1b0007 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabelControl1, 
                    "folderIdLabelControl1 not found inside FlowWithSingleInput flow inside Run Flow Part page.");

                //Verify the output values of these controls on UI.
                FrameworkUnitTestAssertion.Assert(folderIdLabelControl1.Text.Equals("65befdc4-c625-11e4-ab69-902b34ce825b"),
                    " Output value of FolderIdLabel inside FlowWithSingleInput flow does not match with FolderId Value.");


                // The second part is checked the same way, but it holds two labels instead of one.
                IWebElement runFlowPartcontrol2 = wait.GetElementById("c16ef785-fe54-46ba-89fe-2e2506ae0390");
                FrameworkUnitTestAssertion.AssertNotNull(runFlowPartcontrol2, "runFlowPartcontrol2 not found inside Run Flow Part page.");
                IWebElement folderIdLabelControl2 = wait.GetElementByCssSelector("section#047b2f88-daf6-4e07-be82-5eeeb2fbc71c div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabelControl2, 
                    "folderIdLabelControl2 not found inside FlowWithTwoInput flow inside Run Flow Part page.");
                // Text.Equals is exact and case-sensitive, so any extra whitespace or different
                // casing in the rendered label fails the check.
                FrameworkUnitTestAssertion.Assert(folderIdLabelControl2.Text.Equals("65befdc4-c625-11e4-ab69-902b34ce825b"),
                    " Output value of FolderIdLabel inside FlowWithTwoInput flow does not match with FolderId Value.");
                IWebElement pageNameLabelControl1 = wait.GetElementByCssSelector("section#cb8d3588-76ad-44e3-b673-c5f0f4151bc4 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameLabelControl1,
                    "pageNameLabelControl1 not found inside FlowWithTwoInput flow inside Run Flow Part page.");
                // This label is expected to show "Run Flow Part", not the "Flow Run" typed into
                // PageName. The third part below is where the typed values are checked.
                FrameworkUnitTestAssertion.Assert(pageNameLabelControl1.Text.Equals("Run Flow Part"),
                    " Output value of PageNameLabel inside FlowWithTwoInput flow does not match with Page Name Value.");


                // In the third part, each of the three typed values appears in its own label:
                // "admin", "Flow Run" and "Flow".
                IWebElement runFlowPartcontrol3 = wait.GetElementById("e2380780-e733-4654-89e4-c4fb81789402");
                FrameworkUnitTestAssertion.AssertNotNull(runFlowPartcontrol3, "runFlowPartcontrol3 not found inside Run Flow Part page.");
                IWebElement folderIdLabelControl3 = wait.GetElementByCssSelector("section#7397bbe2-993c-4e98-a441-4bf1e7481ffe div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabelControl3,
                    "folderIdLabelControl3 not found inside FlowWithThreeInput flow inside Run Flow Part page.");
                FrameworkUnitTestAssertion.Assert(folderIdLabelControl3.Text.Equals("admin"),
                    " Output value of FolderIdLabel inside FlowWithThreeInput flow does not match with FolderId Value.");
                IWebElement pageNameLabelControl2 = wait.GetElementByCssSelector("section#ea4a2576-de84-4310-af00-f5348c088bac div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameLabelControl2,
                    "pageNameLabelControl2 not found inside FlowWithThreeInput flow inside Run Flow Part page.");
                FrameworkUnitTestAssertion.Assert(pageNameLabelControl2.Text.Equals("Flow Run"),
                    " Output value of PageNameLabel inside FlowWithThreeInput flow does not match with Page Name Value.");
                IWebElement nameLabelControl = wait.GetElementByCssSelector("section#e3366cf5-4899-4d81-93fc-20db2e5fe910 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabelControl,
                    "nameLabelControl not found inside FlowWithThreeInput flow inside Run Flow Part page.");
                // This is the last check. If it passes, the delegate returns and control goes back
                // to the runner.
                FrameworkUnitTestAssertion.Assert(nameLabelControl.Text.Equals("Flow"),
                    " Output value of NameLabel inside FlowWithThreeInput flow does not match with Name Value.");

            });
        }
    }
}
