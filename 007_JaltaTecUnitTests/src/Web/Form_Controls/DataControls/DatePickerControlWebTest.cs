/*
 * Drives browser tests of a form date-picker control through Selenium. Each test signs in through
 * WebTestRunner and opens a named flow from the designer folder tree via DoLogin. It then works on
 * the rendered form, finding each control by the id of its enclosing section element, either
 * through FormControlCommandHandler or through jQuery expressions run with ExecuteScript. The
 * first test is one long ordered script covering calendar navigation, styling, rule-driven
 * visibility and enabling, tab order, validation, the suggestion tooltip and the values shown
 * after submit, so each step relies on the page state the earlier steps left. The second test
 * checks that a date typed into one picker updates a second picker and its calendar, and the
 * private helpers wrap element lookups and the polling for tooltip state.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    /// <summary>
    /// The tests share no fields; each builds its own wait object and handlers inside the
    /// WebTestRunner callback.
    /// </summary>
    [TestFixture]
    public class DatePickerControlWebTest
    {
        [OneTimeSetUp]
        public void Setup()
        {
            // Checked once for the whole fixture, ahead of both tests.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DatePickerWebTest()
        {
            // The callback receives the driver after WebTestRunner signs in with the credentials
            // given as the last two arguments.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // This 60-second wait is passed to the lookup helpers and extender calls below.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Opens the 'Date Picker Flow' form; the returned form element is handed to the
                // handler together with the wait.
                IWebElement formSubmitElement = DoLogin(waitableDriver, driver, "Date Picker Flow");
                
                var formControlCommandHandler = new FormControlCommandHandler(waitableDriver, formSubmitElement);

                // Each section id identifies the section element wrapping one date-picker control;
                // the icon lookup receives failure messages for a missing section and a missing
                // icon, and the icons kept here are clicked later.
                string sectionIdOfSimpleDatePickerControl = "f51627e2-1824-4b47-879b-c50401b4b47d";
                var simpleDatePickerCalenderIcon = AssertDatePickerCalender(formControlCommandHandler, sectionIdOfSimpleDatePickerControl);

                string sectionIdOfDatePickerControlWithoutCalender = "66189575-16e4-4c5f-8636-bc913899dbdf";
                // For this control and the read-only one, only the icon's presence matters; their
                // return values are not kept.
                AssertDatePickerCalender(formControlCommandHandler, sectionIdOfDatePickerControlWithoutCalender);

                string sectionIdOfReadOnlyDatePickerControl = "e7dfafd1-b574-4404-a8b8-0b46d89d9125";
                AssertDatePickerCalender(formControlCommandHandler, sectionIdOfReadOnlyDatePickerControl);

                string sectionIdOfDatePickerControlWithStyle = "d9f29274-ea85-4842-a749-e56f208298d0";
                var datePickerCalenderIconWithStyle = AssertDatePickerCalender(formControlCommandHandler, sectionIdOfDatePickerControlWithStyle);

                string sectionIdOfCustomDatePickerControl = "31965264-adf7-4881-9f6e-3fd66d6078c2";
                var customDatePickerCalenderIcon = AssertDatePickerCalender(formControlCommandHandler, sectionIdOfCustomDatePickerControl);

                string sectionIdOfSimpleDatePickerValueControl = "cb30b507-aa53-486c-aa69-31b6ada79581";
                var simpleDatePickerValueCalenderIcon = AssertDatePickerCalender(formControlCommandHandler, sectionIdOfSimpleDatePickerValueControl);

                string sectionIdOfNullValidationDatePickerControl = "f30e55c3-152e-449a-aa00-3707f11366ce";
                var nullValidationDatePickerCalenderIcon = AssertDatePickerCalender(formControlCommandHandler, sectionIdOfNullValidationDatePickerControl);


                // Click on calendar icon
                string simplaDatePickercalendarCssSelector = ".calendar:visible";
                // The :visible filter limits matches to the calendar popup now open. Every later
                // calendar selector in this test is built from this string, so it targets
                // whichever calendar is showing at the time.
                simpleDatePickerCalenderIcon.Click();
                IWebElement simplaDatePickercalendarElement = waitableDriver.GetElementByCssSelector(String.Format(simplaDatePickercalendarCssSelector), false);
                FrameworkUnitTestAssertion.AssertNotNull(simplaDatePickercalendarElement, "Fail : 'simpleDatePickercalendarElement' not found.");

                // Check Previous button
                IWebElement previousButton = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-datepicker-prev", simplaDatePickercalendarCssSelector), false);
                FrameworkUnitTestAssertion.AssertNotNull(previousButton, "Fail : Previous button not found.");
                previousButton.Click();
                // Expected is the full name of the month before today, lowercased; a current month
                // of March expects 'february'. The page text is lowercased and its trailing comma
                // trimmed so both sides have the same shape. The month names come from the
                // thread's culture at this point, because en-US is set only further down.
                var currentDatePreviousMonth = DateTime.Now.AddMonths(-1);
                var expectedMonthName = currentDatePreviousMonth.ToString("MMMM").ToLower();
                // The month span is searched inside the calendar element found above, so it reads
                // that same popup's header after the click.
                var monthElement = WebDriverExtender.UntilWithoutTimeout<IWebElement>(waitableDriver, (d) => simplaDatePickercalendarElement.FindElement(By.CssSelector("span.ui-datepicker-month")));
                var monthText = monthElement.Text.ToLower().TrimEnd(',');
                FrameworkUnitTestAssertion.Assert(monthText == expectedMonthName, String.Format("Expected previous month is '{0}' but getting '{1}'", monthText, expectedMonthName));

                //Check next button
                IWebElement nextButton = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-datepicker-next", simplaDatePickercalendarCssSelector), false);
                FrameworkUnitTestAssertion.AssertNotNull(nextButton, "Fail : Next button not found.");
                nextButton.Click();
                // After Previous and then Next, the header should show the current month again.
                monthElement = WebDriverExtender.UntilWithoutTimeout<IWebElement>(waitableDriver, (d) => simplaDatePickercalendarElement.FindElement(By.CssSelector("span.ui-datepicker-month")));
                string actualMonthText = monthElement.Text.ToLower().TrimEnd(',');
                string expectedMonthText = DateTime.Now.ToString("MMMM").ToLower();
                FrameworkUnitTestAssertion.Assert(actualMonthText == expectedMonthText, String.Format("Expected next month is '{0}' ,but getting '{1}'", expectedMonthText, actualMonthText));
                // jQuery UI marks today's cell with ui-state-highlight, so clicking it writes
                // today's date into the input.
                IWebElement todayDateButton = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-state-highlight", simplaDatePickercalendarCssSelector), false);
                todayDateButton.Click();
                // Pinning en-US makes '/' in custom formats a literal slash and makes 'M/d/yyyy'
                // the short date pattern. The ToShortDateString and Convert.ToDateTime calls later
                // in this callback use it too; day 7 of month 3 formats as '3/7/' plus the
                // four-digit year.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                var simpleDatePickerInput = AssertDatePickerInput(formControlCommandHandler, sectionIdOfSimpleDatePickerControl);
                string expectedDate1 = simpleDatePickerInput.GetAttribute("value");
                string actualDate1 = DateTime.Now.Date.ToString("M/d/yyyy");
                FrameworkUnitTestAssertion.Assert(expectedDate1.Equals(actualDate1), String.Format("Fail : Expected date is '{0}' but getting '{1}'", expectedDate1, actualDate1));

                // This control is expected to load with the fixed value 5/4/2015 rather than
                // today's date.
                var datePickerElementWithoutCal = AssertDatePickerInput(formControlCommandHandler, sectionIdOfDatePickerControlWithoutCalender);
                string expectedInitialDate = datePickerElementWithoutCal.GetAttribute("value");
                FrameworkUnitTestAssertion.Assert(expectedInitialDate.Equals("5/4/2015"), String.Format("Fail : Expected date is '{0}' but getting '5/4/2015'", expectedInitialDate));

                // Today is picked in the styled control before its computed CSS is read.
                datePickerCalenderIconWithStyle.Click();
                IWebElement todayDateButtonWithStyle = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-state-highlight", simplaDatePickercalendarCssSelector), false);
                todayDateButtonWithStyle.Click();
                var dataPickerInputWithStyle = AssertDatePickerInput(formControlCommandHandler, sectionIdOfDatePickerControlWithStyle);
                string color = dataPickerInputWithStyle.GetCssValue("color");
                // Computed values are compared, so the colour arrives as an rgba string, and red
                // is rgba(255, 0, 0, 1).
                FrameworkUnitTestAssertion.Assert(color == "rgba(255, 0, 0, 1)", "User defined color is not applying to 'Date Picker' control.");

                string fontFamily = dataPickerInputWithStyle.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(fontFamily == "Verdana", "User defined fontFamily is not applying to 'Date Picker' control.");

                string fontSize = dataPickerInputWithStyle.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(fontSize == "12px", "User defined fontSize is not applying to 'Date Picker' control.");

                string fontStyle = dataPickerInputWithStyle.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle == "italic", "User defined fontStyle is not applying to 'Date Picker' control.");

                string fontWeight = dataPickerInputWithStyle.GetCssValue("font-weight");
                // Browsers may report a bold computed weight either as the keyword or as its
                // numeric value 700, so either one passes.
                FrameworkUnitTestAssertion.Assert(fontWeight == "bold" || fontWeight == "700", "User defined fontWeight is not applying to 'Date Picker' control.");

                // Test with visibility and enable disable property
                string sectionIdOfEnableDisableDatePickerControl = "ad6dbbdd-498d-4e71-8c59-8e51ce16601e";
                //this input for get element so no need to use returned
                AssertDatePickerInput(formControlCommandHandler, sectionIdOfEnableDisableDatePickerControl);

                string sectionIdOfHideShowDatePickerControl = "c639e348-7f1f-4bf9-94ce-e72d5eff2a06";
                var hideShowDatePicker = AssertDatePickerInput(formControlCommandHandler, sectionIdOfHideShowDatePickerControl);

                // int this input get custom validation
                var textbox = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "'Visibility Textbox' input not found.", "c46ec22a-5fd9-482e-ab07-97a0b87c761b", "'Visibility Textbox' control not found.");
                var enableDisableCustomDatePickerControl = formControlCommandHandler.GetSectionElementOfFormControlById(sectionIdOfEnableDisableDatePickerControl, "'Enable Disable Datepicker' control not found.");
                textbox.SendKeys("admin");
                // The one-second pause gives the rules time to apply before Displayed is read;
                // nothing polls for it.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // check visibility
                FrameworkUnitTestAssertion.Assert(hideShowDatePicker.Displayed, "Fail : 'Hide Show Datepicker' should be visible, but is invisible.");

                // check Enabled
                var enableDisableOverlayCollection = WebDriverExtender.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(waitableDriver, (d) => enableDisableCustomDatePickerControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(enableDisableOverlayCollection.Count == 0, "Fail : 'Enable Disable Datepicker' control is expected to be enabled, but it is disabled.");

                // change textbox value for hiding 'Hide Show Datepicker' and disabling 'Enable Disable Datepicker'
                textbox.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));//for animation time
                FrameworkUnitTestAssertion.Assert(!hideShowDatePicker.Displayed, "Fail : 'Hide Show Datepicker' should be invisible, but is visible.");
                enableDisableOverlayCollection = WebDriverExtender.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(waitableDriver, (d) => enableDisableCustomDatePickerControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(enableDisableOverlayCollection.Count == 1, "Fail : 'Enable Disable Datepicker' control is expected to be disabled, but it is enabled.");


                //Check tab focus
                var nullValidationDatePickerInput = AssertDatePickerInput(formControlCommandHandler, sectionIdOfNullValidationDatePickerControl);
                // Focus order starts from the textbox, which still has focus after typing: one Tab
                // should land on the static picker without a calendar, and the next Tab on the
                // null-validation picker.
                driver.Keyboard.PressKey(Keys.Tab);
                Boolean found = driver.SwitchTo().ActiveElement().Equals(datePickerElementWithoutCal);
                FrameworkUnitTestAssertion.Assert(found, "Fail : 'Static Datepicker' control does not get focus on tab in.");
                driver.Keyboard.PressKey(Keys.Tab);
                found = driver.SwitchTo().ActiveElement().Equals(nullValidationDatePickerInput);
                FrameworkUnitTestAssertion.Assert(found, "Fail : 'Null Validation Disable Datepicker' control does not get focus on tab in.");
                // Confirms that focus has moved off the static picker after the second Tab.
                found = driver.SwitchTo().ActiveElement().Equals(datePickerElementWithoutCal);
                FrameworkUnitTestAssertion.Assert(!found, "Fail : 'Static Datepicker' control does not get focus on tab in.");


                // Test validation.
                var submitButton = waitableDriver.GetElementByCssSelector(".buttonControl", false);
                submitButton.Click();
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                var validationIcons = WebDriverExtender.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(waitableDriver, (d) => d.FindElements(By.CssSelector("div.ValidationIcon")));
                // Icons are matched to controls by finding the section id inside each icon's
                // onmouseover attribute, and at least one icon per control is required.
                int customValidationIconCount = validationIcons.Count(v => v.GetAttribute("onmouseover").Contains(sectionIdOfCustomDatePickerControl));
                FrameworkUnitTestAssertion.Assert(customValidationIconCount > 0, "Custom Validation for 'Custom Validation Date Picker'  not found.");
                int nullValidationIconCount = validationIcons.Count(v => v.GetAttribute("onmouseover").Contains(sectionIdOfNullValidationDatePickerControl));
                FrameworkUnitTestAssertion.Assert(nullValidationIconCount > 0, "Null Validation for 'Null Validation Date Picker'  not found.");

                //Test focus on clicking the calendar icon
                customDatePickerCalenderIcon.Click();
                IWebElement todayDateButton1 = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-state-highlight", simplaDatePickercalendarCssSelector), false);
                todayDateButton1.Click();
                nullValidationDatePickerCalenderIcon.Click();
                IWebElement todayDateButton2 = waitableDriver.GetElementByCssSelector(String.Format("{0} a.ui-state-highlight", simplaDatePickercalendarCssSelector), false);
                todayDateButton2.Click();
                // The 'simple value' picker gets '23-05-2015', which the page is expected to
                // reject with a tooltip headed 'Invalid Date'.
                var customDatePicker = AssertDatePickerInput(formControlCommandHandler, sectionIdOfSimpleDatePickerValueControl);
                customDatePicker.SendKeys("23-05-2015");
                checkForSuggestionToolTip(waitableDriver);
                var message = driver.ExecuteScript("return $('div.SuggestionToolTip:visible span.messageHeader').text()") as string;
                FrameworkUnitTestAssertion.Assert(message == "Invalid Date", "After invalid date SuggestionToolTip is expected with message 'Invalid Date'");

                //test suggestion tool tip
                driver.Keyboard.PressKey(Keys.Tab);
                CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip is expected to close after tab out from datePicker textBox.");

                // The second submit is expected to bring up another form, whose controls use
                // different section ids.
                submitButton.Click();

                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // The next form counts as ready once the spinner check passes and a
                // div[showing=form] is found.
                var simpleDatePickerValue = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(simpleDatePickerValue, "Form is not loaded.");
                string sectionIdOfSimpleDatePickerValueControl1 = "ec3a0730-9229-4748-aaa1-97848180381f";
                var simpleDatePickerValueInput = AssertDatePickerInput(formControlCommandHandler, sectionIdOfSimpleDatePickerValueControl1);
                string simpleDateValue = simpleDatePickerValueInput.GetAttribute("value");
                // This picker should show today's date in the same en-US 'M/d/yyyy' form used
                // earlier.
                FrameworkUnitTestAssertion.Assert(simpleDateValue.Equals(DateTime.Now.Date.ToString("M/d/yyyy")), String.Format("Fail : Expected date is '{0}' but getting '{1}'", DateTime.Now.Date.ToString("M/d/yyyy"), simpleDateValue));

                string sectionIdOfJoinValueDatePickerValueControl2 = "fa9cceff-027a-4536-9c05-82c82263c812";
                var joinValueDatePickerValueInput = AssertDatePickerInput(formControlCommandHandler, sectionIdOfJoinValueDatePickerValueControl2);
                string expectedDate12 = joinValueDatePickerValueInput.GetAttribute("value");
                // The two join-value pickers are expected to load the fixed dates 10/11/2015 and
                // 5/4/2015.
                FrameworkUnitTestAssertion.Assert(expectedDate12.Equals("10/11/2015"), String.Format("Fail : Expected date is '10/11/2015' but getting '{0}'", expectedDate12));

                string sectionIdOfJoinValueDatePickerValueControl1 = "b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d";
                var joinValueDatePickerValueInput1 = AssertDatePickerInput(formControlCommandHandler, sectionIdOfJoinValueDatePickerValueControl1);
                string expectedValue = joinValueDatePickerValueInput1.GetAttribute("value");
                FrameworkUnitTestAssertion.Assert(expectedValue.Equals("5/4/2015"), String.Format("Fail : Expected date is '5/4/2015' but getting '{0}'", expectedValue));


                #region testSuggestionToolTip
                // test suggestion tool tip with partial date 
                driver.ExecuteScript("$('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val('')");
                simpleDatePickerValueInput.SendKeys("2 jan");
                System.Threading.Thread.Sleep(1000);
                checkForSuggestionToolTip(waitableDriver);
                // For '2 jan' the suggestion is expected to be 1/2/2015, read from the tooltip
                // header by GetSuggestedDate.
                var suggestedDateString = GetSuggestedDate(waitableDriver);
                FrameworkUnitTestAssertion.Assert(suggestedDateString == "1/2/2015", String.Format("Suggested date is not correct.Expected:'1/2/2015' Getting:{0}", suggestedDateString));


                //test normal tab in date tests
                driver.Keyboard.PressKey(Keys.Tab);
                CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip is expected to close after tab out from datePicker textBox.");
                //test default value
                var simpleDateValue1 = driver.ExecuteScript("return $('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(simpleDateValue1 == "1/2/2015", String.Format("DatePIcker date is not correct.Expected:'1/2/2015' Getting:{0}", simpleDateValue1));

                //test partial input date with current date argument
                driver.ExecuteScript("$('section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible').val('')");
                // The input is looked up again after the script cleared the field, using the same
                // section selector.
                joinValueDatePickerValueInput = waitableDriver.GetElementByCssSelector("section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible", false);
                joinValueDatePickerValueInput.SendKeys("today");
                checkForSuggestionToolTip(waitableDriver);
                string suggestedDateString1 = GetSuggestedDate(waitableDriver);
                // Both sides use the thread's short date pattern, which is en-US from earlier. The
                // suggestion is parsed and reformatted, so a suggestion written '03/07/…' still
                // matches today's '3/7/…' ToShortDateString output.
                string actual1 = DateTime.Now.ToShortDateString();
                string dateTimeFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString();
                string expectedSuggested = Convert.ToDateTime(suggestedDateString1).ToString(dateTimeFormat);
                FrameworkUnitTestAssertion.Assert(actual1 == expectedSuggested, String.Format("After entering 'today' in DatePicker textbox Expected Date is:{0} but getting:{1}", actual1, expectedSuggested));

                //clear value for ec3a0730-9229-4748-aaa1-97848180381f and test default date
                driver.Keyboard.PressKey(Keys.Tab);
                driver.ExecuteScript("$('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val('')");

                // A month/day entry with no year should raise a tooltip. After Tab the field
                // should keep '1/1' with a year added, and only the '1/1' part is asserted.
                simpleDatePickerValueInput.SendKeys("1/1");
                checkForSuggestionToolTip(waitableDriver);
                driver.Keyboard.PressKey(Keys.Tab);
                CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip is expected to close after tab out from datePicker textBox.");
                var simpleDateValue2 = driver.ExecuteScript("return $('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(simpleDateValue2.Contains("1/1"), "Date must be like 1/1 with a default year after input like 1/1.");
                driver.Keyboard.PressKey(Keys.Tab);//to remove focus from datePicker.


                //Test suggestion tool tips for complete date
                driver.ExecuteScript("$('section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible').val('')");
                joinValueDatePickerValueInput = waitableDriver.GetElementByCssSelector("section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible", false);
                // A complete valid date should not open the tooltip.
                joinValueDatePickerValueInput.SendKeys("02/02/2015");
                CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip is not expected after entering a complete valid date in DatePicker.");

                driver.ExecuteScript("$('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val('')");
                // A two-digit year is also accepted without a tooltip and should expand on Tab, so
                // '2/2/15' becomes '2/2/2015'.
                simpleDatePickerValueInput.SendKeys("2/2/15");
                CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip is not expected after entering a complete valid date with 'short Year' in DatePicker.");

                //check if normal tab in after entering complete date
                driver.Keyboard.PressKey(Keys.Tab);
                // A fixed one-second pause lets the value be rewritten before it is read.
                Thread.Sleep(1000);
                var simpleDateValue3 = driver.ExecuteScript("return $('section#ec3a0730-9229-4748-aaa1-97848180381f input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(simpleDateValue3 == "2/2/2015", String.Format("After entering date with short year expected date is:'2/2/2015' but getting:{0}", simpleDateValue3));

                //Test custom '2/2'
                driver.ExecuteScript("$('section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible').val('')");
                joinValueDatePickerValueInput = waitableDriver.GetElementByCssSelector("section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible", false);
                // '2/2' raises a tooltip; Enter should close it and put the suggested date in the
                // field.
                joinValueDatePickerValueInput.SendKeys("2/2");
                checkForSuggestionToolTip(waitableDriver);
                //check Enter Key
                driver.Keyboard.PressKey(Keys.Enter);
                // The lambda returns null while any tooltip is still visible, pressing Enter again
                // on each such pass, and returns 'closed' once none is left; a null result fails
                // the assertion below.
                var isOpen1 = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, (d) =>
                {
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var suggestionToolTipsCount = js.ExecuteScript("return $('div.SuggestionToolTip:visible').length");
                        if (Convert.ToInt32(suggestionToolTipsCount) != 0)
                        {
                            driver.Keyboard.PressKey(Keys.Enter);
                            return null;
                        }
                        else
                            return "closed";
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(isOpen1, "SuggestionToolTip must be hidden after Enter key pressed.");
                var joinValueDatePickerValue = driver.ExecuteScript("return $('section#b4e0b08e-c9c1-4588-a7c3-627b0b4cb97d input:visible').val()") as string;
                FrameworkUnitTestAssertion.Assert(joinValueDatePickerValue.Contains("2/2"), "suggested value must be set as datePicker date after enter key is pressed.");




                // A final submit ends the test, and its outcome is not checked.
                var formSubmitButton = waitableDriver.GetElementByCssSelector(".buttonControl", false);
                formSubmitButton.Click();
                #endregion
            }, null, true, null, "admin@company.example", "admin");
        }

        [Test]
        public void DatePickerTestWithDataFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                #region driver element
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Opens the 'Test Dates' flow; the returned form element is not used again in this
                // test.
                IWebElement formSubmitElement = DoLogin(waitableDriver, driver, "Test Dates");

                IWebElement datePickerInput1 = waitableDriver.GetElementByCssSelector("section#23c33f5e-ad93-4d3b-8914-10a191d6782a input:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(datePickerInput1, "Unable to find DatePicker1 on form1");
                // Clear and then type replaces any existing value, and Tab leaves the field so the
                // second picker updates; the 1.5-second pause covers that update.
                datePickerInput1.Clear();
                datePickerInput1.SendKeys("1/1/2015");
                datePickerInput1.SendKeys(Keys.Tab);
                System.Threading.Thread.Sleep(1500);

                IWebElement datePickerInput2 = waitableDriver.GetElementByCssSelector("section#0a34bf26-85ef-4500-bb1d-c4ae6f55ebb2 input:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(datePickerInput2, "Unable to find DatePicker2 on form1");
                object datePicker2Value = driver.ExecuteScript("return $('section#0a34bf26-85ef-4500-bb1d-c4ae6f55ebb2 input:visible').val()");
                // Both dates go through Convert.ToDateTime and the thread culture's 'd' format, so
                // differences in text form drop out; under en-US, 1/1/2015 plus 30 days gives
                // 1/31/2015.
                string dateString = Convert.ToDateTime(datePicker2Value).ToString("d");
                string expectedDate = Convert.ToDateTime("1/1/2015").AddDays(30).ToString("d");
                FrameworkUnitTestAssertion.Assert(dateString == expectedDate, String.Format("DatePicker2 Date is not updated correctly.Expected:'{0}' but Actual:'{1}'", expectedDate, dateString));

                IWebElement datePickerIcon = waitableDriver.GetElementByCssSelector("section#0a34bf26-85ef-4500-bb1d-c4ae6f55ebb2 div.datePickerIcon", false);
                FrameworkUnitTestAssertion.AssertNotNull(datePickerIcon, "Unable to find datePickerIcon for DatePicker2 on the form.");
                datePickerIcon.Click();

                // Each pass that finds no visible calendar clicks the icon again, and the lambda
                // returns 'Opened.' once one is shown.
                var isOpen = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, (d) =>
                {
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var calenderCount = js.ExecuteScript("return $('div.calendar:visible').length");
                        if (Convert.ToInt32(calenderCount) == 0)
                        {
                            datePickerIcon.Click();
                            return null;
                        }
                        else
                            return "Opened.";

                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(isOpen, "DatePicker2 Calender is not open even after click on datePickerIcon.");

                // The selected day, month name and year are read from the open calendar and joined
                // as day-Month-year. For example, '31', 'January,' and '2015' give
                // '31-January-2015' after the month's trailing comma is trimmed, and
                // Convert.ToDateTime parses that for the comparison.
                object calenderDateValue = driver.ExecuteScript("return $('a.ui-state-active:visible').text()");
                string monthText = driver.ExecuteScript("return $('span.ui-datepicker-month:visible').text()") as string;
                object yearText = driver.ExecuteScript("return $('span.ui-datepicker-year:visible').text()");
                string dateValue = calenderDateValue + "-" + monthText.TrimEnd(',') + "-" + yearText;
                string calenderDateVal = Convert.ToDateTime(dateValue).ToString("d");
                FrameworkUnitTestAssertion.Assert(calenderDateVal == expectedDate, String.Format("DatePicker2 Calender Date is not updated correctly.Expected:'{0}' but Actual:'{1}'", expectedDate, calenderDateVal));




                #endregion
            }, null, true, null, "admin@company.example", "admin");

        }

        #region private methods
        /// <summary>
        /// Returns the calendar icon (div.datePickerIcon) inside the given section, passing
        /// separate messages for a missing section and a missing icon; nothing beyond the lookup is
        /// checked here.
        /// </summary>
        private IWebElement AssertDatePickerCalender(FormControlCommandHandler formControlCommandHandler, string sectionIdOfDatePickerControl)
        {
            IWebElement simpleDatePickerCalenderIcon = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("div.datePickerIcon", "'Date Picker' calendar not found.", sectionIdOfDatePickerControl, "'Date Picker' control not found.");
            return simpleDatePickerCalenderIcon;
        }

        /// <summary>
        /// Returns the text input inside the given section, with the same pair of failure messages;
        /// callers read its value, type into it, or compare it with the focused element.
        /// </summary>
        private IWebElement AssertDatePickerInput(FormControlCommandHandler formControlCommandHandler, string sectionIdOfDatePickerControl)
        {
            IWebElement datePickerElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "'Date Picker' input not found.", sectionIdOfDatePickerControl, "'Date Picker' control not found.");
            return datePickerElement;
        }
        /// <summary>
        /// Polls until jQuery finds a visible div.SuggestionToolTip, returns the first one as a web
        /// element, and asserts that one was found. Every caller ignores the return value and uses
        /// the method only as a wait plus a check.
        /// </summary>
        private IWebElement checkForSuggestionToolTip(WebDriverWait waitableDriver)
        {
            var suggestionToolTip = WebDriverExtender.UntilWithoutTimeout<IWebElement>(waitableDriver, (d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var suggestionToolTipElement = js.ExecuteScript("return $('div.SuggestionToolTip:visible')[0]") as IWebElement;
                    return suggestionToolTipElement;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(suggestionToolTip, "Suggestion ToolTip is expected.");
            return suggestionToolTip;
        }

        /// <summary>
        /// Passes only when no visible tooltip remains: the lambda returns 'closed' for a count of
        /// zero and null otherwise, and a null result fails the assertion with the caller's
        /// message.
        /// </summary>
        private void CheckIfSuggestionToolTipIsOpen(WebDriverWait waitableDriver, string assertionMessage)
        {
            var isOpen = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, (d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var suggestionToolTipsCount = js.ExecuteScript("return $('div.SuggestionToolTip:visible').length");
                    if (Convert.ToInt32(suggestionToolTipsCount) != 0)
                        return null;
                    else
                        return "closed";
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(isOpen, assertionMessage);
        }

        /// <summary>
        /// Reads the visible tooltip's header text and takes the part after its first hyphen, up to
        /// any second hyphen. While the header has no hyphen, the split yields undefined, which
        /// ExecuteScript returns as null, so the lambda keeps returning null.
        /// </summary>
        private string GetSuggestedDate(WebDriverWait waitableDriver)
        {
            string suggestedDateString = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, (d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var suggestedDate = js.ExecuteScript("return $('div.SuggestionToolTip:visible span.messageHeader').text().split('-')[1]") as string;
                    return suggestedDate;
                }
                return null;
            });
            return suggestedDateString;
        }

        /// <summary>
        /// Opens the named flow rather than logging in. It expands the folder tree to 'Flow With
        /// Form Controls', checks that the designer container rendered, searches for and selects
        /// the flow, runs it, waits on the spinner check and returns the loaded div[showing=form]
        /// element.
        /// </summary>
        private IWebElement DoLogin(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            //set containerRoot
            folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

            var designerContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']", false);
            FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Flow With Form Controls' Designer Folder not found");

            // Search and run the flow
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);
            var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

            runFlowButton.Click();
            // The run counts as finished once the spinner check passes and a form marked
            // showing=form is present.
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

            var formSubmitElement = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(formSubmitElement, "Form is not loaded.");
            return formSubmitElement;
        }

        #endregion
    }
}
