/*
 * Verifies through Selenium that saving a report as a personal copy leaves the viewer on an
 * equivalent report. After login it opens a designer folder, switches to its Folder View page and
 * waits until the viewer shows 'All Folder Entities' with a loaded grid. At that point it records
 * the row count and the first row's cell count. It then saves a copy under a unique name, waits
 * for the viewer to show that name and compares both counts with the recorded ones. A finally
 * block removes the saved copy through DeleteEntity, which resolves the entity's stored type name
 * and deletes it through the ORM.
 */
using System;
using System.Linq;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

#pragma warning disable 1591
namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class SaveReportTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void IsOnSameReportAfterReportSave()
        {

            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                var windowHandle = driver.CurrentWindowHandle;
                // Switching to the current handle makes the driver's commands target the window
                // the test starts in.
                driver.SwitchTo().Window(windowHandle);

                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Expand UI Testing folder in the Folder tree control
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

                // Lets wait till RVSP folder loads
                var topBar = driverWait.GetElementByCssSelector(".CurrentFolderItems");
                FrameworkUnitTestAssertion.AssertNotNull(topBar, "Top bar items not found");

                var designerContainer = driverWait.GetElementByCssSelector(".Display_In_Left_Center_Of_Div");

                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer is not loaded.");


                // Both action lists must be rendered before the Folder View page link is used.
                var primaryActionsList = driverWait.GetElementByCssSelector(".ActionsPrimary");
                FrameworkUnitTestAssertion.AssertNotNull(primaryActionsList, "Primary action not found.");
                var secondryActionsList = driverWait.GetElementByCssSelector(".ActionsSecondary");
                FrameworkUnitTestAssertion.AssertNotNull(secondryActionsList, "Secondary action not found.");

                var pages = driverWait.GetElementByCssSelector("a[data-folder-page-name='Folder View']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pages, "Page not found");
                pages.Click();

                // The fixed one-second pause lets the page switch begin before polling for the
                // report.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Now we should see RVSP testing page.
                // This is initial RVSP page. So lets just verify report header and report are present or not
                var driverWait2 = new WebDriverWait(driver, TimeSpan.FromSeconds(60)) { PollingInterval = TimeSpan.FromSeconds(2) };
                // The report viewer re-renders while it loads, so this wait polls every two
                // seconds instead of the default half second. It is also configured to ignore
                // stale element errors.
                driverWait2.IgnoreExceptionTypes(typeof(StaleElementReferenceException));

                var reportElement = driverWait2.UntilWithoutTimeout(delegate(IWebDriver d)
                {
                    var jsExec = d as IJavaScriptExecutor;
                    if (jsExec == null)
                    {
                        return null;
                    }
                    // The delegate checks three things in order. First, the view picker must show
                    // 'All Folder Entities'. Second, the data area must contain a jqGrid header
                    // table. Third, a report viewer part must be marked iscontrolloaded='true'.
                    var viewPicker = d.FindElement(By.ClassName("viewPickertxt"));

                    if (viewPicker != null)
                    {
                        string viewPickerValue = viewPicker.GetAttribute("value");
                        if (!string.IsNullOrWhiteSpace(viewPickerValue) && viewPickerValue == "All Folder Entities")
                        {
                            // We should see grid as well.
                            IWebElement rvspDataDiv = d.FindElement(By.ClassName("reportViewerData"));
                            IWebElement gridheader = rvspDataDiv.FindElement(By.ClassName("ui-jqgrid-htable"));
                            if (gridheader != null)
                            {
                                var ele = d.FindElement(By.CssSelector(".ReportViewerPart[iscontrolloaded='true']"));
                                // Reading an attribute touches the element. If it was replaced in
                                // the meantime, a StaleElementReferenceException is raised here,
                                // which driverWait2 is configured to ignore.
                                ele.GetAttribute("id");
                                return ele;
                            }
                        }
                    
                    }
                    return null;
                });

                // Let's verify we green signal to go ahead and do the test
                FrameworkUnitTestAssertion.AssertNotNull(reportElement, "Report not found");

                // Get all records in the report
                var reportRows = reportElement.FindElements(By.ClassName("jqgrow")).ToArray();
                FrameworkUnitTestAssertion.AssertNotNull(reportRows, "Rows not found");
                FrameworkUnitTestAssertion.AssertNotEmpty(reportRows, "Rows empty");

                // The row count and the first row's cell count form the baseline that the saved
                // copy must reproduce.
                int rowCount = reportRows.Length;

                // Get the columns for row 1
                var firstRow = reportRows[0].FindElements(By.CssSelector("td[role='gridcell']")).ToArray();
                FrameworkUnitTestAssertion.AssertNotNull(firstRow, "First Row columns not found");
                FrameworkUnitTestAssertion.AssertNotEmpty(firstRow, "First Row columns empty");

                int firstRowColumnCount = firstRow.Length;


                // Lets go ahead with testing
                // Save report testing
                IWebElement saveReportButton = reportElement.FindElement(By.ClassName("gridSaveReport"));
                FrameworkUnitTestAssertion.AssertNotNull(saveReportButton, "Save button not found");
                // The save button is looked up inside the verified report element, so it belongs
                // to that report.
                saveReportButton.Click();


                // Save Report dialog element
                IWebElement saveReportDialog = driverWait.GetElementByCssSelector("#saveReportDefinitionDialog.ui-dialog-content");
                FrameworkUnitTestAssertion.AssertNotNull(saveReportDialog, "Save Report dialog not found");

                IWebElement form = driverWait.GetElementByCssSelector(".buttondiv");
                FrameworkUnitTestAssertion.AssertNotNull(form, "form not found");

                // The override option is only checked for presence; the test saves a copy instead.
                IWebElement overRideOption = driverWait.GetElementByCssSelector("#OverrideCurrentReport");
                FrameworkUnitTestAssertion.AssertNotNull(overRideOption, "form not found");

                // Select 'Save As (My copy)' radio button.
                IWebElement saveAsMyCopyOption = saveReportDialog.FindElement(By.Id("SaveAsMyCopy"));
                FrameworkUnitTestAssertion.AssertNotNull(saveAsMyCopyOption, "Save As (My copy) radio button not found");
                saveAsMyCopyOption.Click();

                IWebElement reportNameInput = saveReportDialog.FindElement(By.ClassName("viewPickertxt"));
                FrameworkUnitTestAssertion.AssertNotNull(reportNameInput, "Report name input element not found");

                // As we are just testing report has not break.
                // get random name
                string reportName = "All Folder Entities" + Guid.NewGuid().ToString("N");

                // Clearing first leaves only the generated name in the input. The N format adds 32
                // hex digits without hyphens, so each run saves under a new name that the wait
                // below can match exactly.
                reportNameInput.Clear();
                reportNameInput.SendKeys(reportName);

                IWebElement dialogOkButton = saveReportDialog.FindElement(By.CssSelector("input.buttondiv[value='OK']"));
                FrameworkUnitTestAssertion.AssertNotNull(dialogOkButton, "Report dialog ok button not found");

                // After OK, the next wait polls until the picker shows reportName and a loaded
                // report viewer part is present.
                dialogOkButton.Click();

                // Report should be refreshed
                // Let's check that.
                var newIncarnation = driverWait.UntilWithoutTimeout(delegate(IWebDriver d)
                {
                    try
                    {
                        // The picker is read through the earlier reportElement. If that node has
                        // been replaced, the reference is stale, and the catch turns the exception
                        // into null so that the condition counts as unmet.
                        IWebElement viewPicker = reportElement.FindElement(By.ClassName("viewPickertxt"));
                        if (viewPicker != null)
                        {
                            string viewPickerValue = viewPicker.GetAttribute("value");
                            if (!string.IsNullOrEmpty(viewPickerValue) && viewPickerValue == reportName)
                            {
                                // We should see grid as well.
                                IWebElement rvspDataDiv = d.FindElement(By.ClassName("reportViewerData"));
                                if (rvspDataDiv != null)
                                {
                                    // Returning the freshly found part, rather than reportElement,
                                    // makes the lookups that follow run against the re-rendered
                                    // report.
                                    return d.FindElement(By.CssSelector(".ReportViewerPart[iscontrolloaded='true']"));
                                }
                            }

                        }
                    }
                    catch (StaleElementReferenceException)
                    {
                        return null;
                    }
                    return null;
                });

                // Find the newly created report so it can be deleted afterwards
                string reportId = newIncarnation.FindElement(By.ClassName("reportHeader")).GetAttribute("instanceid");
                // The header's instanceid identifies the hidden SelectedReportId_ element for this
                // viewer instance. That element's value is the full id that DeleteEntity needs.
                IWebElement selectedReportData = newIncarnation.FindElement(By.Id("SelectedReportId_" + reportId));
                string fullReportId = selectedReportData.GetAttribute("value");
                // The try/finally removes the saved copy whether or not the comparisons pass.
                try
                {
                    // Existing report should have been displayed
                    // Let's check that.
                    // So get all rows from new incarnation of report and compare it against older incarnation

                    var reportRowsNewInc = newIncarnation.FindElements(By.ClassName("jqgrow")).ToArray();
                    FrameworkUnitTestAssertion.AssertNotNull(reportRowsNewInc, "Rows not found");
                    FrameworkUnitTestAssertion.AssertNotEmpty(reportRowsNewInc, "Rows empty");

                    int reportRowCountNewIncarnation = reportRowsNewInc.Length;

                    // Get the columns for row 1
                    var firstRowNewInc = reportRowsNewInc[0].FindElements(By.CssSelector("td[role='gridcell']")).ToArray();
                    FrameworkUnitTestAssertion.AssertNotNull(firstRowNewInc, "First Row columns not found");
                    FrameworkUnitTestAssertion.AssertNotEmpty(firstRowNewInc, "First Row columns empty");

                    int firstRowColumnCountNewIncarnation = firstRowNewInc.Length;

                    // Lets start testing
                    // Number of rows in both incarnation should be same.
                    FrameworkUnitTestAssertion.Assert(reportRowCountNewIncarnation == rowCount, "Different row Count");
                    // Only the first row's cell count is compared. For example, 10 rows of 6 cells
                    // before and after passes, while 10 rows of 7 cells afterwards fails this
                    // check.
                    FrameworkUnitTestAssertion.Assert(firstRowColumnCountNewIncarnation == firstRowColumnCount, "Different column Count");
                }
                finally
                {
                    // Delete the newly created report
                    DeleteEntity(UserContextHolder.GetCurrent(), fullReportId);
                }

            }, null);
        }

        /// <summary>
        /// Deletes the entity from the context
        /// </summary>
        /// <param name="context">AbstractUserContext to perform action in</param>
        /// <param name="id">ID of the entity</param>
        private static void DeleteEntity(AbstractUserContext context, string id)
        {
            // The entity header supplies the stored type name, and TypeUtilities resolves that
            // name to a CLR type. DynamicORM then deletes the entity by type and id.
            EntityHeaderData entity = FolderService.Instance.GetEntityByID(context, id);
            Type entityType = TypeUtilities.FindTypeByFullName(entity.TypeName, true);
            // Folder and Account are the only refused types. Each throws NotSupportedException
            // before any delete is attempted.
            if (entityType == typeof(Folder))
                throw new NotSupportedException("Cannot delete Folder via this action");
            if (entityType == typeof(Account))
                throw new NotSupportedException("Cannot delete Account via this action");
            // Any other resolved type, including the saved report here, is deleted by id.
            DynamicORM orm = new DynamicORM();
            orm.Delete(entityType, id);
        }
    }
}
