/*
 * An end-to-end browser test of a calendar control on a web form, run through a logged-in session.
 * It opens a test flow from the folder tree, starts it, and checks that the calendar is shown and
 * enabled. It then steps the calendar back one month and forward one month, checking the month
 * name each time, and picks today's date. Finally it moves on to the second form and checks that
 * the label there shows today's date. Each lookup shares one 60-second wait, and every step
 * depends on the page state left by the step before it.
 */
namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    using System;
    using System.Threading;

    using JaltaTec.UnitTests.Web.Extenders;
    using JaltaTec.UnitTests.Web.IntegrationTests;

    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

    /// <summary>
    /// NUnit fixture holding a single browser test; it has no per-test state.
    /// </summary>
    [TestFixture]
    class CalendarControlWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium check happens before a browser
        /// session is started.
        /// </summary>
        [TestFixtureSetUp]
        public void init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Runs as one long sequence in which every assertion stops the test at the first failure.
        /// </summary>
        [Test]
        public void calendartest()
        {
            // The lambda receives the browser driver of the logged-in session; the named arguments
            // after it set that session's options.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Find and click on the flow to run
                FolderTreeCommandHandler flowHandler = new FolderTreeCommandHandler(driver);
                // Each call goes one level deeper in the folder tree, and Execute runs the queued
                // steps.
                flowHandler.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();

                //Find and click on Run Flow action
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The flow is selected in the designer before its actions are looked up, and the
                // two-second pause that follows lets those actions appear.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Calendar Control Flow");
                Thread.Sleep(TimeSpan.FromSeconds(2));
                IWebElement runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                FrameworkUnitTestAssertion.AssertNotNull(runFlow, "Run flow action not found");

                runFlow.Click();

                // The selector matches an element whose showing attribute equals form, i.e. the
                // first form of the running flow.
                IWebElement form1 = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]");

                FrameworkUnitTestAssertion.AssertNotNull(form1, "Form1 not found");

                Thread.Sleep(TimeSpan.FromSeconds(2));
                // The calendar is looked up inside the first form by a fixed element id.
                IWebElement calendar = WebDriverExtender.UntilWithoutTimeout(wait, d => form1.FindElement(By.Id("a71203eb-18a8-406a-a233-683aafbb6c51")));

                FrameworkUnitTestAssertion.AssertNotNull(calendar, "Calendar control not found");
                var calendarVisibility = calendar.Displayed;
                FrameworkUnitTestAssertion.Assert(calendarVisibility, "Calendar control is not visible");
                bool isCalendarEnabled = calendar.Enabled;
                FrameworkUnitTestAssertion.Assert(isCalendarEnabled, "Calendar control is disable");
                //Previous Month Test
                IWebElement previousButton = WebDriverExtender.UntilWithoutTimeout(wait, d => calendar.FindElement(By.CssSelector("a.ui-datepicker-prev")));
                FrameworkUnitTestAssertion.AssertNotNull(previousButton, "Previous button not found");
                previousButton.Click();
                var currentTime = DateTime.Now;
                // The expected name comes from the current culture, so it matches only when the
                // page uses that language; in January, AddMonths(-1) gives December, and only the
                // month name is compared, not the year.
                string previousMonthName = currentTime.AddMonths(-1).ToString("MMMM").ToLower();
                IWebElement monthText = WebDriverExtender.UntilWithoutTimeout(wait, d => calendar.FindElement(By.CssSelector("span.ui-datepicker-month")));
                // The trailing comma is stripped from the displayed text, so "march," becomes
                // "march" before the comparison.
                string previousMonthTextOnCalendar = monthText.Text.ToLower().TrimEnd(',');

                FrameworkUnitTestAssertion.Assert(previousMonthTextOnCalendar == previousMonthName, $"Previous month should be previousMonthTextOnCalendar:{previousMonthTextOnCalendar} , previousMonthName:{previousMonthName}");
                //Next Month Test
                IWebElement nextButton = WebDriverExtender.UntilWithoutTimeout(wait, d => calendar.FindElement(By.CssSelector("a.ui-datepicker-next")));
                FrameworkUnitTestAssertion.AssertNotNull(nextButton, "Next month button not found");
                nextButton.Click();
                monthText = WebDriverExtender.UntilWithoutTimeout(wait, d => calendar.FindElement(By.CssSelector("span.ui-datepicker-month")));
                string currentMonthName = monthText.Text.ToLower().TrimEnd(',');
                // Going back one month and then forward one returns the calendar to the current
                // month.
                string CurrentMonthTextOnCalendar = DateTime.Now.ToString("MMMM").ToLower();
                FrameworkUnitTestAssertion.Assert(currentMonthName == CurrentMonthTextOnCalendar, $"Next month should be : {CurrentMonthTextOnCalendar} ,and month displayed here is : {currentMonthName}");

                //Select Date Today
                IWebElement currentDateToday = WebDriverExtender.UntilWithoutTimeout(wait, d => calendar.FindElement(By.CssSelector("a.ui-state-highlight")));
                FrameworkUnitTestAssertion.AssertNotNull(currentDateToday, "Current date not highlighted");
                currentDateToday.Click();

                // This is the form's own submit button, found by its section id; it is a different
                // element from the calendar's next-month arrow.
                IWebElement nextButton2 = WebDriverExtender.GetElementByCssSelector(wait, "section#8c18d1bd-88a9-47dc-99bd-a885b0ec18b3 button");

                FrameworkUnitTestAssertion.AssertNotNull(nextButton2, "Next button not found on the form");

                nextButton2.Click();

                // The page is queried again rather than reusing the first form, because submitting
                // replaces the form being shown.
                var form2 = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]");

                FrameworkUnitTestAssertion.AssertNotNull(form2, "Form2 not found");

                var datelabel = WebDriverExtender.UntilWithoutTimeout(wait, d => form2.FindElement(By.Id("a28b56da-9293-49fe-80e1-c77f4c4fa7ef")));

                FrameworkUnitTestAssertion.AssertNotNull(datelabel, "Date can not be displayed");

                var label = WebDriverExtender.UntilWithoutTimeout(wait, d => datelabel.FindElement(By.CssSelector("div.silverLabel")));

                FrameworkUnitTestAssertion.AssertNotNull(label, "Label value is not displayed");

                var date = label.Text;

                DateTime dateTime = DateTime.Now.Date;

                DateTime resultdate;
                // If the text cannot be parsed, the result stays DateTime.MinValue and the
                // assertion below fails.
                bool isparsable = DateTime.TryParse(date, out resultdate);
                var resultDate = resultdate.Date;
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The full parsed value is compared with midnight today, so a label with a date
                // only, such as today's date, matches, while one that includes a non-midnight time
                // would not.
                FrameworkUnitTestAssertion.Assert(resultdate == dateTime, $"Displayed date does not match with current date resultdate:{resultdate},dateTime:{dateTime}");

                //Close
                IWebElement closeButton = WebDriverExtender.UntilWithoutTimeout(wait, d => form2.FindElement(By.Id("450b208c-2d30-41e1-80e1-4d1f7036d8d1")));
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Close button not found.");

            },
             waitDesignerTimeout: null
             , requireApproval: true
             , timeout: null, username: "admin@example.com", password: "PASSWORD_PLACEHOLDER");
        }
    }
}
