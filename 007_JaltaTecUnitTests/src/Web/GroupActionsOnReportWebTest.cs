/*
 * An NUnit browser test that logs in, opens a report page from the folder tree, switches the
 * report grid into multi-select, and checks that the Group Actions menu appears without widening
 * the page. The page's document width is recorded before the header checkbox is ticked and
 * compared with the width afterwards, so a wider document means a horizontal scroll bar appeared.
 * Most elements are found by jQuery scripts run through ExecuteScript and polled with
 * UntilWithoutTimeout, and an assertion checks each result for null.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    internal class GroupActionsOnReportWebTest
    {
        /// <summary>
        /// Runs once, before any test in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Setup()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckIfUiBreaksWhenGropsActionsOpenInSmallSpace()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                // The folder names must match the test data: "Reports Testing" inside "Unit
                // Tests".
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Click("Reports Testing")
                    .Execute();

                // The filter compares the trimmed inner HTML exactly, so extra markup or different
                // casing in the link text means no match; [0] of an empty set gives undefined,
                // which Selenium returns as null for the assertion below to catch.
                var GroupActionPageLink = wait.UntilWithoutTimeout(d =>
                                         (IWebElement)(d as IJavaScriptExecutor)?
                                         .ExecuteScript(
                                         "return $('div.CurrentFolderItems a:visible').filter(function(){return $.trim($(this).html())=='GroupActionPage'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(GroupActionPageLink,
                     "Unable to find the GroupActionPage in CurrentFolderItems in Report Testing Folder.");

                GroupActionPageLink.Click();

                // A fixed two-second pause after navigation, before polling for the report viewer.
                System.Threading.Thread.Sleep(2000);

                // Check if report has been attached
                var reportViewer = wait.UntilWithoutTimeout(d =>
                                            (IWebElement)(d as IJavaScriptExecutor)?
                                            .ExecuteScript(
                                            "return $('section.SilverPartSection h3').filter(function(){return $.trim($(this).html())=='Report Viewer'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(reportViewer,
                "Unable to find report Viewer on GroupActionPage.");

                var multiSelectButton = wait.GetElementByCssSelector("a[id^=multiselect_]");
                FrameworkUnitTestAssertion.AssertNotNull(multiSelectButton, "Unable to find mutiSelect Button.");

                // Click on multiSelect button
                multiSelectButton.Click();

                // Get width of document when Multiselect is not enable
                var documentWidthBeforeMultiSelection = driver.ExecuteScript("return $(document).width()");

                // The width stored just above is taken after the multiselect button is clicked but
                // before this header checkbox is ticked, so the final comparison isolates the
                // effect of showing Group Actions.
                var multiSelectCheckBox = wait.UntilWithoutTimeout(d =>
                                           (IWebElement)(d as IJavaScriptExecutor)?
                                           .ExecuteScript(
                                           "return $('tr[role=\"rowheader\"] span[id^=cb_reportGrid_]')[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(multiSelectCheckBox, "Unable to find reportHeader CheckBox.");

                // Click on the check box to enable the multiSelect.
                multiSelectCheckBox.Click();

                // wait until Group actions is visible
                var groupActionTextElement = wait.UntilWithoutTimeout(d =>
                                           (IWebElement)(d as IJavaScriptExecutor)?
                                           .ExecuteScript(
                                           "return $('div#ReportMenuHeader span').filter(function(){return $.trim($(this).html())=='Group Actions'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(groupActionTextElement,
                    "GroupActions are not displayed even after enable Multiselect.");

                // jQuery's height() reads the first matched span; with no match it yields no
                // number, and Convert.ToInt32 turns the resulting null into 0.
                var heightOfReportGridcheckBox = driver.ExecuteScript("return $('span.reportgridcheckbox').height()");

                // Only heights from 1 to 17 pixels pass: 16 passes, 18 fails, and 0 from a missing
                // checkbox also fails.
                FrameworkUnitTestAssertion.Assert(
                    Convert.ToInt32(heightOfReportGridcheckBox) < 18 && Convert.ToInt32(heightOfReportGridcheckBox) > 0,
                    $"Height is not applied correctly.Expected height is less then:'18px', but actual is:'{Convert.ToInt32(heightOfReportGridcheckBox)}'");


                // The lambda returns null while the page is wider than the baseline, and returns a
                // marker string once it is not. For example, a baseline of 1280 and a current
                // width of 1297 gives null, while 1280 gives the marker. The final assertion
                // treats a null result as the UI breaking.
                var documentWidth = wait.UntilWithoutTimeout(d =>
                    {
                        var driverScript = d as IJavaScriptExecutor;
                        if (driverScript != null)
                        {
                            var currentWidth = driverScript.ExecuteScript("return $(document).width()");
                            if (Convert.ToInt32(currentWidth) > Convert.ToInt32(documentWidthBeforeMultiSelection))
                                return null;
                            else
                                return "correctlyRendered";
                        }
                        // A driver that cannot run scripts is treated the same as a page that is
                        // too wide.
                        return null;
                    });

                FrameworkUnitTestAssertion.AssertNotNull(documentWidth, "Group Actions breaks UI.An Horizontal scroll bar appears");
            });
        }
    }
}
