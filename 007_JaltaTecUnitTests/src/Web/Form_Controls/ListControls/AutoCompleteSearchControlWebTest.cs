/*
 * Runs a designer flow whose form holds several autocomplete search controls. It checks their
 * styling, tab order, text-driven show/hide and enable/disable, a custom validation rule and
 * required-value validation, and that the chosen value carries over to the next form. Everything
 * happens inside one logged-in session in a fixed sequence, and later assertions rely on the
 * typing and clicking done before them. State is read both through Selenium element properties and
 * through jQuery snippets run with ExecuteScript.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    [TestFixture]
    class AutoCompleteSearchControlWebTest
    {
        /// <summary>
        /// Calls the Selenium configuration check once, before the fixture's tests start a browser.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void AutoCompleteSearchTest()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                // Every lookup below goes through this wait object, each with the 60-second limit.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                var frameworkCommandHandler = new FolderTreeCommandHandler(driver);
                frameworkCommandHandler.Expand("Unit Tests")
                                       .Expand("UI Testing")
                                       .Click("Flow With Form Controls")
                                       .Execute();

                // Selects the AutoCompleteSearchFlow element, so the 'Run Flow' action found next
                // runs this flow.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "AutoCompleteSearchFlow");

                var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlowAction.Click();

                var formElement = waitableDriver.GetElementByCssSelector(@"div[showing=form]");
                // The form marker div is the first sign that the run produced a form, and later
                // selectors assume it is present.
                FrameworkUnitTestAssertion.AssertNotNull(formElement, String.Format("Unable to find form after click on Run Flow action."));

                //check the AutoComplete Search is loaded on the form
                var consoleText = driver.ExecuteScript("return $('section#057fece8-a7bd-4f1d-bcf1-febb7e18603a input:visible').length");
                // Counts the section's visible inputs with jQuery, and Convert.ToInt32 turns the
                // script result into an int. Zero means the control isn't rendered, and this check
                // is made once with no polling.
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(consoleText) > 0, String.Format("AutoComplete Search is not loaded yet on form after click on Run Flow action."));

                //check appearence of autocomplete
                var inputControl = waitableDriver.GetElementByCssSelector("section#057fece8-a7bd-4f1d-bcf1-febb7e18603a input:visible");
                // Styles are read as computed values from the visible input. Contains allows for
                // the quotes and fallback fonts that can appear in the font list.
                var fontFamily = inputControl.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Courier New"),
                    String.Format("Font-Family is not applied correctly on AutoCompleteSearch. Expected:'Courier New' getting:{0}",fontFamily));

                var fontColor = inputControl.GetCssValue("color");
                FrameworkUnitTestAssertion.Assert(fontColor == "rgba(48, 117, 255, 1)",
                    String.Format("fontColor is not applied correctly on AutoCompleteSearch. Expected:'rgba(48, 117, 255, 1)' getting:{0}", fontColor));

                var fontStyle = inputControl.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle == "italic",
                    String.Format("font-style is not applied correctly on AutoCompleteSearch. Expected:'italic' getting:{0}", fontStyle));

                var fontWeight = inputControl.GetCssValue("font-weight");
                // Both 'bold' and '700' pass, because the computed weight may be reported either
                // way.
                FrameworkUnitTestAssertion.Assert(fontWeight == "bold" || fontWeight == "700",
                    String.Format("font-weight is not applied correctly on AutoCompleteSearch. Expected:'bold' getting:{0}", fontWeight));

                var textDecoration = inputControl.GetCssValue("text-decoration");
                FrameworkUnitTestAssertion.Assert(textDecoration == "underline",
                    String.Format("text-Decoration is not applied correctly on AutoCompleteSearch. Expected:'bold' getting:{0}", textDecoration));

                //check for Focus
                driver.ExecuteScript("$('section#057fece8-a7bd-4f1d-bcf1-febb7e18603a input:visible').focus()");
                // Focus is set through jQuery and then confirmed by asking whether
                // document.activeElement sits inside the section. A length above zero means one of
                // its ancestors has that id.
                var response = driver.ExecuteScript("return $(document.activeElement).parents('section#057fece8-a7bd-4f1d-bcf1-febb7e18603a').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(response) > 0, "AutoComplete Search with section id='057fece8-a7bd-4f1d-bcf1-febb7e18603a' is expected to be focused.");

                //Send tab key to the text box
                driver.Keyboard.PressKey(Keys.Tab);
                
                // The first Tab should move focus from the first autocomplete into the text box
                // section, and the next Tab into the second autocomplete, following the form's tab
                // order.
                response = driver.ExecuteScript("return $(document.activeElement).parents('section#e331651b-ae7d-4a43-a7e4-deb074465a97').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(response) > 0, "TextBox with section id='e331651b-ae7d-4a43-a7e4-deb074465a97' is expected to be focused after Tab.");

                //Send tab key to the next AutoComplete Search
                driver.Keyboard.PressKey(Keys.Tab);

                response = driver.ExecuteScript("return $(document.activeElement).parents('section#31ec1ad7-6262-4fb9-8a95-0439e52f3d81').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(response) > 0, "AutoComplete Search with section id='31ec1ad7-6262-4fb9-8a95-0439e52f3d81' is expected to be focused after Tab.");

                //check Show/Hide for AutoCompleteSearch With Section Id = 3a7b5849-d55f-4677-a1b4-0f4c787ef771
                var showHideControl = waitableDriver.GetElementByCssSelector("section#3a7b5849-d55f-4677-a1b4-0f4c787ef771 input");
                // Displayed being false is the starting state, before anything is typed into the
                // text box.
                FrameworkUnitTestAssertion.Assert(showHideControl.Displayed==false, 
                                                    "AutoComplete Search with section id='3a7b5849-d55f-4677-a1b4-0f4c787ef771' is expected to hidden initially.");

                // A disabled control is recognised by an overlay div inside its section, so
                // finding the overlay means disabled and its absence means enabled.
                var disableControl = waitableDriver.GetElementByCssSelector("section#9ab4b89e-349a-4520-ad64-81200717b1d7 div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(disableControl, "AutoComplete Search with section id='9ab4b89e-349a-4520-ad64-81200717b1d7' is expected to disable initially.");

                var usernameControl = waitableDriver.GetElementByCssSelector("section#e331651b-ae7d-4a43-a7e4-deb074465a97 input:visible");
                // Typing 'admin' into this text box triggers both the show and the enable change.
                // The one-second pause gives the form time to react before Displayed is read.
                usernameControl.SendKeys("admin");
                Thread.Sleep(1000);
               
                var showHideControl1 = waitableDriver.GetElementByCssSelector("section#3a7b5849-d55f-4677-a1b4-0f4c787ef771 input");
                FrameworkUnitTestAssertion.Assert(showHideControl1.Displayed,
                                    "AutoComplete Search with SectionId '3a7b5849-d55f-4677-a1b4-0f4c787ef771' is expected to visible after entering 'admin' in to textBox.");

                // Polls until the overlay count drops to zero, returning "true" to stop and null
                // to keep going. The assertion below fails if the result is null.
                var response1 = waitableDriver.UntilWithoutTimeout((d) =>
                                    {
                                        var javaScriptExecutor = d as IJavaScriptExecutor;
                                        if (javaScriptExecutor != null)
                                        {
                                            var value = driver.ExecuteScript("return $('section#9ab4b89e-349a-4520-ad64-81200717b1d7 div.ControlOverlay').length");

                                            if (Convert.ToInt32(value) == 0)
                                            {
                                                return "true";
                                            }
                                            return null;
                                        }
                                        return null;
                                    });
                FrameworkUnitTestAssertion.AssertNotNull(response1, "AutoCompleteSearch with secionId '9ab4b89e-349a-4520-ad64-81200717b1d7' is expected to enabled after entering admin in to textBox..");

                // Backspace leaves 'admi', which should hide the control and bring the overlay
                // back. The 1.5-second pause comes first because the reads that follow don't wait
                // for the new state.
                usernameControl.SendKeys(Keys.Backspace);
                Thread.Sleep(1500);
                var showHideControl2 = waitableDriver.GetElementByCssSelector("section#3a7b5849-d55f-4677-a1b4-0f4c787ef771 input");
                FrameworkUnitTestAssertion.Assert(showHideControl2.Displayed == false,
                                    "AutoCompleteSearch with section id '3a7b5849-d55f-4677-a1b4-0f4c787ef771' is expected to hidden after sending backspace to texbox.");

                // Finding the overlay again shows that the control is disabled once more.
                var disableControl1 = waitableDriver.GetElementByCssSelector("section#9ab4b89e-349a-4520-ad64-81200717b1d7 div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(disableControl1, "AutoCompleteSearch with Section id '9ab4b89e-349a-4520-ad64-81200717b1d7' is expected to disable after sending backspace to textbox..");

                //Test Custom Rule3 autocomplete search	out-Append your Text
                var favouriteSport = waitableDriver.GetElementByCssSelector("section#31ec1ad7-6262-4fb9-8a95-0439e52f3d81 input:visible");
                // This autocomplete carries a custom rule: after the first suggestion for 'i' is
                // picked, Tab must bring up a validation icon.
                FrameworkUnitTestAssertion.AssertNotNull(favouriteSport, "Unable to find AutoCompleteSearch with sectionId='31ec1ad7-6262-4fb9-8a95-0439e52f3d81'");
                favouriteSport.SendKeys("i");
                Thread.Sleep(1000);
                // The pause lets the suggestion list fill, and then the first visible list item is
                // clicked, whichever it is.
                var autoCompleteItems = waitableDriver.GetElementByCssSelector("ul.ui-autocomplete li:visible");
                FrameworkUnitTestAssertion.AssertNotNull(autoCompleteItems, "autoComplete is expected after send 'i' to textBox.");
                autoCompleteItems.Click();

                //Now press Tab and the control should not get validated and Validserver sould get false .
                favouriteSport.SendKeys(Keys.Tab);
                // Any visible ValidationIcon on the form satisfies this lookup, because the
                // selector isn't scoped to the section.
                var iconError = waitableDriver.GetElementByCssSelector("div.ValidationIcon:visible");
                FrameworkUnitTestAssertion.AssertNotNull(iconError, "Validation Icon is expected after custom rule is broken.");

                //Now clear all the text in textbox and send 'c'.
                driver.ExecuteScript("$('section#31ec1ad7-6262-4fb9-8a95-0439e52f3d81 input:visible').val('')");
                // The field is emptied through jQuery val('') before 'c' is typed, so the letter
                // starts a fresh search instead of appending to the earlier pick.
                favouriteSport.SendKeys("c");
                Thread.Sleep(1000);
                var autoCompleteItems1 = waitableDriver.GetElementByCssSelector("ul.ui-autocomplete li:visible");
                FrameworkUnitTestAssertion.AssertNotNull(autoCompleteItems1, "autoComplete is expected after send 'c' to textBox.");
                autoCompleteItems1.Click();

                // now press Tab i.e. out of focus and wait till the autocomplete list is hidden
                favouriteSport.SendKeys(Keys.Tab);
                // After Tab, polls until no autocomplete list item is visible, returning "true" to
                // stop and null to keep polling.
                var response2 = waitableDriver.UntilWithoutTimeout((d) =>
                                    {
                                        var javaScriptExecutor = d as IJavaScriptExecutor;
                                        if (javaScriptExecutor != null)
                                        {
                                            var value = driver.ExecuteScript("return $('ul.ui-autocomplete li:visible').length");

                                            if (Convert.ToInt32(value) == 0)
                                            {
                                                return "true";
                                            }
                                            return null;
                                        }
                                        return null;
                                    });
                FrameworkUnitTestAssertion.AssertNotNull(response2, "Validation Icon is expected to hidden after selecting 'cricket' fron AutoCompleteSearch.");

                //Test for null validation without entering any text.
                    //Find element submit button
                var submitbutton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                // The button is clicked while the required autocomplete is still empty, so that
                // required-value validation fires.
                FrameworkUnitTestAssertion.AssertNotNull(submitbutton, "Unable to find button on form1");
                submitbutton.Click();

                    //Check for the presence of Icon
                var iconError1 = waitableDriver.GetElementByCssSelector("div.ValidationIcon:visible");
                // Finding a visible icon after the click is what counts as the required-value
                // check.
                FrameworkUnitTestAssertion.AssertNotNull(iconError1, "Validation Icon is expected after click on butoon because of null validation on AutoComplete Search with sectionId='057fece8-a7bd-4f1d-bcf1-febb7e18603a'.");

                //Now select Required Outcome AutoComplete Search item	out-compare Outcme method
                var requiredOutcome = waitableDriver.GetElementByCssSelector("section#057fece8-a7bd-4f1d-bcf1-febb7e18603a input:visible");
                // Typing 'a' and clicking the first suggestion fills the required field, and the
                // picked value is verified on the next form.
                FrameworkUnitTestAssertion.AssertNotNull(requiredOutcome, "Unable to find AutoCompleteSearch with sectionId='057fece8-a7bd-4f1d-bcf1-febb7e18603a'");
                
                requiredOutcome.SendKeys("a");
                Thread.Sleep(1000);
                var autoCompleteItems2 = waitableDriver.GetElementByCssSelector("ul.ui-autocomplete li:visible");
                FrameworkUnitTestAssertion.AssertNotNull(autoCompleteItems2, "autoComplete is expected after send 'a' to Required Outcome AutoComplete Search.");
                autoCompleteItems2.Click();

                //Now perform submit and will go to run another page where will see the result.
                favouriteSport.SendKeys(Keys.Tab);
                // Tab blurs the field found earlier, and then the same submit button is clicked
                // again to move to the second form.
                submitbutton.Click();

                //Wait for the text box on the next form to be loaded.
                var userName = waitableDriver.GetElementByCssSelector("section#94f1d5f8-e393-474e-bac5-10adb7421371 input:visible");
                // This text box lives on the second form, so waiting for it also waits for the
                // page change.
                FrameworkUnitTestAssertion.AssertNotNull(userName, "Unable to find textBox on form2.");

                // The value is read with jQuery and cast with 'as string', so a non-string result
                // becomes null and fails the comparison. 'Apple' is the value expected to arrive
                // from the item picked after 'a'.
                var tell_ur_username = driver.ExecuteScript("return $('section#94f1d5f8-e393-474e-bac5-10adb7421371 input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(tell_ur_username == "Apple", "AutoComplete Search value is not mapped correctly.");
            }, null, true, null, "admin@company.example", "admin");
        }
    }
}
