/*
 * Drives a browser through the date-time picker on a designer form and asserts how it behaves:
 * typed times, the AM and PM buttons, Now, Clear, Today, picking a calendar day, month navigation,
 * and the suggestion tooltip shown for typed text. One long test runs every step in order against
 * a single open form, so each step starts from the state the previous step left. The private
 * helpers locate elements through jQuery run in the page, poll until an element or value appears,
 * and then assert on it. Expected time strings depend on the portal's time format: 24-hour and
 * official military time share one shape, and every other format uses the 12-hour shape with AM or
 * PM.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Portal.Settings;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    /// <summary>
    /// NUnit fixture holding the single end-to-end picker test and the helpers it calls.
    /// </summary>
    [TestFixture]
    class DateTimePickerWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests to confirm Selenium is configured before any
        /// browser work begins.
        /// </summary>
        [TestFixtureSetUp]
        public void Setup()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DateTimePickerTest()
        {
                // The lambda runs with a logged-in driver; all assertions below happen inside that
                // session.
                WebTestRunner.LoginUserAndRunTest((driver) =>
                {
                    PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
                    // The time format is read once here and decides the shape of the strings typed
                    // and expected below, in the same way the helpers decide it.
                    TimeFormats timeFormat = portalSettings.TimeFormat;
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                    // Navigates the folder tree to the designer folder whose flow is run below.
                    commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                    IWebElement designerContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                    FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Flow With Form Controls' Designer Folder not found");
                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "DateTimePickerFlow");
                    IWebElement goFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    goFlow.Click();
                    // Waits on the spinner while the flow starts, then requires the form container
                    // to appear.
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    IWebElement form = waitableDriver.GetElementByCssSelector("div[showing=form]");
                    FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");
                    FormControlCommandHandler formControlCommand = new FormControlCommandHandler(waitableDriver, form);
                    // The ":visible" pseudo-selector is jQuery syntax, so GetElementByCssSelector
                    // presumably resolves selectors through jQuery rather than the browser's
                    // native CSS engine.
                    IWebElement dateTimePicker = waitableDriver.GetElementByCssSelector("input[id^=txtDateTimePicker_]:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(dateTimePicker, "DateTimePicker is not present on the form.");
                    ClickDateTimePickerIcon(waitableDriver, dateTimePicker);

                    // Straight after the picker opens, the slider header and the textbox's time
                    // part must show the same time. GetDateTimePickerTextBoxValue removes the date
                    // part so the two strings can be compared directly.
                    string sliderTime = TimeValue(waitableDriver, "slider_head_TextBox_");
                    string dateTimePickerTextBox = GetDateTimePickerTextBoxValue(waitableDriver);
                    FrameworkUnitTestAssertion.Assert(sliderTime == dateTimePickerTextBox, "slider header value and datetimepicker time must be same");
                    
                    Thread.Sleep(1000);
                    // Empties the header input through script first, so the keys typed below
                    // replace its value instead of being added to it.
                    driver.ExecuteScript("$('input[id^=slider_head_TextBox_]').val('')");
                    IWebElement sliderTextBox = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('input[id^=slider_head_TextBox_]')[0]") : null);
                    

                    // The typed string must match the active format: "02:02:10" for 24-hour and
                    // military time, "02:02:10 AM" for all other formats.
                    if(timeFormat == TimeFormats._24_Hour || timeFormat == TimeFormats._Official_Military_Time)
                    {
                        sliderTextBox.SendKeys("02:02:10");
                    }else
                    {
                        sliderTextBox.SendKeys("02:02:10 AM");
                    }

                    // The Done button is kept in this variable and clicked again further down,
                    // after day 25 is chosen.
                    IWebElement doneButton = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('input[value=\"Done\"]')[0]") : null);
                    FrameworkUnitTestAssertion.AssertNotNull(doneButton, "Unable to find Done button.");
                    doneButton.Click();
                    Thread.Sleep(1000);
                    dateTimePickerTextBox = GetDateTimePickerTextBoxValue(waitableDriver);
                    // After Done, the textbox's time part must equal the time typed into the
                    // header, compared in whichever form the portal format uses.
                    TimeAssertion(dateTimePickerTextBox, "02:02:10", "02:02:10 AM", "DateTimePicker textbox and slider header value is not same.");

                    // Reopens the picker, because Done closed it.
                    ClickDateTimePickerIcon(waitableDriver, dateTimePicker);
                    IWebElement pmButton = waitableDriver.GetElementByCssSelector("span[id^=PM_button_]");
                    FrameworkUnitTestAssertion.AssertNotNull(pmButton, "Unable to find PM button.");
                    pmButton.Click();
                    string sliderTimeAfterPMClick = TimeValue(waitableDriver, "slider_head_TextBox_");
                    // The header still holds 02:02:10 AM, so PM must change it to "14:02:10" in
                    // 24-hour form or "02:02:10 PM" in 12-hour form.
                    TimeAssertion(sliderTimeAfterPMClick, "14:02:10", "02:02:10 PM", "PM click is not working properly.");

                    IWebElement amButton = waitableDriver.GetElementByCssSelector("span[id^=AM_button_]");
                    FrameworkUnitTestAssertion.AssertNotNull(amButton, "Unable to find AM button.");
                    amButton.Click();
                    string sliderTimeAfterAMClick = TimeValue(waitableDriver, "slider_head_TextBox_");
                    // AM must bring the header back to the typed morning time.
                    TimeAssertion(sliderTimeAfterAMClick, "02:02:10", "02:02:10 AM", "AM click is not working properly.");

                    IWebElement nowButton = waitableDriver.GetElementByCssSelector("button[id^=slider_button_Now_]");
                    FrameworkUnitTestAssertion.AssertNotNull(nowButton, "Unable to find Now button.");
                    nowButton.Click();
                    // The expected time is taken just after the click. The seconds are written as
                    // a literal "00", so only hours and minutes carry real information.
                    DateTime currentDate = DateTime.Now;
                    string expected = "";
                    if(timeFormat == TimeFormats._24_Hour || timeFormat == TimeFormats._Official_Military_Time)
                    {
                        // "H" and "h" write single-digit hours with no leading zero, for example
                        // "9:05:00" or "9:05:00 AM".
                        expected = currentDate.ToString("H:mm:00");
                    }else
                    {
                         expected = currentDate.ToString("h:mm:00 tt");
                    }
                    FrameworkUnitTestAssertion.AssertNotNull(expected, "Unable to retieve current time.");

                    string nowClickTime = TimeValue(waitableDriver, "slider_head_TextBox_");
                    // The header shows a two-digit hour such as "09:05:00". Trimming leading zeros
                    // gives "9:05:00", the same shape as the expected string in the failure
                    // message.
                    nowClickTime = nowClickTime.TrimStart('0');
                    // Both strings are parsed with today's date and subtracted. For example,
                    // expected "14:06:00" minus header "14:05:00" gives 0 hours and 1 minute,
                    // which passes. Allowing one minute covers a minute boundary passing between
                    // the click and DateTime.Now.
                    TimeSpan ts = DateTime.Parse(expected).Subtract(DateTime.Parse(nowClickTime));
                    int hours = ts.Hours;
                    int minutes = ts.Minutes;
                    FrameworkUnitTestAssertion.Assert(hours == 0 && (minutes <= 1), string.Format("Now click is not working properly.Expected:{0}, Getting:{1}", expected, nowClickTime));
                   
                    // The Clear button is found by its trimmed inner HTML because it has no
                    // distinctive id; the filter picks the first button whose label is exactly
                    // "Clear".
                    IWebElement clearButton = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('button[type=\"button\"]').filter(function(){return $.trim($(this).html())=='Clear'})[0]") : null);
                    FrameworkUnitTestAssertion.AssertNotNull(clearButton, "Unable to find clear button.");
                    clearButton.Click();
                    string result = TimeValue(waitableDriver, "txtDateTimePicker_");
                    // Clear must leave the textbox value empty. TimeValue returns the empty string
                    // rather than null, because the page script's .val() gives "" for an empty
                    // input.
                    FrameworkUnitTestAssertion.Assert(result == "", "DateTimePicker Textbox is expected to be empty after click on clear button.");

                    IWebElement today = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('button[data-handler=\"today\"]')[0]") : null);
                    FrameworkUnitTestAssertion.AssertNotNull(today, "Unable to find Today button.");
                    today.Click();
                    // The culture is switched to en-US on the test thread. From here on every
                    // parameterless ToString, Convert.ToDateTime and culture-dependent format in
                    // this test uses US month/day order and month names.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    string expectedDate = DateTime.Now.ToString("M/d/yyy");
                    string actualDate = TimeValue(waitableDriver, "txtDateTimePicker_");
                    // Textbox values have the form "<date> <time>", so the part before the first
                    // space is the date.
                    string actualDateWithoutTime = actualDate.Split(' ')[0];
                    FrameworkUnitTestAssertion.Assert(expectedDate == actualDateWithoutTime, "Today Button is not working properly.");


                    // Finds the visible calendar cell whose trimmed text is exactly "5", so cells
                    // such as "15" or "25" do not match.
                    IWebElement date5 = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('a.ui-state-default:visible').filter(function(){return $.trim($(this).html())=='5'})[0]") : null);
                    FrameworkUnitTestAssertion.AssertNotNull(date5, "Unable to find date 5 on calendar.");

                    date5.Click();
                    string date = TimeValue(waitableDriver, "txtDateTimePicker_");
                    string dateWithoutTime = date.Split(' ')[0];
                    // The textbox date is parsed with the invariant culture, which reads it month
                    // first.
                    DateTime dt = DateTime.Parse(dateWithoutTime,CultureInfo.InvariantCulture);
                    // The "m" month-day pattern makes a string of the month name and day. The
                    // assertion below expects the day written as "05", built from the header month
                    // text plus " 05".
                    string expectedDateFormat = dt.ToString("m");
                  
                    IWebElement calendarHeaderMonth = waitableDriver.GetElementByCssSelector("span.ui-datepicker-month:visible");
                    char trimChar = ',';
                    // A trailing comma is trimmed from the header month text because the result is
                    // both compared and parsed as a bare month name.
                    string monthText = calendarHeaderMonth.Text.TrimEnd(trimChar);
                    FrameworkUnitTestAssertion.Assert(expectedDateFormat == (monthText+" 05"), "DateTimePicker textbox value must be updated after click on calendar date");

                    IWebElement calendarHeaderYear = waitableDriver.GetElementByCssSelector("span.ui-datepicker-year:visible");
                    string convertedDate = monthText + " " + calendarHeaderYear.Text;
                    // "Month Year" parses to the first day of that month, so AddMonths(1) below
                    // gives the first day of the next month. Its "m" string is what the header
                    // must show after Next is clicked.
                    DateTime actualDt = DateTime.Parse(convertedDate, CultureInfo.InvariantCulture);
                    string expectedFormattedDate = actualDt.AddMonths(1).ToString("m");
                    DateTime next = ClickOnCalendarArrowAndFindHeaderText(waitableDriver, "next");
                    string header = next.ToString("m");
                    FrameworkUnitTestAssertion.Assert((expectedFormattedDate == header), "DateTimePicker Calendar header next button is not working properly.");

                    DateTime prev = ClickOnCalendarArrowAndFindHeaderText(waitableDriver, "prev");
                    string headerPrev = prev.ToString("m");
                    // Prev must return the header to the month before the one Next showed. The
                    // failure message is the same wording as the Next check.
                    FrameworkUnitTestAssertion.Assert((next.AddMonths(-1).ToString("m") == headerPrev), "DateTimePicker Calendar header next button is not working properly.");

                    // The picker has to be opened again before a second calendar day can be
                    // clicked.
                    ClickDateTimePickerIcon(waitableDriver, dateTimePicker);
                    
                    IWebElement date25 = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('a.ui-state-default:visible').filter(function(){return $.trim($(this).html())=='25'})[0]") : null);
                    FrameworkUnitTestAssertion.AssertNotNull(date25, "unable to find date 25 over DateTimePickerCalendar");
                    date25.Click();
                    // Reuses the Done element found earlier in the test to confirm the day-25
                    // choice.
                    doneButton.Click();

                    // Typing "1/1" must open the suggestion tooltip. The helper clears the textbox
                    // first and asserts that the tooltip is visible.
                    GetDateTimePickerTextBoxAndSendKeysToIt(waitableDriver, "1/1", driver, "SuggestionToolTip is expected after an input like 1/1 in DateTimePicker textBox.");

                    string suggestedDateTime = GetSuggestedDateTime(waitableDriver);
                    // Only "1/1" appearing somewhere in the suggestion is checked, so whatever
                    // year and time are filled in by default can vary.
                    FrameworkUnitTestAssertion.Assert(suggestedDateTime.Contains("1/1"), string.Format("Date with 1/1 is expected with default year and time but getting:{0}", suggestedDateTime));
                    driver.Keyboard.PressKey(Keys.Tab);
                    // The helper presses Tab again on each poll while the tooltip is still
                    // visible, and fails if it never closes.
                    CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip must be hidden after Tab key pressed.", driver);

                    GetDateTimePickerTextBoxAndSendKeysToIt(waitableDriver, "a", driver, "SuggestionToolTip is expected after an Invalid input in DateTimePicker textBox.");
                    Thread.Sleep(500);
                    // Invalid input shows its message in the same header span; the full text is
                    // read here without splitting on a hyphen.
                    string invalidDate = driver.ExecuteScript("return $('div.SuggestionToolTip:visible span.messageHeader').text()") as string;
                    FrameworkUnitTestAssertion.Assert(invalidDate == "Invalid Date Format", string.Format("Invalid Date Format is expected as suggestionToolTip message but getting:{0}", invalidDate));
                    driver.Keyboard.PressKey(Keys.Tab);
                    CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip must be hidden after Tab key pressed.", driver);

                    GetDateTimePickerTextBoxAndSendKeysToIt(waitableDriver, "today", driver, "SuggestionToolTip is expected after an string input like today,tomorrow etc in DateTimePicker textBox.");
                    string suggestedDate = GetSuggestedDateTime(waitableDriver);
                    // Both dates are reduced to "M/d/yyyy" plus the literal text "0:00:00", so
                    // only the calendar date is compared. For example, a suggestion at 0:00 and
                    // the current time at 15:30 on the same day give equal strings.
                    string expectedSuggestedDate = DateTime.Now.ToString();
                    string suggestedDateFormat = Convert.ToDateTime(suggestedDate).ToString("M/d/yyyy 0:00:00");
                    string todaysDateFormat = Convert.ToDateTime(expectedSuggestedDate).ToString("M/d/yyyy 0:00:00");
                    FrameworkUnitTestAssertion.Assert(suggestedDateFormat == todaysDateFormat, string.Format("After entering 'today' in dateTime textBox expected date is:{0},but getting:{1}", todaysDateFormat, suggestedDateFormat));
                    // Enter, unlike Tab, should accept the suggestion; the textbox value is
                    // checked next.
                    driver.Keyboard.PressKey(Keys.Enter);
                    CheckIfSuggestionToolTipIsOpen(waitableDriver, "SuggestionToolTip must be hidden after Enter key pressed.", driver);
                    string dateTimePickerTxtValue = driver.ExecuteScript("return $('input[id^=txtDateTimePicker_]').val()") as string;
                    // Enter must copy the suggestion into the textbox. The textbox value is reduced
                    // to the same date-only string with "0:00:00" built above before comparing.
                    FrameworkUnitTestAssertion.Assert(Convert.ToDateTime(dateTimePickerTxtValue).ToString("M/d/yyyy 0:00:00") == suggestedDateFormat, "After pressing enter key suggested date must be set as current DateTimePicker value.");

                    // Closes the form using the first button that has the buttonControl class.
                    IWebElement closeButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Unable to find close button over form.");
                    closeButton.Click();

                    // Polls the page. The lambda gives null while any div whose id starts with
                    // "canvas_" is visible and "closed" once none remain, and the assertion then
                    // requires a non-null result.
                    var isClosed = waitableDriver.UntilWithoutTimeout<string>((d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            var isCanvasOpen = js.ExecuteScript("return $('div[id^=canvas_]:visible').length");
                            if(Convert.ToInt32(isCanvasOpen) != 0)
                            {
                                return null;
                            }else
                            {
                                return "closed";
                            }
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(isClosed, "DateTimePickerForm is expected to be close after click on form close button.");
                }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// Returns the value of the first input whose id starts with the given prefix. The test
        /// uses it for the slider header and the picker textbox, and the values can be times, dates
        /// or both.
        /// </summary>
        private string TimeValue(WebDriverWait waitableDriver, string id)
        {
            // Polls until the page script returns a non-null value. If no input matches, jQuery's
            // .val() returns undefined, which reaches C# as null, so the wait keeps polling.
            string currentTime = waitableDriver.UntilWithoutTimeout<string>((d) => d as IJavaScriptExecutor != null ? (string)(d as IJavaScriptExecutor).ExecuteScript(string.Format("return $('input[id^={0}]').val()", id)) : null);
            FrameworkUnitTestAssertion.AssertNotNull(currentTime, "Time can not be empty.");
            return currentTime;
        }

        /// <summary>
        /// Reads the portal format again through PortalSettingsService, independently of the
        /// settings object the test read.
        /// </summary>
        private string GetDateTimePickerTextBoxValue(WebDriverWait waitableDriver)
        {
            PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings();
            TimeFormats timeFormat = portalSettings.TimeFormat;
            string dateTimePickerTime = TimeValue(waitableDriver, "txtDateTimePicker_");
            string dateTimePickerTextBox = "";
            if (timeFormat == TimeFormats._24_Hour || timeFormat == TimeFormats._Official_Military_Time)
            {
                // The textbox value is split on spaces. For "<date> 02:02:10 AM", element 1 is
                // "02:02:10" and element 2 is "AM". The 24-hour branch keeps only element 1, and a
                // value without a space would make this index throw.
                dateTimePickerTextBox = dateTimePickerTime.Split(' ')[1];
            }
            else
            {
                // The 12-hour branch joins the time and its AM/PM marker back together, for
                // example "02:02:10 AM".
                dateTimePickerTextBox = dateTimePickerTime.Split(' ')[1] + " " + dateTimePickerTime.Split(' ')[2];
            }

            return dateTimePickerTextBox;
        }

        /// <summary>
        /// Opens the picker's calendar and asserts that its container became visible.
        /// </summary>
        private void ClickDateTimePickerIcon(WebDriverWait waitableDriver, IWebElement dateTimePicker)
        {
            // Tab moves focus off the textbox before the icon is clicked.
            dateTimePicker.SendKeys(Keys.Tab);
            // The icon is looked up inside one particular section element by id, so another picker
            // on the form is not matched.
            IWebElement dateTimePickerIcon = waitableDriver.GetElementByCssSelector("section#0f7ced04-1d4f-48f7-85dc-ec6318395445 div[id^=DateTimePickerIcon_]:visible");
            FrameworkUnitTestAssertion.AssertNotNull(dateTimePickerIcon, "Unable to find DateTimePickerIcon on the form.");

            IWebElement clickTargetDiv = waitableDriver.GetElementByCssSelector("div.SilverDateTimePick:visible");
            FrameworkUnitTestAssertion.AssertNotNull(clickTargetDiv, "Unable to find DateTimePickerDiv.");
            // Clicks the surrounding picker div before the icon. The one-second pause gives the
            // page time to react before the icon click.
            clickTargetDiv.Click();
            Thread.Sleep(1000);
            dateTimePickerIcon.Click();
            // If the container is still hidden on a poll, the icon is clicked again before the
            // wait continues, so the open is retried until the container shows.
            var isOpen = waitableDriver.UntilWithoutTimeout<string>((d) =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var isCanvasOpen = js.ExecuteScript("return $('div[id^=DateTimePickerContainer_]:visible').length");
                    if(Convert.ToInt32(isCanvasOpen) == 0)
                    {
                        dateTimePickerIcon.Click();
                        return null;
                    }else
                    {
                        return "opened";
                    }
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(isOpen, "DateTimePickerCalender is expected to open after click on DateTimePickerIcon.");
        }

        /// <summary>
        /// Compares the first argument with the second under 24-hour or military time, and with the
        /// third under every other format. The failure message names the first argument as
        /// expected. Wrapping values in string.Format turns a null into "".
        /// </summary>
        private void TimeAssertion(string expectedTime, string actualTime,string actualTimeFor12HourFormat,string message)
        {
            PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings();
            TimeFormats timeFormat = portalSettings.TimeFormat;
            if(timeFormat == TimeFormats._24_Hour || timeFormat == TimeFormats._Official_Military_Time)
            {
                FrameworkUnitTestAssertion.Assert(string.Format("{0}", expectedTime) == string.Format("{0}", actualTime), string.Format("{0} expected time is:{1}, getting:{2}", message,expectedTime,actualTime));
            }else
            {
                FrameworkUnitTestAssertion.Assert(string.Format("{0}", expectedTime) == string.Format("{0}", actualTimeFor12HourFormat), string.Format("{0} expected time is:{1}, getting:{2}",message, expectedTime,actualTimeFor12HourFormat));
            }
           
        }

        /// <summary>
        /// Clicks the calendar's "next" or "prev" arrow, chosen by the data-handler value, then
        /// parses the header month and year with the invariant culture into the first day of the
        /// month shown.
        /// </summary>
        private DateTime ClickOnCalendarArrowAndFindHeaderText(WebDriverWait waitableDriver,string arrow)
        {
            IWebElement nextArrow = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript(string.Format("return $('a[data-handler=\"{0}\"]:visible')[0]",arrow)) : null);
            FrameworkUnitTestAssertion.AssertNotNull(nextArrow, string.Format("Unable to find {0} arrow on calendar header",arrow));
            nextArrow.Click();

            IWebElement calendarHeaderMonth = waitableDriver.GetElementByCssSelector("span.ui-datepicker-month:visible");
            char trimChar = ',';
            // A trailing comma is removed from the month text, as in the main test, so "Month
            // Year" parses.
            string monthText = calendarHeaderMonth.Text.TrimEnd(trimChar);
            IWebElement calendarHeader = waitableDriver.GetElementByCssSelector("span.ui-datepicker-year:visible");
            string convertedHeader = monthText + " " + calendarHeader.Text;
            DateTime dt = DateTime.Parse(convertedHeader, CultureInfo.InvariantCulture);
           
            return dt;
        }

        private string GetSuggestedDateTime(WebDriverWait waitableDriver)
        {
            // The tooltip header text is split on "-" and the part after the first hyphen is
            // returned. If the text has no hyphen, element 1 is undefined, the script yields null,
            // and the wait keeps polling.
            string suggestedTime = waitableDriver.UntilWithoutTimeout<string>((d) => d as IJavaScriptExecutor != null ? (string)(d as IJavaScriptExecutor).ExecuteScript("return $('div.SuggestionToolTip:visible span.messageHeader').text().split('-')[1]") : null);
            FrameworkUnitTestAssertion.AssertNotNull(suggestedTime, "Unable to retrive suggested date from suggestion ToolTip.");
            return suggestedTime;
        }

        /// <summary>
        /// Finds the visible picker textbox, empties it through script so the keys replace any old
        /// value, types the keys, and asserts that a suggestion tooltip became visible.
        /// </summary>
        private void GetDateTimePickerTextBoxAndSendKeysToIt(WebDriverWait waitableDriver,string sendKeys,RemoteWebDriver driver,string assertionMessage)
        {
            IWebElement dateTimePickerTextBox = waitableDriver.UntilWithoutTimeout<IWebElement>((d) => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('input[id^=txtDateTimePicker_]:visible')[0]") : null);
            FrameworkUnitTestAssertion.AssertNotNull(dateTimePickerTextBox, "Unable to find DateTimePicker Textbox.");
            driver.ExecuteScript("$('input[id^=txtDateTimePicker_]').val('')");
            dateTimePickerTextBox.SendKeys(sendKeys);

            IWebElement suggestionToolTip = waitableDriver.GetElementByCssSelector("div.SuggestionToolTip:visible");
            FrameworkUnitTestAssertion.AssertNotNull(suggestionToolTip, assertionMessage);
        }

        /// <summary>
        /// Requires the suggestion tooltip to be hidden. The name reads as the opposite, but the
        /// code passes only when no visible tooltip remains.
        /// </summary>
        private void CheckIfSuggestionToolTipIsOpen(WebDriverWait waitableDriver,string assertionMessage,RemoteWebDriver driver)
        {
            var isToolTipHidden = waitableDriver.UntilWithoutTimeout<string>((d) =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var isToolTipHidden1 = js.ExecuteScript("return $('div.SuggestionToolTip:visible').length");
                    // While a tooltip is still visible, another Tab is pressed on each poll and
                    // null is returned so the wait keeps going.
                    if(Convert.ToInt32(isToolTipHidden1) != 0)
                    {
                        driver.Keyboard.PressKey(Keys.Tab);
                        return null;
                    }else
                    {
                        return "closed";
                    }
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(isToolTipHidden, assertionMessage);
        }
    }
}
