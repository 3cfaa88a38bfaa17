/*
 * End-to-end browser tests for the mobile portal's end-form-session actions. Every test goes
 * through SubmitForm, which opens the EndFormSession folder, starts the flow whose row text is
 * given, clicks a button on the form and waits for the portal spinner. Each test then checks the
 * result of that one action: the form closing, a message, a navigation, a report, or a URL opened
 * in the same or a new window. Tests share no state. Each gets its driver from
 * WebTestRunner.RunTest, and the one-time setup runs before all of them.
 */
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
    [FrameworkUnitTestCategory("Mobile Portal", "End Form Session")]
    [TestFixture]
    public class MobileEndFormSessionStepTest

    {
        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration check happens
        /// before the first browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CloseDialogTest()
        {
            // RunTest supplies the RemoteWebDriver that the lambda and SubmitForm use for the
            // whole test.
            WebTestRunner.RunTest((driver) =>
            {
                // The test passes only if the run-flow page is still present after submission,
                // which is taken as the form surface having closed.
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Close Dialog/Window");
                // Assert
                FrameworkUnitTestAssertion.Assert(runFlowPage.IsRunFlowPagePresent(5), "Fail: Form surface doesn't get closed, after submitting form.");

            });
        }

        [Test]
        public void DisplayMessageTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Display a Message");
                // The dialog is built from the run-flow page. GetMessage is called again for the
                // failure text, after the comparison has been made.
                MessageDialog messageDialog = new MessageDialog(runFlowPage);
                // Assert
                FrameworkUnitTestAssertion.Assert(messageDialog.GetMessage() == "Message From End Form Session Step", "Fail: After submitting form given message is not displayed on message dialog. expected 'Message From End Form Session Step' but getting '" + messageDialog.GetMessage() + "'");

            });
        }

        [Test]
        public void DisplayMessageAndNavigateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Display a Message and Navigate");
                MessageDialog messageDialog = new MessageDialog(runFlowPage);
                // Assert
                FrameworkUnitTestAssertion.Assert(messageDialog.GetMessage() == "Navigating To 'MatchRegexPage' of 'Grid View' Folder", "Fail: Given message is not displayed on message dialog, expected 'Navigating To 'MatchRegexPage' of 'Grid View' Folder' but getting '" + messageDialog.GetMessage() + "'");
                // The dialog is closed before the URL is read, and the test checks that it
                // actually closed.
                messageDialog.ClickOnCloseButton();
                FrameworkUnitTestAssertion.Assert(messageDialog.IsDialogClosed(), "Fail: Message dialog doesn't closed, after clicking on its close button.");
                // The query parameter is read from the browser's current URL. It must match the
                // folder that the "Display a Message and Navigate" flow points to.
                string folderId = WebTestsHelper.GetUrlParameterValue(messageDialog.GetCurrentURL(), "FolderId");
                // Assert
                FrameworkUnitTestAssertion.Assert(folderId == "39305ddc-e3dc-11e7-b04a-902b34bb47a3", "Fail: After submitting form not navigated to correct given folder, expected navigated folder Id as '39305ddc-e3dc-11e7-b04a-902b34bb47a3' but getting'" + folderId + "'");
                string pageName = WebTestsHelper.GetUrlParameterValue(messageDialog.GetCurrentURL(), "pageName");
                // Assert
                FrameworkUnitTestAssertion.Assert(pageName == "MatchRegexPage", "Fail: After submitting form not navigated to correct given page, expected page name as 'MatchRegexPage' but getting'" + pageName + "'");
                // A fresh home-page model wraps the page reached by the navigation. Its report
                // viewer part is looked up by component ID to prove the target page loaded data.
                MobileHomePage homePage = new MobileHomePage(driver);
                // Assert
                MobileReportViewerPart reportViewPart = homePage.GetComponentByID<MobileReportViewerPart>("b8e23027-240a-4fbe-88ae-18a1d7dbdaaa");
                // Text mode is set before the data check, the same order SubmitForm uses.
                reportViewPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.IsDataLoaded(5), "Fail: Data is not loaded on report viewer");
            });
        }

        [Test]
        public void DisplayReportTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Display a Report");
                // The report page is built from the run-flow page after submission. Text mode is
                // set before the title and rows are read.
                MobileRunReportPage runReportPage = new MobileRunReportPage(runFlowPage);
                runReportPage.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(runReportPage.Title == "ColumnColorReport", "Fail: After submitting form correct report is not loaded, expected header title as 'ColumnColorReport' but getting '" + runReportPage.Title + "'.");
                // The first argument is the expected row count of five.
                runReportPage.ReportViewer.TextView.AssertRowsCount(5, "Fail: Expected number of rows are not present on the report.", 5);
            });
        }

        /// <summary>
        /// Covers the same navigation checks as DisplayMessageAndNavigateTest, but with no message
        /// dialog in between. The URL is read directly from the run-flow page.
        /// </summary>
        public void NavigateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Only Navigate");

                // Assert
                string folderId = WebTestsHelper.GetUrlParameterValue(runFlowPage.GetCurrentURL(), "FolderId");
                FrameworkUnitTestAssertion.Assert(folderId == "39305ddc-e3dc-11e7-b04a-902b34bb47a3", "Fail: After submitting form not navigated to correct given folder, expected navigated folder Id as '39305ddc-e3dc-11e7-b04a-902b34bb47a3' but getting'" + folderId + "'");
                string pageName = WebTestsHelper.GetUrlParameterValue(runFlowPage.GetCurrentURL(), "pageName");
                // Assert
                FrameworkUnitTestAssertion.Assert(pageName == "MatchRegexPage", "Fail: After submitting form not navigated to correct given page, expected page name as 'MatchRegexPage' but getting'" + pageName + "'");
                MobileHomePage homePage = new MobileHomePage(driver);
                // Assert
                MobileReportViewerPart reportViewPart = homePage.GetComponentByID<MobileReportViewerPart>("b8e23027-240a-4fbe-88ae-18a1d7dbdaaa");
                reportViewPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.IsDataLoaded(5), "Fail: Data is not loaded on report viewer");
            });
        }

        [Test]
        public void OpenUrlInSameWinowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Open URL In Same Window");
                // The whole URL string is compared exactly, so any difference, even a trailing
                // slash, fails the test.
                FrameworkUnitTestAssertion.Assert(runFlowPage.GetCurrentURL() == "https://www.vendor.example/", "Fail: After submitting form given URL is not opened in same window, expected URL as '" + "https://www.vendor.example/' but getting as '" + runFlowPage.GetCurrentURL() + "'");

            });
        }

        [Test]
        public void OpenUrlInNewWinowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage runFlowPage = this.SubmitForm(driver, "Open URL In New Window");
                // The driver switches to the newly opened window, so the URL check runs against
                // that window and not the original.
                NewWindowPage newWindowPage = runFlowPage.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == "https://docs.vendor.example/docs", "Fail: After submitting form given URL is not opened in a new window, expected URL as '"
                                                    + "https://docs.vendor.example/docs' but getting as '" + newWindowPage.GetCurrentURL() + "'");
            });
        }

        #region Protected Method..

        /// <summary>
        /// Drives the portal from the inbox to a submitted form and returns the run-flow page so
        /// the caller can assert the outcome. flowName must match the visible text of a row in the
        /// flow list.
        /// </summary>
        protected MobileRunFlowPage SubmitForm(RemoteWebDriver driver, string flowName)
        {
            MobileHomePage homePage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
            homePage.WaitUntilSpinnerGone();
            // Clicking the folder icon opens the left panel. The panel must be displayed before
            // its search box can be used.
            homePage.TopBar.ClickOnFolderDec();
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(5), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
            // The search text filters the folder tree so that HasFolder and OpenFolder can find
            // the EndFormSession folder.
            homePage.LeftPanel.SearchText = "EndFormSession";
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasFolder("EndFormSession", 5), "Fail: 'EndFormSession'" + " folder is not displayed on left panel's folder tree, when searching for it on left panel .");
            homePage.LeftPanel.FolderTree.OpenFolder("EndFormSession");
            // The spinner must be gone before the header title is checked, or the old title could
            // still be showing.
            homePage.WaitUntilSpinnerGone();
            homePage.TopBar.AssertHeaderTitle("EndFormSession", "Fail: After search when clicking on 'EndFormSession' not getting expected title on top bar's header.", 5);

            MobileReportViewerPart runFlowsReportViewerPart = homePage.GetComponentByID<MobileReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
            // Text mode lets the next step pick a flow by matching row text.
            runFlowsReportViewerPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
            FrameworkUnitTestAssertion.Assert(runFlowsReportViewerPart.ReportViewer.TextView.IsLoaded(5), "Fail: report viewer is not loaded with default text view.");
            // Clicking the row starts the flow named by flowName. That flow decides which
            // end-form-session action the caller then checks.
            runFlowsReportViewerPart.ReportViewer.TextView.ClickOnRowContainingText(flowName);
            homePage.WaitUntilSpinnerGone();
            // The run-flow page model is created only after the spinner clears, once the flow's
            // form has replaced the folder view.
            MobileRunFlowPage runFlowPage = new MobileRunFlowPage(driver);
            SilverButton customButton = runFlowPage.GetComponentByID<SilverButton>("8b523d11-9ac7-40ef-97f2-e371f652083a");
            // The button's loaded state is checked before Click, so a missing button fails with a
            // clear message.
            FrameworkUnitTestAssertion.Assert(customButton.IsLoaded, "Fail: Button control is not loaded on form.");
            customButton.Click();
            // Waits up to ten seconds for the portal spinner, giving the end-form-session action
            // time to finish before the caller checks it.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            return runFlowPage;
        }

        #endregion

    }
}
