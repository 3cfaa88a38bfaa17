/*
 * Drives a browser through a logged-in session to a designer flow, runs it, and checks the
 * download-link controls on the form it opens. The lambda passed to
 * WebTestRunner.LoginUserAndRunTest does all the work in a fixed order: navigate the folder tree,
 * select the flow, run it, wait for the form, then check styling, show/hide and enable/disable,
 * and tab order. Typing into a text box midway is what toggles another control's visibility and
 * enabled state. The assertions after that step depend on that typed value, so the steps can't be
 * reordered freely.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.FileHandling
{
    [TestFixture]
    public class DownloadFileControlWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, calling the Selenium configuration check ahead of
        /// any browser work.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DownloadFileControlTest()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                // The 60-second limit belongs to this wait object, and the lookups below go
                // through it rather than through the raw driver.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                var frameworkCommandHandler = new FolderTreeCommandHandler(driver);
                // The path is built by chaining from the root folder down to the designer folder,
                // and Execute is called only after the whole path is given.
                frameworkCommandHandler.Expand("Unit Tests")
                                       .Expand("UI Testing")
                                       .Click("Flow With Form Controls")
                                       .Execute();

                var designerContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                // The folder name is filled into the message by String.Format and matches the name
                // passed to Click above, so both must change together.
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, String.Format("Designer Container on '{0}' Designer Folder not found", "Flow With Form Controls"));

                // Selects the named designer element, so the 'Run Flow' action found next belongs
                // to it.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FileDownloadFlow");

                var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlowAction.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Wait for form
                var formElement = waitableDriver.GetElementByCssSelector(@"div[showing=form]");
                // The form counts as loaded once a div carries showing=form, and every control
                // lookup after this expects the running form to be on the page.
                FrameworkUnitTestAssertion.AssertNotNull(formElement, String.Format("Form is not loaded."));

                //check Appearance of DownloadFileControl
                var downloadFileControl = waitableDriver.GetElementByCssSelector("section#444c8d6f-ebc2-4187-ba92-99e7e8b7f44a a.FileDownload");
                // Each selector pins a check to one control by its section id, so the ids must
                // match the designed form exactly.
                FrameworkUnitTestAssertion.AssertNotNull(downloadFileControl, String.Format("Unable to find formatted DownloadFileControl"));

                var color = downloadFileControl.GetCssValue("color");
                // The computed color is compared in the rgba() form the browser reports, not as a
                // hex code.
                FrameworkUnitTestAssertion.Assert(color == "rgba(146, 208, 80, 1)", String.Format("User defined color is not apply to 'DoneloadFile' control." +
                    "Expected:rgba(146, 208, 80, 1)  Found:{0}", color));

                var fontStyle = downloadFileControl.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle == "italic", String.Format("User defined font style is not apply to 'DownloadFile' control." +
                    "Expected:italic  Found:{0}", fontStyle));

                var fontWeight = downloadFileControl.GetCssValue("font-weight");
                // Browsers may report a computed bold weight as the keyword or as the number 700,
                // so both are accepted.
                FrameworkUnitTestAssertion.Assert(fontWeight == "bold" || fontWeight == "700", String.Format("User defined font weight is not apply to 'DownloadFile' control." +
                "Expected:italic  Found:{0}", fontWeight));

                var textDecoration = downloadFileControl.GetCssValue("text-decoration");
                FrameworkUnitTestAssertion.Assert(textDecoration == "underline", String.Format("User defined font decoration is not apply to 'DownloadFile' control." +
                    "Expected:italic  Found:{0}", textDecoration));

                var fontFamily = downloadFileControl.GetCssValue("font-family");
                // Contains is used because the computed font-family is a list that can carry
                // quotes and fallback fonts around the name.
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Comic Sans MS"), String.Format("User defined font family is not apply to 'DownloadFile' control." +
                    "Expected:italic  Found:{0}", fontFamily));

                //Check Show/Hide
                var textBoxControl = waitableDriver.GetElementByCssSelector("section#4e50948e-085a-4af5-8907-88991b30567a input[id^=SilverTextBox_]");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxControl, "Unable to find text box control on DownloadFile form.");
                // Typing 'admin' is the input that later makes the hidden control visible and the
                // disabled link enabled.
                textBoxControl.SendKeys("admin");

                    //Focus other then textbox so that it will fire blur event.
                textBoxControl.SendKeys(Keys.Tab);
                // Polls until the box's value, read with jQuery, is exactly 'admin'. If it
                // differs, for example when it is empty, the box is cleared and retyped, and null
                // is returned so polling goes on. Returning 'Done' ends it.
                var response = waitableDriver.UntilWithoutTimeout((d) =>
                                {
                                    var javaScriptExecutor = d as IJavaScriptExecutor;
                                    // If the driver can't run JavaScript, every poll returns null
                                    // and the value is never confirmed.
                                    if (javaScriptExecutor != null)
                                    {
                                        object consoleText = javaScriptExecutor.ExecuteScript("return $('section#4e50948e-085a-4af5-8907-88991b30567a input[" +
                                                                                                                            "id^=SilverTextBox_]').val()");

                                        if (Convert.ToString(consoleText) != "admin")
                                        {
                                            textBoxControl.Clear();
                                            textBoxControl.SendKeys("admin");
                                            // Each retry ends with Tab as well, so every attempt
                                            // finishes with a blur, just like the first one.
                                            textBoxControl.SendKeys(Keys.Tab);                                        
                                            return null;
                                        }
                                        else
                                        {
                                            return "Done";
                                        }
                                    }
                                    return null;
                                });
                // A null response means the value was never confirmed as 'admin'.
                FrameworkUnitTestAssertion.AssertNotNull(response, "Unable to perform sendKeys('admin') on TextBox.");

                // The fixed one-second pause gives the form time to apply the visibility and
                // enabled changes, because the reads below don't wait for a changed state.
                Thread.Sleep(1000);
                // check hidden control is now visible
                var hiddenControl = waitableDriver.GetElementByCssSelector("section#32e1b3fe-5c74-4490-a5db-e3433f9e6ea0");
                var cssValue = hiddenControl.GetCssValue("visibility");
                FrameworkUnitTestAssertion.Assert(cssValue == "visible", "Hidden DownloadFile control is expeted to be visible.");
                    //check enabled DownloadFile control is present
                var enabledControl = waitableDriver.GetElementByCssSelector("section#7810b35c-9db6-43e5-9fa6-530dc68edafc a.EnableControl");
                // The enabled state shows as the EnableControl class on the link inside the
                // section, so finding it confirms the switch.
                FrameworkUnitTestAssertion.AssertNotNull(enabledControl, "Disable DownloadFile control is expected to be Enabled.");

                // Backspace drops the last character and leaves 'admi', which should reverse both
                // changes after the next pause.
                textBoxControl.SendKeys(Keys.Backspace);
                Thread.Sleep(1000);
                // The same hiddenControl element is read again instead of being looked up anew.
                cssValue = hiddenControl.GetCssValue("visibility");
                // The hidden state is checked as the computed visibility 'collapse', not 'hidden'.
                FrameworkUnitTestAssertion.Assert(cssValue == "collapse", "Hidden DownloadFile control is expeted to be hidden.");
                var disableControl = waitableDriver.GetElementByCssSelector("section#7810b35c-9db6-43e5-9fa6-530dc68edafc a.DisableControl");
                FrameworkUnitTestAssertion.AssertNotNull(disableControl, "Disable DownloadFile control is expected to be Disable.");

                //Focus Check
                driver.Keyboard.PressKey(Keys.Tab);
                // One Tab from the text box should land on the disabled download link, and a
                // second Tab on the button found here.
                var closeButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                // Equals compares the browser's focused element with the located element as
                // Selenium element references.
                var isEqual = driver.SwitchTo().ActiveElement().Equals(disableControl);
                FrameworkUnitTestAssertion.Assert(isEqual, "Fail : 'Disable DownloadFile' control does not get focus on tab in.");

                driver.Keyboard.PressKey(Keys.Tab);
                var isEqual1 = driver.SwitchTo().ActiveElement().Equals(closeButton);
                FrameworkUnitTestAssertion.Assert(isEqual1, "Fail : 'CloseButton' control does not get focus on tab in.");
            }, null, true, null, "admin@company.example", "admin");
        }
    }
}
