/*
 * Drives a running form in the browser to check that rules on its controls show, hide, enable and
 * disable other controls as inputs change. The test opens a folder through the folder tree, starts
 * a named flow, waits for the form, then finds each control by a fixed element id inside that
 * form. Rule effects are read right after fixed Thread.Sleep pauses, because Displayed and the
 * disabled attribute are each read once with no polling. The steps depend on order: one checkbox
 * label is clicked three times, and each click flips the state that the following assertions
 * expect.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class VisibilityRulesWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void VisibilityRulesTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60d));

                var treeHelper = new FolderTreeCommandHandler(driver);
                // Folder names run from the outer folder down to the item to open, and the chain
                // ends with Execute.
                treeHelper
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("SimpleFlowTest")
                    .Execute();

                // The ^= selector matches any div whose id starts with DesignerContainer, so a
                // suffix added to the id does not affect the match.
                var designerContainer= wait.GetElementByCssSelector("div[id^='DesignerContainer']", false);
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");
                var universalsBar = WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "All");
                var manageBar = WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "Manage");
                // Finds the flow by its display name in the designer, so the Run Flow action
                // looked up next belongs to that flow.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Visibility Rules Web Test Flow");

                var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowButton.Click();

                IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(formElement,"Unable to find form.");

                // Gives the form two seconds after it appears before its controls are looked up.
                Thread.Sleep(TimeSpan.FromSeconds(2d));

                // The lookup is scoped to formElement, so only an element with this id inside the
                // running form counts.
                IWebElement visibilityRuleControl =
                    wait.UntilWithoutTimeout(
                        d =>
                            formElement.FindElement(
                                By.Id(
                                    "219e9297-9c6b-40ad-893b-e4407002842a")));
                FrameworkUnitTestAssertion.AssertNotNull(visibilityRuleControl,"Visibility Rule Control not found.");

                IWebElement visibilityRuleInputTextbox =
                    wait.GetElementByCssSelector(
                        visibilityRuleControl, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(visibilityRuleInputTextbox,
                    "Visibility Rule Input textbox not found.");

                visibilityRuleInputTextbox.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1d));

                IWebElement labelControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("e5803a2c-5c9b-40c3-bd69-ff5b979a1a28")));
                FrameworkUnitTestAssertion.AssertNotNull(labelControl,"Hide Show Label control not found.");
                IWebElement buttonControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("29b4187a-35aa-47a6-9d0a-d5f69117180e")));
                FrameworkUnitTestAssertion.AssertNotNull(buttonControl,"Hide Show Button control not found.");

                // With the textbox holding "admin", both the label and the button must be visible.
                FrameworkUnitTestAssertion.Assert(labelControl.Displayed, "Label control is expected to be visible, but is not visible.");
                FrameworkUnitTestAssertion.Assert(buttonControl.Displayed,
                    "Button control is expected to be visible, but is not visible.");

                // Backspace leaves "admi", after which the same label and button elements, not
                // fresh lookups, must both be hidden.
                visibilityRuleInputTextbox.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1d));

                FrameworkUnitTestAssertion.Assert(!labelControl.Displayed,
                    "Label control is expected to be hidden, but is visible.");
                FrameworkUnitTestAssertion.Assert(!buttonControl.Displayed,
                    "Button control is expected to be hidden, but is visible.");
                
                IWebElement visibilityCheckBoxListControl = wait.UntilWithoutTimeout(
                    d =>
                        formElement.FindElement(
                            By.Id("84037b59-23b4-4a46-bc95-b493c8006063")));
                FrameworkUnitTestAssertion.AssertNotNull(visibilityCheckBoxListControl,
                    "Visibility Checkbox List control not found.");

                // In the format string the doubled braces become the braces of the JavaScript
                // function and {0} becomes the option text; arguments[0] is
                // visibilityCheckBoxListControl passed as a script argument, so the search stays
                // inside that control, and closest('label') returns the label that wraps the
                // matching span so clicking it toggles the option.
                IWebElement visibilityCheckBoxList =
                    wait.UntilWithoutTimeout(
                        d =>
                            (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
                                string.Format(
                                    "return $(arguments[0]).find('span.Action-text-center').filter(function(){{return $.trim($(this).text())=='{0}'}}).closest('label')[0]",
                                    "admin@vendor.example"), visibilityCheckBoxListControl));
                FrameworkUnitTestAssertion.AssertNotNull(visibilityCheckBoxList,
                    "admin@vendor.example not found in Visibility Checkbox List.");

                IWebElement enableDisableTextboxControl = wait.UntilWithoutTimeout(
                    d =>
                        formElement.FindElement(By.Id("588f4f62-548d-435a-823a-26326e5e2878")));
                FrameworkUnitTestAssertion.AssertNotNull(enableDisableTextboxControl, "Enable Disable Textbox control not found.");
                // The textbox and button that the checkbox rule acts on are found before any
                // click, so the same elements are read after each toggle.
                IWebElement suTextbox =
                    wait.GetElementByCssSelector(
                        enableDisableTextboxControl, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(suTextbox, "Enable Disable Textbox input not found.");
                IWebElement enableDisableButtonControl = wait.UntilWithoutTimeout(
                    d =>
                        formElement.FindElement(By.Id("3b12e252-f7ef-474f-9996-5a3cceb86ee2")));
                FrameworkUnitTestAssertion.AssertNotNull(enableDisableButtonControl, "Enable Disable Button control not found.");
                IWebElement ddButton =
                    wait.GetElementByCssSelector(
                        enableDisableButtonControl, "button[type='submit']", false);
                FrameworkUnitTestAssertion.AssertNotNull(ddButton, "Enable Disable Button not found.");

                visibilityCheckBoxList.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1d));


                // Selenium's GetAttribute returns null when the disabled attribute is absent, so
                // null here means the control is enabled.
                string dd = suTextbox.GetAttribute("disabled");
                string suButton = ddButton.GetAttribute("disabled");

                FrameworkUnitTestAssertion.Assert(dd == null, "Textbox control is expected to be enabled, but is disabled.");
                FrameworkUnitTestAssertion.Assert(suButton == null, "Button control is expected to be enabled, but is disabled.");


                // A second click on the same label toggles the option back, after which both
                // disabled attributes must read "true"; if either is still absent, the value is
                // null and Equals throws instead of reporting the assertion message.
                visibilityCheckBoxList.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1d));

                dd = suTextbox.GetAttribute("disabled");
                suButton = ddButton.GetAttribute("disabled");

                FrameworkUnitTestAssertion.Assert(dd.Equals("true", StringComparison.OrdinalIgnoreCase), "Textbox control is expected to be disabled, but is enabled.");
                FrameworkUnitTestAssertion.Assert(suButton.Equals("true", StringComparison.OrdinalIgnoreCase), "Button control is expected to be disabled, but is enabled.");

            
                // A third click returns the option to the state the first click produced, in which
                // both controls were enabled, before the submit button is clicked; nothing is
                // asserted after that click.
                visibilityCheckBoxList.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1d));

                ddButton.Click();
            });
        }
    }
}
