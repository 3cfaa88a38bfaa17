/*
 * Exercises a report viewer part shown in text output mode. It opens a fixed page, switches the
 * part to text view and waits for data. It then filters with a search, checks the single matching
 * row, and resets the viewer through its header dialog. After the reset it confirms that the row
 * count returns to the value recorded before the search. It finishes by checking two further
 * instances of the part that are configured as initially hidden and initially disabled. The steps
 * are strictly ordered because each spinner wait must finish before the next view or row read.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture()]
    public class TextOutputReportViewerSilverPartWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TextOutputViewerWebTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage viewerPage = new HomePage(driver, "3626b103-103c-11e6-bfbf-902b34b80ee3", "TextOutputReportViewer");

                viewerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var reportViewerPart = viewerPage.GetComponentByID<ReportViewerPart>("c65890af-7eb6-4672-8d74-e81c36a504b0");

                // Text mode is selected before any TextView check, and it is selected again after
                // the reset below.
                reportViewerPart.ReportViewer.ReportViewMode = JaltaTec.UnitTests.Web.PageModels.Report.ReportViewMode.Text;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: TextOutViewerPart does not loaded.");

                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");

                // The count is recorded before the search so the reset step has a baseline to
                // compare against.
                int originalRowCount = reportViewerPart.ReportViewer.TextView.NumberOfRows;

                reportViewerPart.ReportViewer.ReportHeader.SearchAndEnter("Guest");

                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                // Searching for Guest should leave exactly one row, whose full label-value text is
                // checked against the expected line below.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsNumberOfRowsMatched(1), string.Format("Fail: Row data count does not match after executing Search with valid values, Expected row count as: '1', but Getting: '{0}'", reportViewerPart.ReportViewer.TextView.NumberOfRows));

                string[] expectedRowValue = new string[] { "Account Id: GUEST ACCOUNT Created By: SYSTEM Email Address: GUEST" };

                reportViewerPart.ReportViewer.TextView.AssertExpectedRowValues(expectedRowValue, "Data inside text output viewer does not match after executing search with valid values", 2);

                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header is not visible when clicked on the report viewer");

                // Reset is expected to be enabled because the search above is a runtime change to
                // the viewer.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after making some runtime changes on the report viewer");

                reportViewerPart.ReportViewer.ReportHeader.Reset();

                viewerPage.WaitUntilSpinnerGone();

                // After the reset the part is looked up again and set back to text mode instead of
                // reusing the earlier object. The row count must then equal the pre-search
                // baseline.
                reportViewerPart = viewerPage.GetComponentByID<ReportViewerPart>("c65890af-7eb6-4672-8d74-e81c36a504b0");

                reportViewerPart.ReportViewer.ReportViewMode = JaltaTec.UnitTests.Web.PageModels.Report.ReportViewMode.Text;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: Text Output viewer does not loaded on the page after reset. ");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsNumberOfRowsMatched(originalRowCount), string.Format("Fail: Report data does not get reset, even after clicking on reset icon, Expected row count: '{0}', but Getting : '{1}'", originalRowCount, reportViewerPart.ReportViewer.TextView.NumberOfRows));

                // These two components are other instances of the viewer on the same page, checked
                // only for their initial visibility and enabled state.
                var siverPartWithTextViewWithFalseVisibility = viewerPage.GetComponentByID<ReportViewerPart>("e962ee8c-9065-466a-adaf-021a3d8dc7cb");
                FrameworkUnitTestAssertion.Assert(!siverPartWithTextViewWithFalseVisibility.IsVisible, "Fail: Text Output Viewer is visible, even after making its 'initially visible' property as false");

                var siverPartWithTextViewWithFalseEnbility = viewerPage.GetComponentByID<ReportViewerPart>("db83d356-93f9-40db-827e-87a4eac5a97a");
                FrameworkUnitTestAssertion.Assert(!siverPartWithTextViewWithFalseEnbility.IsEnable, "Fail: Text Output Viewer is enable, even after making its 'initially enable' property as false");
            }, null, false);
        }
    }
}
