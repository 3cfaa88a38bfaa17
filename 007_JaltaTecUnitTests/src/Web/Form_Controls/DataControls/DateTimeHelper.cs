/*
 * Drives a date-time picker form in browser tests. DoLoginAndRunFlow finds a flow in the designer,
 * runs it, waits for the form and its date input, and can call ClickDateTimePickerIcon to open the
 * calendar. The calendar helpers read page state through jQuery scripts and keep clicking the icon
 * until the count of visible calendar containers is what they want, then assert on the outcome.
 * TimeValue reads an input's value through the same script route.
 */
using System;

using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    public class DateTimeHelper
    {
        /// <summary>
        /// Returns the date input so callers can type into it or read it; with openCalender false
        /// the calendar is left closed. dateTimeControlSectionId must be the id of the section that
        /// holds the picker icon, because the icon lookup is scoped by it.
        /// </summary>
        public static IWebElement DoLoginAndRunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, bool openCalender = true, string flowName = "DateTimePickerFlow", string dateTimeControlSectionId = "0f7ced04-1d4f-48f7-85dc-ec6318395445")
        {
            HomePage homePage = new HomePage(driver, "65befdc4-c625-11e4-ab69-902b34ce825b", "List");
            // The flow is found by flowName and its Run Flow action is clicked; a form that does
            // not render stops the test at the first assertion below.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);
            IWebElement runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

            runFlowButton.Click();

            IWebElement formViewContainer = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible", false);

            FrameworkUnitTestAssertion.AssertNotNull(formViewContainer, "Form is not loaded.");
            IWebElement dateTimePicker = waitableDriver.GetElementByCssSelector(".datepicker-input:visible", false);

            FrameworkUnitTestAssertion.AssertNotNull(dateTimePicker, "DateTimePicker is not present on the form.");

            if (openCalender)
            {
                ClickDateTimePickerIcon(waitableDriver, dateTimePicker, dateTimeControlSectionId);
            }
            return dateTimePicker;
        }

        public static void ClickDateTimePickerIcon(WebDriverWait waitableDriver, IWebElement dateTimePicker, string dateTimePickerSectionId)
        {
            // Tab moves focus out of the input before the icon is looked up and clicked.
            dateTimePicker.SendKeys(Keys.Tab);
            IWebElement dateTimePickerIcon = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .datepicker-icon:visible", dateTimePickerSectionId), false);

            FrameworkUnitTestAssertion.AssertNotNull(dateTimePickerIcon,
                "Unable to find DateTimePickerIcon on the form.");
            dateTimePickerIcon.Click();
            // The callback returns null to mean not yet and a non-null string once at least one
            // calendar container is visible; each null round clicks the icon again.
            object openCalenderEvident = waitableDriver.UntilWithoutTimeout<string>(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    object visibleCalendarCount = js.ExecuteScript("return $('.datetime-picker-container:visible').length");

                    if (Convert.ToInt32(visibleCalendarCount) == 0)
                    {
                        // because on some fast machine tests, icon is clicked before calendar binding is evaluated in web page
                        dateTimePickerIcon = waitableDriver.GetElementByCssSelector(
                            string.Format("section#{0} .datepicker-icon:visible", dateTimePickerSectionId), false);
                        dateTimePickerIcon.Click();
                        return null;
                    }
                    else
                    {
                        return "opened";
                    }
                }
                return null;
            });

            // openCalenderEvident stays null only if the wait ends without a visible calendar,
            // which fails the test with this message.
            FrameworkUnitTestAssertion.AssertNotNull(openCalenderEvident, "DateTimePickerCalender is expected to open after click on DateTimePickerIcon.");
        }
        
        /// <summary>
        /// Reads the value of the first element matching cssSelector through jQuery's val(). The
        /// selector is placed between single quotes in the script, so it must not contain a single
        /// quote itself.
        /// </summary>
        public static string TimeValue(WebDriverWait waitableDriver, string cssSelector)
        {
            string timeValue = waitableDriver.UntilWithoutTimeout<string>(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    return (string)js.ExecuteScript("return $('" + cssSelector + "').val()");
                }
                return null;
            });

            // Only null fails here; an empty string passes.
            FrameworkUnitTestAssertion.AssertNotNull(timeValue, "Time can not be empty.");
            return timeValue;
        }

        /// <summary>
        /// Clicks the icon through script until no .datetime-picker-container is visible.
        /// </summary>
        public static void CloseCalendar(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            object calendarclose = waitableDriver.UntilWithoutTimeout<string>(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    object visibleCalendarCount = js.ExecuteScript(string.Format("return $('.datetime-picker-container:visible').length"));

                    if (Convert.ToInt32(visibleCalendarCount) != 0)
                    {
                        // This script click goes to every element matching the selector, not to
                        // one picker's icon.
                        driver.ExecuteScript("$('.datepicker-icon-container .datepicker-icon').click()");
                        return null;
                    }
                    else
                    {
                        // A count of zero means the calendar is closed, and this non-null string
                        // ends the wait.
                        return "Calendar is visible.";
                    }
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(calendarclose, string.Format("Fail : Calendar does not visible after clicked on datetime picker icon."));
        }

    }
}
