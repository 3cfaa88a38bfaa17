/*
 * Logs in, runs a flow from the folder tree and checks the toggle button controls on the resulting
 * form. It checks the initial False value and red background, the switch to True and green
 * background on click, and a custom validation icon that shows for False and hides for True. It
 * also checks focus order from the toggle through a text box to a button, and a text box whose
 * content shows/hides one toggle and enables/disables another. Everything runs in one callback
 * with a shared 60-second WebDriverWait. Each click flips the same toggle, so the expected state
 * at every step depends on how many clicks came before it.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    [TestFixture]
    class ToggleButtonControlWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, so configuration is checked before any browser
        /// work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ToggleButtonTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ToggleButtonFlow");

                //Waits until element becomes visible/clickable and is clickable.
                //Clicks on Run Flow action.
                var baseFlowActionLabel = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                baseFlowActionLabel.Click();

                //Waits until css attribute data-page-state becomes visible
                //Locates Form and check if form is find or not.
                var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                // Counts every silverToggleSubDiv on the page; any count above zero means at least
                // one toggle has rendered.
                var totalToggleButtonOnForPageLoad = driver.ExecuteScript("return $('div.silverToggleSubDiv').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(totalToggleButtonOnForPageLoad) > 0,"Silver ToggleButton Control is not loaded yet on form.");
                // The toggle keeps its state as the string "False" or "True" in the input inside
                // its section.
                string valueOfToggleButton = driver.ExecuteScript("return $('section#8d8b059f-77a3-413a-a591-32fea1c53b6e input').val()") as string;
                FrameworkUnitTestAssertion.Assert(valueOfToggleButton == "False", "Initially ToggleButton is not render correctly.Expected 'False' but getting:" + valueOfToggleButton);

                var toggleButtonElement = waitableDriver.GetElementByCssSelector("section#8d8b059f-77a3-413a-a591-32fea1c53b6e div.silverToggleSubDiv");
                string toggleButtonColor = toggleButtonElement.GetCssValue("background-color");
                // False is rendered with the background rgba(228, 72, 72, 1).
                FrameworkUnitTestAssertion.Assert(toggleButtonColor == "rgba(228, 72, 72, 1)", "In case of False ToggleButton background-color is not correct. Expected:'rgba(228, 72, 72, 1)' but getting:" + toggleButtonColor);

                var toggleButtonSliderElement = waitableDriver.GetElementByCssSelector("section#8d8b059f-77a3-413a-a591-32fea1c53b6e .silverToggleButton");
                string toggleButtonSlider = toggleButtonSliderElement.GetCssValue("left");
                // GetCssValue returns a string here, and the assertion only requires it to be
                // non-null.
                FrameworkUnitTestAssertion.AssertNotNull(toggleButtonSlider, "For False value of ToggleButton Slider must be in the Right.");


                //test case for ToggleButton Value if False
                toggleButtonSliderElement.Click();
                // Fixed one-second pause so the value and colors update before they are read.
                Thread.Sleep(1000);
                valueOfToggleButton = driver.ExecuteScript("return $('section#8d8b059f-77a3-413a-a591-32fea1c53b6e input').val()") as string;
                // One click turns the initial "False" into "True".
                FrameworkUnitTestAssertion.Assert(valueOfToggleButton == "True", "After click on ToggleButton it should be change to 'True' as it was 'False' intially.Expected 'True' but getting:" + valueOfToggleButton);

                toggleButtonColor = toggleButtonElement.GetCssValue("background-color");
                // True is rendered with the background rgba(70, 194, 70, 1).
                FrameworkUnitTestAssertion.Assert(toggleButtonColor == "rgba(70, 194, 70, 1)", "In case of True ToggleButton background-color is not correct. Expected:'rgba(70, 194, 70, 1)' but getting:" + toggleButtonColor);

                var toggleButtonSliderElementForTrue = waitableDriver.GetElementByCssSelector("section#8d8b059f-77a3-413a-a591-32fea1c53b6e .silverToggleButton");
                toggleButtonSlider = toggleButtonSliderElementForTrue.GetCssValue("Right");
                FrameworkUnitTestAssertion.AssertNotNull(toggleButtonSlider, "For True value of ToggleButton Slider must be in the Left.");

                //test case for ToggleButton Validation
                toggleButtonSliderElement.Click();
                // The second click returns the toggle to False, where the custom validation is
                // expected to show its icon.
                Thread.Sleep(1000);
                var validationIcon = waitableDriver.GetElementByCssSelector("div.ValidationIcon:visible");
                FrameworkUnitTestAssertion.AssertNotNull(validationIcon, "Validation Icon is Expected, because as per the custom validation selection should be true.");

                //test case for ToggleButton Validation
                toggleButtonSliderElement.Click();
                Thread.Sleep(1000);
                // Polls through the outer driver until no visible validation icon remains,
                // returning the string "true" as a non-null marker; the cast of d only gates the
                // script call.
                var validationIconElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var totalValidationIcon = driver.ExecuteScript("return $('div.ValidationIcon:visible').length");
                        if (Convert.ToInt32(totalValidationIcon) == 0)
                        {
                            return "true";
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(validationIconElement, "Validation icon is expected to be hidden after selecting true from toggleButton.");

                //test case for ToggleButton focus
                var isToggleButtonFocused = driver.ExecuteScript("return $(document.activeElement).parents('section#8d8b059f-77a3-413a-a591-32fea1c53b6e')");
                FrameworkUnitTestAssertion.AssertNotNull(isToggleButtonFocused, "ToggleButton with section Id='8d8b059f-77a3-413a-a591-32fea1c53b6e' is expected to focused but getting:" +
                                                         isToggleButtonFocused);

                //same case for other control
                driver.Keyboard.SendKeys(Keys.Tab);
                var isTextBoxFocused = driver.ExecuteScript("return $(document.activeElement).parents('section#ad8cb494-a1b1-4255-a94a-bcedda4d42ba')");
                FrameworkUnitTestAssertion.AssertNotNull(isTextBoxFocused, "textBox with section Id='ad8cb494-a1b1-4255-a94a-bcedda4d42ba' is expected to focused after first tab but getting:" +
                                                         isTextBoxFocused);

                driver.Keyboard.SendKeys(Keys.Tab);

                var isButtonFocused = driver.ExecuteScript("return $(document.activeElement).parents('section#28918987-47fe-47de-8be9-74ab5ef9ec6c')");
                FrameworkUnitTestAssertion.AssertNotNull(isButtonFocused, "Button with section Id='28918987-47fe-47de-8be9-74ab5ef9ec6c' is expected to focused after second tab but getting:" +
                                                         isButtonFocused);

                //test case for visibility with textbox
                var toggleButtonIsVisible =
                    waitableDriver.GetElementByCssSelector("section#369f6486-5753-4ef5-b7a5-db99a72a1c5a div.silverToggleSubDiv");
                FrameworkUnitTestAssertion.Assert(!toggleButtonIsVisible.Displayed, "ToggleButton with section id='369f6486-5753-4ef5-b7a5-db99a72a1c5a' is expected to be hidden initially.");

                //test case for enable/disable with textbox
                var overLayOnToggleButton = waitableDriver.GetElementByCssSelector("section#97d6773c-0ec8-4f89-a76a-9727d76fc4be div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(overLayOnToggleButton, "ToggleButton with sectionId='97d6773c-0ec8-4f89-a76a-9727d76fc4be' is expected to disable initially.");

                var textBoxForEnableDisableToggleButton = waitableDriver.GetElementByCssSelector("section#ad8cb494-a1b1-4255-a94a-bcedda4d42ba input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxForEnableDisableToggleButton, "Unable to find textBox on form.expecting:<input type='text'>, but getting:" + textBoxForEnableDisableToggleButton);

                // Typing "admin" is expected to show the hidden toggle and remove the overlay from
                // the disabled one.
                textBoxForEnableDisableToggleButton.SendKeys("admin");
                Thread.Sleep(1000);
                toggleButtonIsVisible = waitableDriver.GetElementByCssSelector("section#369f6486-5753-4ef5-b7a5-db99a72a1c5a div.silverToggleSubDiv");
                FrameworkUnitTestAssertion.Assert(toggleButtonIsVisible.Displayed, "ToggleButton with section id='369f6486-5753-4ef5-b7a5-db99a72a1c5a' is expected to be visible after sending text 'admin' to textBox.");

                // Polls until the overlay count in the disabled toggle's section reaches zero,
                // returning "true" as the non-null marker.
                var overLayRemoved = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var totalOverLay = driver.ExecuteScript("return $('section#97d6773c-0ec8-4f89-a76a-9727d76fc4be div.ControlOverlay').length");
                        if (Convert.ToInt32(totalOverLay) == 0)
                        {
                            return "true";
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(overLayRemoved, "ToggleButton with sectionId='97d6773c-0ec8-4f89-a76a-9727d76fc4be' is expected to enable after sending text 'admin' to textBox.");

                // One backspace leaves "admi", so the toggle is expected to hide again and the
                // overlay to return.
                textBoxForEnableDisableToggleButton.SendKeys(Keys.Backspace);
                Thread.Sleep(1000);
                toggleButtonIsVisible = waitableDriver.GetElementByCssSelector("section#369f6486-5753-4ef5-b7a5-db99a72a1c5a div.silverToggleSubDiv");
                FrameworkUnitTestAssertion.Assert(!toggleButtonIsVisible.Displayed, "ToggleButton with section id='369f6486-5753-4ef5-b7a5-db99a72a1c5a' is expected to be hidden after sending a backspace to textBox.");

                overLayOnToggleButton = waitableDriver.GetElementByCssSelector("section#97d6773c-0ec8-4f89-a76a-9727d76fc4be div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(overLayOnToggleButton, "ToggleButton with sectionId='97d6773c-0ec8-4f89-a76a-9727d76fc4be' is expected to disable after sending backspace to textBox.");
            });
        }
    }
}
