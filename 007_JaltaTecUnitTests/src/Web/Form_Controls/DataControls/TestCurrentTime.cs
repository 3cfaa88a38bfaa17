using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    /// <summary>
    /// Checks that the current-time control shows a time within five minutes of the machine running
    /// the test.
    /// </summary>
    [TestFixture]
    internal class TestCurrentTime
    {
        /// <summary>
        /// Action to verify the current time control
        /// </summary>
        static Action<RemoteWebDriver> CheckTime = driver =>
        {
            // navigate to "Unit Tests" / "UI Testing" / "Flow With Form Controls" to open the Current Time Flow.
            FolderTreeCommandHandler contextMenu = new FolderTreeCommandHandler(driver);
            contextMenu.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
            // Setup a web driver wait object we will be using for the test
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            //now you will select the Run Flow base action from the Current Time flows
            WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Current Time Flow");
            // Gives the designer time to show the flow's base actions before "Run Flow" is looked
            // for.
            Thread.Sleep(TimeSpan.FromSeconds(3));
            IWebElement runFlowCommand = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
            FrameworkUnitTestAssertion.AssertNotNull(runFlowCommand, "Run Flow action not found");
            runFlowCommand.Click();

            // next make sure the form shows up.
            IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Form not found");

            // find displayed control use the class name in the CSS for the current time control.
            IWebElement timeControl = driver.FindElement(By.ClassName("CurrentTime"));
            FrameworkUnitTestAssertion.AssertNotNull(timeControl, "Current time control not displayed.");
            string txtTime = timeControl.Text;
            TimeSpan displayedTime = new TimeSpan(0, 0, 0);

            // the current time control returns a date value; transform the string value to a datetime value and set the displayedTime to the time of that datetime.
            DateTime dateTimeTime;
            // Parsing uses the test machine's culture, so the displayed format has to be one that
            // culture can read.
            var parseResult = DateTime.TryParse(txtTime, out dateTimeTime);
            if (parseResult)
            {
                displayedTime = dateTimeTime.TimeOfDay;
            }
            // The assertion comes after the parse so the unparsed text appears in the failure
            // message. On failure displayedTime stays at zero.
            FrameworkUnitTestAssertion.Assert(parseResult, string.Format("Cannot convert displayed value to timespan, displayed value:{0}", txtTime));
            // moving on, now get the current time through the system and calculate a 5 minute time range around that time.
            var expectedTime = DateTime.Now.TimeOfDay;
            // Within five minutes of midnight the window goes past 00:00 or 24:00 and is not
            // wrapped around. For example, at 23:58 the max is 24:03, and a display of 00:01 falls
            // outside the window.
            var minTime = expectedTime.Subtract(new TimeSpan(0, 5, 0));
            var maxTime = expectedTime.Add(new TimeSpan(0, 5, 0));
            // ok, now that ranges are calulcated go ahead and check whether or not the time is within that range.
            var outsideTheRange = (displayedTime < minTime || displayedTime > maxTime);
            FrameworkUnitTestAssertion.Assert(!outsideTheRange, string.Format("Time value is not within acceptable range, display:{0}, Actual:{1}", txtTime, expectedTime));
        };

        [OneTimeSetUp]
        public void init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CurrentTimeFlowTest()
        {
            WebTestRunner.LoginUserAndRunTest(CheckTime, null, true, null, "admin@test.example", "<ADMIN_PASSWORD>");
        }
    }
}
