/*
 * Drives a browser through a login, opens a flow from the folder tree, runs it and checks the time
 * picker controls on the form it shows. The checks cover finding each control, picking times from
 * the dropdown list, the formatted picker's computed styles, and rules that show/hide and
 * enable/disable other controls as a text box changes. It then checks tab order, submits, and
 * reads the values mapped onto the next form. All steps run inside one callback passed to
 * WebTestRunner.LoginUserAndRunTest and share one driver and one WebDriverWait. The private
 * helpers build every selector as "section#" plus a section id plus a child selector, so each
 * control is found by the id of its wrapping section. Later steps rely on the selections and key
 * presses made before them.
 */
using System;
using System.Threading;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    [TestFixture]
    public class TimePickerControlWebTest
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
        public void TimePickerControlTest()
        {
            // Each id is the HTML id of the section element that wraps one control; selectors
            // prefix it with "section#".
            string sectionIdOfFirstTimePickerControl = "d84b1f92-955b-4dc9-88f8-2637967a3f69";
            const string sectionIdOfSecondTimePickerControl = "7c37a62f-c421-411d-b369-8b642a2ed42a";
            const string sectionIdOfFormattedTimePickerControl = "6cd4c98f-d0de-4ccc-aeb1-6f564b9e5db8";
            const string sectionIdOfEnableDisableControl = "09e4dfed-5311-4191-a691-d2a2596ebb94";
            // Declared outside the callback's later steps so the overlay polling lambdas can
            // capture it after it is assigned.
            IWebElement enableDisableTimePickerSection = null;
            const string sectionIdOfHideShowControl = "bc4e9f10-7967-44f4-9a57-dbf70bb6c7a5";
            IWebElement firstTimePickerInput;

            WebTestRunner.LoginUserAndRunTest(driver => {
                // Every wait in this test uses this 60-second limit.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Time Picker Control Flow");

                //Waits until element becomes visible/clickable and is clickable.
                //Clicks on Run Flow action.
                var baseFlowActionLabel = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                baseFlowActionLabel.Click();

                //Waits until the spinner appears and disappears, to allow for the page to load
                //Locates loading spinner and Waits until CSS-Attribute "visibility" to be hidden.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Waits until css attribute data-page-state becomes visible
                //Locates Form and check if form is find or not.
                var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Form not found");

                // Each call looks for a div marked iscontrolloaded='true' inside the section and
                // fails the test if none is found, so interaction starts only on loaded controls.
                AssertTimePicker(waitableDriver, sectionIdOfFirstTimePickerControl, "div[iscontrolloaded='true']");
                AssertTimePicker(waitableDriver, sectionIdOfSecondTimePickerControl, "div[iscontrolloaded='true']");
                AssertTimePicker(waitableDriver, sectionIdOfFormattedTimePickerControl, "div[iscontrolloaded='true']");

                // The clock span inside the first picker's section is what opens its dropdown list
                // of times.
                var clock =
                    waitableDriver.GetElementByCssSelector(
                        "section#" + sectionIdOfFirstTimePickerControl + " " + "span.SilverTimePickerClock");
                FrameworkUnitTestAssertion.AssertNotNull(clock, "Fail : 'Clock' on time picker not found.");

                clock.Click();

                // jQuery picks, from the visible ui-timepicker-list, the first li whose trimmed
                // HTML is exactly '12:05:00 AM'; the lambda returns null when the driver cannot
                // run scripts.
                var startTimeListItem = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                        return
                            (IWebElement)
                                js.ExecuteScript(
                                    "return $('ul.ui-timepicker-list:visible li').filter(function(){return $.trim($(this).html())=='12:05:00 AM'})[0]");
                    return null;
                });

                startTimeListItem.Click();

                // Fixed one-second pause gives the control time to write the chosen time into its
                // input before it is read.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Reads the first picker's text input value through jQuery .val(); null is
                // returned when scripts cannot run.
                var currentValue =
                    waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        if (js != null)
                            return
                                js.ExecuteScript("return $('section#" + sectionIdOfFirstTimePickerControl + " input[type=\"text\"]').val()") as string;
                        return null;
                    });

                // Exact string comparison, so the displayed value must keep the seconds and the AM
                // suffix.
                FrameworkUnitTestAssertion.Assert(string.Equals(currentValue, "12:05:00 AM"),
                    "Fail : Value not matched. Expected value is '" + "12:05:00 AM" + "' but getting '" + currentValue + "'");

                // Selects 01:00:00 AM on the second picker; this is the selection that surfaces
                // later as the mapped value 01:00:00.
                SelectTime(waitableDriver, sectionIdOfSecondTimePickerControl, "01:00:00 AM");

                //assert formatted timePicker        

                var formattedTimePicker = AssertTimePicker(waitableDriver, sectionIdOfFormattedTimePickerControl,
                    "input[type='text']");

                //Assert fontFamily
                var fontFamily = formattedTimePicker.GetCssValue("font-family");
                // Browsers may report the computed font family with or without quotes, so both
                // spellings are accepted.
                FrameworkUnitTestAssertion.Assert(fontFamily.Equals("'Comic Sans MS'") || fontFamily.Equals("Comic Sans MS"),
                    "Fail : 'Formatted Number Box' text does not display the text in 'verdana' font.");

                //Assert font size
                var fontSize = formattedTimePicker.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(fontSize.Equals("11px"),
                    "Fail : Expected 'Formatted Number Spinner' text size is '11px' but it is '" + fontSize + "'");

                //Assert font style
                var fontStyle = formattedTimePicker.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle.Equals("italic"),
                    "Fail : Expected 'Formatted Number Spinner' text style is 'normal' but it is '" + fontStyle + "'");

                //Assert font weight
                var fontWeight = formattedTimePicker.GetCssValue("font-weight");
                // A bold weight may be reported as the keyword or as the numeric 700, so both
                // pass.
                FrameworkUnitTestAssertion.Assert((fontWeight.Equals("bold") || fontWeight.Equals("700")),
                    "Fail : 'Formatted Number Spinner' text should be in 'bold' , but it is in '" + fontWeight + "'");

                ////Assert font color
                var color = formattedTimePicker.GetCssValue("color");
                // Computed colors come back as rgba strings; red is rgba(255, 0, 0, 1).
                FrameworkUnitTestAssertion.Assert(color.Equals("rgba(255, 0, 0, 1)"),
                    "Fail : 'Formatted Number Spinner' text should be in 'red' color , but it is in '" + color + "' color");

                //assert enable disable timepicker

                string enableDisableTextBoxSectionId = sectionIdOfEnableDisableControl;
                // The text box typed into here lives in its own section; its content drives both
                // the hide/show and the enable/disable controls checked below.
                var textBoxOfEnableDisableTimePicker =
                    waitableDriver.GetElementByCssSelector("section#19401a83-ca5d-481f-9a01-08ef90d6cbdb input[type='text']");
                enableDisableTimePickerSection = waitableDriver.GetElementById(enableDisableTextBoxSectionId);
                // With "admin" in the box, the checks below expect the hide/show control visible
                // and the enable/disable control without an overlay.
                textBoxOfEnableDisableTimePicker.SendKeys("admin");

                // Two-second pause so the form rules react to the typed text before visibility is
                // read.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                //Assert hide show timepicker

                var hideShowDiv = "section#" + sectionIdOfHideShowControl;
                // Visibility is read with jQuery .css because the control is toggled through the
                // CSS visibility property; Convert.ToString turns the returned object into a
                // string for comparison.
                var showHideControlVisibility = driver.ExecuteScript("return $('" + hideShowDiv + "').css('visibility')");
                FrameworkUnitTestAssertion.Assert(Convert.ToString(showHideControlVisibility) == "visible",
                     "Fail : 'Hide Show Time Picker' control expected to be visible but it is hide.");


                // Counts ControlOverlay elements inside the enable/disable section; zero overlays
                // means the control is enabled.
                var disableOverlays = waitableDriver.UntilWithoutTimeout(
                        d => enableDisableTimePickerSection.FindElements(By.ClassName("ControlOverlay")));

                FrameworkUnitTestAssertion.Assert(disableOverlays.Count == 0,
                                         "Fail : 'Enable Disable Time Picker' control is expected to be enabled, but it is disabled.");

                //After pressing back space in textBox, div get hide and hide show control visibility get changed.
                textBoxOfEnableDisableTimePicker.SendKeys(Keys.Backspace);

                Thread.Sleep(TimeSpan.FromSeconds(1));
                showHideControlVisibility = driver.ExecuteScript("return $('" + hideShowDiv + "').css('visibility')");
                FrameworkUnitTestAssertion.Assert(Convert.ToString(showHideControlVisibility) == "collapse",
                     "Fail : 'Hide Show Time Picker' control expected to be invisible but it is visible.");

                disableOverlays = waitableDriver.UntilWithoutTimeout(
                        d => enableDisableTimePickerSection.FindElements(By.ClassName("ControlOverlay")));

                // Exactly one overlay is expected once the control is disabled again.
                FrameworkUnitTestAssertion.Assert(disableOverlays.Count == 1,
                         "Fail : 'Enable Disable Time Picker' control is expected to be disable, but it is enable.");
                // Assert tab functionality

                firstTimePickerInput = AssertTimePicker(waitableDriver, sectionIdOfFirstTimePickerControl, "input[type='text']");
                driver.Keyboard.PressKey(Keys.Tab);
                // Compares the browser's active element with the element found earlier.
                var elementIsFocused = driver.SwitchTo().ActiveElement().Equals(firstTimePickerInput);
                FrameworkUnitTestAssertion.Assert(elementIsFocused,
                    "Fail : 'First Time Picker' input element does not get focus on tab in.");

                driver.Keyboard.PressKey(Keys.Tab);
                elementIsFocused = driver.SwitchTo().ActiveElement().Equals(formattedTimePicker);
                FrameworkUnitTestAssertion.Assert(elementIsFocused,
                    "Fail : 'Formatted Time Picker' input element does not get focus on tab in.");

                // After focus has moved on, the first picker's input must no longer be the active
                // element.
                elementIsFocused = driver.SwitchTo().ActiveElement().Equals(firstTimePickerInput);
                FrameworkUnitTestAssertion.Assert(!elementIsFocused,
                    "Fail : 'First Time Picker' input element does not lost focus on tab out.");


                //Submit form to assert mapping value.

                var flowSubmitButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                // Submitting moves the flow on to a form that displays the mapped values.
                flowSubmitButton.Click();

                //Waits until the spinner appears and disappears, to allow for the page to load
                //Locates loading spinner and Waits until CSS-Attribute "visibility" to be hidden.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Waits until css attribute data-page-state becomes visible
                //Locates Form and check if form is find or not.
                var returnFormElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(returnFormElement, "Form not found");

                // Mapped values are shown as 24-hour hh:mm:ss without AM/PM, so the selected
                // 12:05:00 AM appears as 00:05:00 and 01:00:00 AM as 01:00:00.
                AssertMappedTimePickerValue(waitableDriver, "845dfb5a-788a-484a-bd6e-9b28745696d0", "00:05:00");
                AssertMappedTimePickerValue(waitableDriver, "54a56877-bf20-4107-9082-3a67d4a59654", "05:25:25");
                AssertMappedTimePickerValue(waitableDriver, "0a3bca46-4c2e-4bba-8cfc-5e2042d8b2cd", "01:00:00");
            });
        }

        /// <summary>
        /// Returns the first match for the child selector inside the section and fails the test
        /// with a shared message when it is null.
        /// </summary>
        IWebElement AssertTimePicker(WebDriverWait waitableDriver, string sectionIdOfTimePicker, string cssSelector)
        {
            var timePicker = waitableDriver.GetElementByCssSelector("section#" + sectionIdOfTimePicker + " " + cssSelector);
            FrameworkUnitTestAssertion.AssertNotNull(timePicker, "Fail : 'Time Picker' control not found.");

            return timePicker;
        }

        /// <summary>
        /// Polls the text of div.silverLabel inside the section via jQuery .text() and requires an
        /// exact match with expectedValue, for example "00:05:00".
        /// </summary>
        void AssertMappedTimePickerValue(WebDriverWait waitableDriver, string sectionIdOfTimePicker, string expectedValue)
        {
            var actualTimePickerValue =
                  waitableDriver.UntilWithoutTimeout(d =>
                  {
                      var js = d as IJavaScriptExecutor;
                      if (js != null)
                          return (string)js.ExecuteScript("return $('section#" + sectionIdOfTimePicker + " div.silverLabel').text()");
                      return null;
                  });

            FrameworkUnitTestAssertion.Assert(string.Equals(actualTimePickerValue, expectedValue),
                "Fail : Value not matched. Expected value is '" + expectedValue + "' but getting '" + actualTimePickerValue + "'");
        }

        /// <summary>
        /// Opens the picker's clock and clicks the list item whose trimmed HTML equals
        /// expectedTime, which must use the list's display format such as "01:00:00 AM".
        /// </summary>
        void SelectTime(WebDriverWait waitableDriver, string sectionIdOfTimePicker, string expectedTime)
        {
            var clock = waitableDriver.GetElementByCssSelector("section#" + sectionIdOfTimePicker + " " +
                "span.SilverTimePickerClock");

            clock.Click();

            var timeListItem = waitableDriver.UntilWithoutTimeout(d =>
              {
                  var js = d as IJavaScriptExecutor;
                  if (js != null)
                      return
                          (IWebElement)
                              js.ExecuteScript(
                                  "return $('ul.ui-timepicker-list:visible li').filter(function(){return $.trim($(this).html())=='" + expectedTime + "'})[0]");
                  return null;
              });
            timeListItem.Click();

            // One-second pause so the picked value is written into the input before the caller
            // continues.
            Thread.Sleep(TimeSpan.FromSeconds(1));
        }
    }
}
