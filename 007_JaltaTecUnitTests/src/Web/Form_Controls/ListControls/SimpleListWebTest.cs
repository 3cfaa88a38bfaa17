/*
 * Runs a flow with form controls and checks a SimpleList control end to end. It covers the style
 * values of an item and keyboard focus order. It then checks that a text box can show and enable
 * other lists, that a validation icon appears and clears, that the selected value carries over to
 * a second form, and that shift-click selects several items. Most elements are found by running
 * jQuery through ExecuteScript inside waitableDriver.UntilWithoutTimeout lambdas, which return
 * null to mean "not yet" and a non-null value as the result. Two helpers follow that pattern: one
 * returns the focused element, the other returns the first list item whose trimmed HTML equals a
 * given name. The checks share one driver and one 60-second wait, and their order matters, because
 * each click or keystroke changes the state the next check sees.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using System.Threading;
using System;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    [TestFixture]
    class SimpleListWebTest
    {
        #region Methods

        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleListTest()
        { 
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderHandler = new FolderTreeCommandHandler(driver);
                folderHandler.Expand("Unit Tests").Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();
                //Select Flow and Run it.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Simple List Flow");

                IWebElement runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlow.Click();

                //form1
                IWebElement formViewElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(formViewElement, "Unable to find form.");

                // ExecuteScript hands back the jQuery length as a boxed number, so Convert.ToInt32
                // is applied before comparing it with zero.
                object slDivCount = driver.ExecuteScript("return $('div.SilverLinkList-bsub').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(slDivCount) > 0, "Unable to SimpleLists on form.");

                //simple list
                IWebElement simpleListElement = GetSimpleListElement(waitableDriver, "apple");
                FrameworkUnitTestAssertion.AssertNotNull(simpleListElement, "Unable to find item named as 'apple' from SimpleList.");

                // GetCssValue returns the browser's computed style string, so the checks below
                // accept several forms where browsers differ. Colour may be the name Red or
                // rgba(255, 0, 0, 1). Weight may be bold or 700. The font-family check only needs
                // Comic Sans MS to appear somewhere in the family list.
                var fontFamily = simpleListElement.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Comic Sans MS"), string.Format("Font-Family is not applied correctly on SimpleList items. Expected:'Comic Sans MS' getting:{0}", fontFamily));

                var fontSize = simpleListElement.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(fontSize == "14px", string.Format("FontSize is not applied correctly on SimpleList items. Expected:'14px' getting:{0}", fontSize));

                var color = simpleListElement.GetCssValue("color");
                FrameworkUnitTestAssertion.Assert(color == "Red" || color == "rgba(255, 0, 0, 1)", string.Format("fontColor is not applied correctly on SimpleList items. Expected:'Red' getting:{0}", color));

                var fontStyle = simpleListElement.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle == "italic", string.Format("font-style is not applied correctly on SimpleList items. Expected:'italic' getting:{0}", fontStyle));

                var fontWeight = simpleListElement.GetCssValue("font-weight");
                FrameworkUnitTestAssertion.Assert(fontWeight == "bold" || fontWeight == "700", string.Format("font-weight is not applied correctly on SimpleList items. Expected:'bold' getting:{0}", fontWeight));

                var textDecoration = simpleListElement.GetCssValue("text-decoration");
                // text-decoration must equal exactly underline; a computed value carrying extra
                // parts, such as a colour, would fail this comparison.
                FrameworkUnitTestAssertion.Assert(textDecoration == "underline", string.Format("text-Decoration is not applied correctly on SimpleList items. Expected:'bold' getting:{0}", textDecoration));

                //focus 
                driver.ExecuteScript("$('div.SilverLinkList-bsub ul[tabindex=\"1\"]').focus()");
                // Reads the focused element once, then polls its size attribute until it reads 4.
                // For example, if the attribute reads empty on the first pass, the list is focused
                // again and null is returned, so the wait keeps polling.
                IWebElement currentlyFocuseElementAfterClick = this.GetCurrentlyElementOnForm(waitableDriver);
                object loadingElementDeleted = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor exec = d as IJavaScriptExecutor;
                    if (exec != null)
                    {
                        string size = currentlyFocuseElementAfterClick.GetAttribute("size");
                        if (size == "4")
                        {
                            return "loadingElementDeleted";
                        }
                        else
                        {
                            driver.ExecuteScript("$('div.SilverLinkList-bsub ul[tabindex=\"1\"]').focus()");
                            return null;
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(loadingElementDeleted, "Formatted Simple List does not get focused even after click on list item.");

                //focus to the next TextBox by Tab
                driver.Keyboard.PressKey(Keys.Tab);
                IWebElement gteTextBox = this.GetCurrentlyElementOnForm(waitableDriver);
                string idOfNextElem = gteTextBox.GetAttribute("id");
                FrameworkUnitTestAssertion.Assert(idOfNextElem.Contains("SilverTextBox"), string.Format("SilverTextBox is accpected to be focused after tab, but getting:{0}", gteTextBox));

                driver.Keyboard.PressKey(Keys.Tab);
                IWebElement disableSLElem = this.GetCurrentlyElementOnForm(waitableDriver);
                IWebElement liElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, disableSLElem, "li");
                string liElemValue = liElement.Text;
                FrameworkUnitTestAssertion.Assert(liElemValue == "aa", string.Format("Disable SimpleList is accpected to be focused after tab, but getting:{0}", disableSLElem));

                //hidden simple list
                IWebElement ulElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#88953734-3ce8-4765-8ddd-6ed0e362a435 ul", false);
                FrameworkUnitTestAssertion.Assert(!ulElement.Displayed, "Simple List with Data Name 'hiddenSL' is expected to hidden initially.");

                //disable simple list
                IWebElement divElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#66b37937-790a-4585-87c5-5050ed966713 div.ControlOverlay", false);
                FrameworkUnitTestAssertion.AssertNotNull(divElement, "Simple List with Data Name 'disableSL' is expected to disable initially.");

                //text field to show hidden and disable simple list
                IWebElement textElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#33dbe23b-4908-4ef4-a97d-ff1875a9ce72 input:visible", false);
                // Typing admin should reveal the hidden list and enable the disabled one. The
                // visibility check below does not poll, so the fixed one-second sleep is what
                // gives the page time to react.
                textElement.SendKeys("admin");
                Thread.Sleep(1000);

                ulElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#88953734-3ce8-4765-8ddd-6ed0e362a435 ul", false);
                FrameworkUnitTestAssertion.Assert(ulElement.Displayed, "Simple List with Data Name 'hiddenSL' is expected to visible after entering admin in to textBox.");

                // Polls the overlay count in the disabled list's section and returns a non-null
                // value only once it reaches 0, meaning the list became enabled.
                object simpleListEnababled = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor exec = d as IJavaScriptExecutor;
                    if (exec != null)
                    {

                        object counter = driver.ExecuteScript("return $('section#66b37937-790a-4585-87c5-5050ed966713 div.ControlOverlay').length");

                        if (Convert.ToInt32(counter) == 0)
                        {
                            return "true";
                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                        return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(simpleListEnababled, "Simple List with Data Name 'disableSL' is expected to enabled after entering admin in to textBox..");

                //sending backspace to hide and disable the simple lists again
                textElement.SendKeys(Keys.Backspace);
                Thread.Sleep(1500);

                ulElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#88953734-3ce8-4765-8ddd-6ed0e362a435 ul", false);
                FrameworkUnitTestAssertion.Assert(!ulElement.Displayed, "Simple List with Data Name 'hiddenSL' is expected to hidden after sending backspace to texbox.");

                divElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#66b37937-790a-4585-87c5-5050ed966713 div.ControlOverlay", false);
                FrameworkUnitTestAssertion.AssertNotNull(divElement, "Simple List with Data Name 'disableSL' is expected to disable after sending backspace to textbox..");

                // Finds the nokia item with the same trimmed-HTML match used by
                // GetSimpleListElement.
                IWebElement nullvalidationElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor exec = d as IJavaScriptExecutor;
                    return exec != null ? (IWebElement)(exec.ExecuteScript("return $('div.SilverLinkList-bsub li').filter(function(){return $.trim($(this).html())=='nokia'})[0]")) : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(nullvalidationElement, "Unable to find item named as 'nokia' from SimpleList.");

                // Selecting nokia must make a visible validation icon appear whose id starts with
                // ValidationErrorIcon_SilverList_.
                nullvalidationElement.Click();
                IWebElement valIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[id^=ValidationErrorIcon_SilverList_]:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(valIcon, "Validation icon is expected after selecting any item other then 'apple'");

                // simpleListElement is the apple item found earlier. Clicking it must clear the
                // icon, checked by polling until no visible icon is left.
                simpleListElement.Click();
                object valIconDeleted = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor exec = d as IJavaScriptExecutor;
                    if (exec != null)
                    {
                        object counter = driver.ExecuteScript("return $('div[id^=ValidationErrorIcon_SilverList_]:visible').length");
                        if (Convert.ToInt32(counter) == 0)
                        {
                            return "true";
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                        return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(valIconDeleted, "Validation icon must be gone after selecting 'apple ' from SimpleList.");

                // The form button is clicked twice. The first click, with nothing chosen in the
                // null-validation list, must show the icon. After car is selected, the second
                // click moves on to form2.
                IWebElement ButtonElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".SilverButtonStyle button", false);
                FrameworkUnitTestAssertion.AssertNotNull(ButtonElement, "Unable to find button on form1.");
                ButtonElement.Click();

                valIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[id^=ValidationErrorIcon_SilverList_]:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(valIcon, "Validation icon is expected after click on button if nothig is selected from SimpleList");

                IWebElement nullValidationElement2 = GetSimpleListElement(waitableDriver, "car");
                FrameworkUnitTestAssertion.AssertNotNull(nullValidationElement2, "Unable to find item named as 'car' from Null Validation SimpleList.");
                nullValidationElement2.Click();

                ButtonElement.Click();

                IWebElement InputElem = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#3377480d-fcad-41b2-883a-fec19aa79cf3 input:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(InputElem, "Unable to find textBox on form2.");
                // The value shown on form2 is read with jQuery val() and must equal car, the item
                // chosen on form1.
                string simpleListValue = driver.ExecuteScript("return $('section#3377480d-fcad-41b2-883a-fec19aa79cf3 input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(simpleListValue == "car", string.Format("SimpleList value is not mapped correctluy on form2.expected:'car',getting:{0}", simpleListValue));

                //Multiple Selection
                IWebElement mumbaiEle = GetSimpleListElement(waitableDriver, "mumbai");
                // Clicks mumbai, then shift-clicks delhi through an Actions chain. Both items must
                // then report data-selected as true, which needs the list's multiple-selection
                // setting to be on.
                mumbaiEle.Click();

                IWebElement delhiElem = GetSimpleListElement(waitableDriver, "delhi");
                OpenQA.Selenium.Interactions.Actions actions = new OpenQA.Selenium.Interactions.Actions(driver);
                actions.KeyDown(OpenQA.Selenium.Keys.LeftShift).Click(delhiElem).KeyUp(OpenQA.Selenium.Keys.LeftShift).Perform();

                FrameworkUnitTestAssertion.Assert((mumbaiEle.GetAttribute("data-selected") == "true" && delhiElem.GetAttribute("data-selected") == "true"), "Unable to select mutiple items from SimpleList even after selecting 'MultipleSelect' property true.");

            });
        }

        /// <summary>
        /// Returns the document's active element through jQuery, retrying until the script gives a
        /// non-null element.
        /// </summary>
        private IWebElement GetCurrentlyElementOnForm(WebDriverWait waitableDriver)
        {
            IWebElement focusedElement = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor exec = d as IJavaScriptExecutor;
                return exec != null ? (IWebElement)(exec.ExecuteScript("return $(document.activeElement)[0]")) : null;
            });

            return focusedElement;
        }

        /// <summary>
        /// Puts itemName inside double quotes in the jQuery filter; the doubled braces keep the
        /// function braces literal for string.Format. For example, car produces ==\"car\". The
        /// match is exact on trimmed inner HTML, and the first hit across all SimpleLists on the
        /// page is returned.
        /// </summary>
        private IWebElement GetSimpleListElement(WebDriverWait waitableDriver, string itemName)
        {
            IWebElement element = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor exec = d as IJavaScriptExecutor;

                return exec != null ? (IWebElement)(exec.ExecuteScript(string.Format("return $('div.SilverLinkList-bsub li').filter(function(){{return $.trim($(this).html())==\"{0}\"}})[0]", itemName))) : null;
            });

            return element;
        }
        #endregion
    }

}
