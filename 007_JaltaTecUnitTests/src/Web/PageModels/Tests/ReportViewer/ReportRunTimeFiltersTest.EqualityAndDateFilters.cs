/*
 * Browser tests that drive report pages through page-model objects to check how runtime
 * faceted-search filters change the rows a report grid shows. Each test passes a lambda to
 * WebTestRunner.RunTest, opens a page in the shared folder, finds one report viewer by component
 * ID and switches it to grid view. It then checks the filter panel and the load-time rows, opens
 * the edit-filters property grid, sets an editor, submits, and asserts the grid column again. A
 * finally block resets the report configuration so later runs start from the report's default
 * filter values. The date-equals check is a private helper shared by a default-user test and a
 * test that uses a freshly created account with its own culture.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using NUnit.Framework;
using System;
using System.Linq;
using System.Globalization;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using OpenQA.Selenium.Remote;
using TorveNor.Design.Flow.Service.Execution;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Groups the fixture under two framework test categories; every test depends on report
    /// definitions and sample data already stored in the portal, so expected values are fixed to
    /// that data.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Folder that holds every page opened here; it is passed either straight to the HomePage
        /// constructor or through HomePageOptions.FolderId, so moving the pages means changing only
        /// this value.
        /// </summary>
        private const string RUNTIME_FILTER_FOLDER_ID = "d14e2793-3f1a-11e8-9bd3-902b34bb47a3";

        #region Faceted search runtime filter

        #region Equals/DoesNotEqual

        /// <summary>
        /// Checks the Does Not Equal filter on the Age column by applying two different excluded
        /// values in turn and comparing the Age column after each submit.
        /// </summary>
        [Test]
        public void DoesNotEqualToFilter()
        {
            // Page name and folder ID together select the page; the report component is then found
            // on it by ID.
            string pageName = "EqualsToAndDoesNotEqualToFilterPage";
            // The runner supplies the driver; everything that touches the browser happens inside
            // this lambda.
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened for the default test user, unlike the culture test that logs
                // in with its own account.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                // Waits for the portal spinner before looking up components, so the lookup does
                // not run against a page that is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The component ID has to match the report viewer placed on this page; a wrong ID
                // fails before any filter check.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("dde2052a-0ae6-4142-9490-c31ea0933064");
                // Grid mode is needed because every assertion below reads values through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The try covers all assertions so the finally reset still runs when one of them
                // fails.
                try
                {
                    #region Verification at the time of loading report page

                    // Rows shown with the filter's default value; the last step expects this same
                    // list again.
                    string[] expectedResultBeforeFilterSet = { "25", "22", "27" };

                    // Both the loaded and displayed checks must pass before editing, since the
                    // edit link lives in the runtime filter panel.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    // The numeric argument differs by column here: 1 for Age, while the name
                    // columns below use 0.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, expectedResultBeforeFilterSet, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with default values");

                    #endregion

                    #region Verification done after Does Not Equal filter is applied with value '27'

                    // Clicking the edit link opens the dialog; GetEditFiltersDialog then wraps it,
                    // so the two calls must stay in this order.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog object is only good for one edit; after submit it is fetched
                    // again for the next change.
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Editors are found by their visible data label, so renaming the filter label
                    // in the report breaks this lookup.
                    StringEditor doesNotEqualToAgeEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Does Not Equal");
                    // Clear runs before Text so the new value replaces the default instead of
                    // being appended to it.
                    doesNotEqualToAgeEditor.Clear();
                    doesNotEqualToAgeEditor.Text = "27";
                    // Submitting applies the filter and refreshes the grid that is asserted next.
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // With 27 excluded, the single 27 row drops out and two rows aged 30 appear,
                    // giving four rows where the default gave three.
                    string[] expectedResultWhenEqualToFilterSet = { "25", "22", "30", "30" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, expectedResultWhenEqualToFilterSet, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Does Not Equals To : 27");

                    #endregion

                    #region Verification done after Does Not Equal filter is applied with value '30'

                    // The dialog is reopened and looked up again because the earlier instance was
                    // closed by submit.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    doesNotEqualToAgeEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Does Not Equal");
                    doesNotEqualToAgeEditor.Clear();
                    doesNotEqualToAgeEditor.Text = "30";
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Excluding 30 brings back exactly the load-time list, so this step also
                    // confirms the report's default filter value gives the same result as
                    // excluding 30.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, expectedResultBeforeFilterSet, "Fail :RVSP: Age Column values are not matching when runtime filter is reset with default values");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// Checks an Equals filter bound to a boolean property, including that the chosen value
        /// stays in the editor after a submit.
        /// </summary>
        [Test]
        public void IsEqualFilter()
        {
            //BooleanFilterReportPage
            string pageName = "BooleanFilterReportPage";

            // Same open, locate and grid-mode sequence as the other tests, aimed at the boolean
            // filter report.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Report:Boolean_Filter_Report
                //ID:7f4fb62b-efd5-4064-9c2e-d0073834801c
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7f4fb62b-efd5-4064-9c2e-d0073834801c");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    #region Verifications done after loading page before filter is applied

                    // The panel checks come first because the edit link below is inside it.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Three first names appear before any change; the false case at the end
                    // expects this same list.
                    string[] expectedResultFor1stVerification = { "Lena", "Omar", "Victor" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultFor1stVerification, "Fail : First Name Column values are not matching when no runtime filter is applied");

                    #endregion

                    #region Verifications done after applying filter [Is Married Equals true]

                    // The edit link is clicked before the dialog is taken from the runtime filter.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //Set filter for 'Is Married Equals' property to true and verify the result
                    BoolEditor boolEditorIsMarriedEquals = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Is Married Equals");
                    // Setting Value to true selects married rows only.
                    boolEditorIsMarriedEquals.Value = true;
                    // After submit the grid refreshes with the filtered rows.
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Two first names match the true filter.
                    string[] expectedResultFor2ndVerification = { "Victor", "Henry" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultFor2ndVerification, "First Name Column values are not matching when runtime filter set to : IsMarriedEquals set to : True");

                    #endregion

                    #region Verifications done after applying filter [Is Married Equals false]

                    // The dialog is reopened so the editor below reflects the value saved by the
                    // last submit.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    boolEditorIsMarriedEquals = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Is Married Equals");
                    // Confirms the editor still holds true from the previous submit; a failure
                    // here means the dialog did not keep the applied value.
                    FrameworkUnitTestAssertion.Assert(boolEditorIsMarriedEquals.GetCurrentValue(), $"Fail: Bool editor value does not matched. Expected is 'true' but getting '{boolEditorIsMarriedEquals.GetCurrentValue()}'");

                    // Clicking the label toggles the checkbox, so from true it becomes false; this
                    // depends on the check above having found true.
                    boolEditorIsMarriedEquals.CheckByLabel();
                    // Checks the toggle really changed the editor before submitting, so a wrong
                    // grid result is not blamed on the filter.
                    FrameworkUnitTestAssertion.Assert(!boolEditorIsMarriedEquals.GetCurrentValue(), $"Fail: Bool editor value does not matched. Expected is 'false' but getting '{boolEditorIsMarriedEquals.GetCurrentValue()}'");

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // The false filter gives the same three names as the initial load, so the
                    // report's default for this filter behaves like false.
                    string[] expectedResultFor3rdVerification = { "Lena", "Omar", "Victor" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultFor3rdVerification, "First Name Column values are not matching when runtime filter set to : IsMarriedEquals set to : False.");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        #endregion

        #region Date Equals/DoesNotEqual

        /// <summary>
        /// Runs the date-equals check as a new user whose culture is de-DE, so the filter value in
        /// the report header must follow that culture's date format.
        /// </summary>
        [Test]
        public void DateEqualsFilterTestForCulture()
        {
            // The account is created inside the runner lambda so it exists before the page is
            // opened with its credentials.
            WebTestRunner.RunTest(driver =>
            {
                //create an account
                Account account = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture("de-DE");

                // The account is created before the try, so the finally only deletes an account
                // that was actually made.
                try
                {
                    // HomePageOptions carries the login as well as the folder and page, letting
                    // the page open as the new user rather than the default one.
                    HomePageOptions homePageOptions = new HomePageOptions()
                    {
                        FolderId = RUNTIME_FILTER_FOLDER_ID,
                        PageName = "DateFilterPage",
                        UserId = account.EmailAddress, //This will be email address
                        Password = account.GetPassword(account)//This will the password
                    };
                    // The culture is built from the account's stored UserCulture, so the expected
                    // header text uses the same culture the portal shows this user; for de-DE the
                    // "d" short-date pattern is day, month and four-digit year separated by dots.
                    DateEqualsRuntimeFilter(driver, homePageOptions, new CultureInfo(account.UserCulture));
                }
                finally
                {
                    //Delete account at the end
                    AccountService.Instance.Delete(new SystemUserContext(), account.AccountID);
                }

            });
        }

        /// <summary>
        /// Runs the same date-equals check as the default admin user, using the culture of the
        /// current user context.
        /// </summary>
        [Test]
        public void DateEqualsFilterTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Same page and folder as the culture test; only the credentials differ.
                HomePageOptions homePageOptions = new HomePageOptions()
                {
                    FolderId = RUNTIME_FILTER_FOLDER_ID,
                    PageName = "DateFilterPage",
                    UserId = "admin@portal.example", //This will be email address
                    Password = "admin"//This will the password
                };
                // The expected header format comes from the current user context's culture instead
                // of a fixed culture.
                DateEqualsRuntimeFilter(driver, homePageOptions, UserContextHolder.GetCurrent().GetUserCulture());
            });
        }

        /// <summary>
        /// Run time faceted search filter for date: DateOfBirthEquals
        /// </summary>
        /// <param name="driver">WebDriver</param>
        /// <param name="homePageOptions">instance of HomePageOptions</param>
        /// <param name="culture">instance of CultureInfo based on the user</param>
        private void DateEqualsRuntimeFilter(RemoteWebDriver driver, HomePageOptions homePageOptions, CultureInfo culture)
        {
            //DateFilterPage
            HomePage homePage = new HomePage(driver, homePageOptions);
            // The wait here is ten seconds, longer than the two used elsewhere, since this page
            // may be opened right after logging in as a new account.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

            //Report:DateEquals_Filter_Report
            //ID:847795b1-3fd6-4894-a6b9-0e1240bfd87b
            ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("847795b1-3fd6-4894-a6b9-0e1240bfd87b");
            // Grid mode is needed for HasNoDataWithWait and AssertColumnValues below.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

            // The finally below both resets filters and fetches the viewer again, so it must run
            // even after a failed assertion.
            try
            {
                #region Verification at the time of loading report page

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                //Report is set with default date in date time picker and no record will be found with the default date value, hence no record message will be shown.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown on report load as the default given value to DateEqualsRuntimeFilter has no record matching.");

                #endregion

                #region Verifications done after applying filter [Date Of Birth Equals]

                // The edit link opens the dialog that GetEditFiltersDialog then returns.
                reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                //Set filter for 'Date Of Birth Equals' property to 1/1/1992 and verify the result
                DateEditor dateOfBirthEquals = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Equals");

                // The same DateTime is used both to pick the date and to build the expected header
                // text, so the two always agree.
                DateTime dateOfBirthEqualsValue = new DateTime(1992, 1, 1);

                // Picking through the calendar sends the date through the UI control instead of
                // typing text that would depend on culture.
                dateOfBirthEquals.DateControl.OpenCalendarAndSelectDate(dateOfBirthEqualsValue, true);//true will open new instance of datepicker and sselect value. false will selct value from currently opened datepicker

                // Submit applies the date, after which the filter holder appears in the report
                // header.
                propertyGridDialog.SubmitValueOnPropertyGrid();

                //Verify that in report header, Filter holder shows correct value
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: Filter value for 'Date Of Birth Equals' filter is not displayed on report header.");

                // The label passed in includes the trailing colon and space, so only the value
                // part is returned for comparison.
                string actualFilterValueText = reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Date of Birth Equals: ");
                // The expected text is the chosen date formatted with the standard "d" short-date
                // specifier in the given culture; for en-US the same date would show as
                // month/day/year without leading zeros.
                string expectedFilterValueText = WebTestsHelper.ConvertDateTimeToDifferentFormat(dateOfBirthEqualsValue, "d", culture);

                // An exact string comparison, so any difference in separators, zero padding or
                // order between the portal's display and the culture pattern fails the test.
                FrameworkUnitTestAssertion.Assert(actualFilterValueText == expectedFilterValueText, "Fail: Filter value for 'Date Of Birth Equals' filter displayed on report header is not matching, expected " + expectedFilterValueText + " but getting " + actualFilterValueText);

                // Two first names share the chosen birth date in the sample data.
                string[] expectedResultAfterRunTimeFiltersAreApplied = { "Lena", "Victor" };

                reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultAfterRunTimeFiltersAreApplied, "First Name Column values are not matching when runtime filter is set to 'Date Of Birth Equals :" + expectedFilterValueText + "'");

                #endregion
            }
            finally
            {
                //Reset Report filters to default for next time
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                //report does not reload from the server, so having an object referred to the report viewer is futile.
                //We must explicitly access the next report viewer from the DOM again.
                reportViewerPart.WaitUntilSpinnerGone();
                // The same component ID is looked up again after reset, and grid mode is set on
                // the new instance.
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("847795b1-3fd6-4894-a6b9-0e1240bfd87b");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            }
        }

        /// <summary>
        /// Checks the Date Does Not Equal filter: at load nothing is excluded, and after picking a
        /// date the rows with that birth date drop out.
        /// </summary>
        [Test]
        public void DateDoesNotEqualFilter()
        {
            //DateFilterPage
            string pageName = "DateFilterPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Report: DateDoesNotEqualFilterReport
                //ID: deb27ead-dff0-4420-8c0d-e1fb25ad0138
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("deb27ead-dff0-4420-8c0d-e1fb25ad0138");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    #region Verifications done at first time report loading

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Five rows at load, with the same first name appearing twice, so assertions
                    // compare the full ordered list rather than distinct names.
                    string[] expectedResultFor1stVerification = { "Lena", "Omar", "Victor", "Henry", "Victor" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultFor1stVerification, "Fail : First Name Column values are not matching on first time report loading as according to set datepicker filter(i.e; DateOfBirthDoesNotEqual) value there is no record present.");

                    #endregion

                    #region Verifications done after applying filter [Date Of Birth Does Not Equal]

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //Set filter for 'Date Of Birth Does Not Equal' property to 1/1/1992 and verify the result
                    DateEditor dateOfBirthDoesNotEqual = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Does Not Equal");
                    // The calendar is opened fresh before picking the date, the same as in the
                    // other date tests.
                    dateOfBirthDoesNotEqual.DateControl.OpenCalendarAndSelectDate(new DateTime(1992, 1, 1), true);

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Excluding the date leaves three of the five load-time rows: one row of each
                    // repeated name and one other row drop out.
                    string[] expectedResultFor2ndVerification = { "Omar", "Victor", "Henry" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultFor2ndVerification, "First Name Column values are not matching when runtime filter set to : DateOfBirthDoesNotEquals set to : 1/1/1992");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        #endregion

        /// <summary>
        /// Checks a between-days filter with a start and an end date, which together limit birth
        /// dates to a range.
        /// </summary>
        [Test]
        public void BetweenDayFilter()
        {
            //BetweenDayFilterPage
            string pageName = "BetweenDayFilterPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Report: BetweenDayFilterReport
                //ID: 722a37a8-1d56-4399-a8a5-503dbf261c4a
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("722a37a8-1d56-4399-a8a5-503dbf261c4a");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    #region Verifications done after loading page

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    //Report is set with default date in date time picker and no record will be found with the default date value, hence no record message will be shown.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as according to the set datepicker filter value there is no record present.");

                    #endregion

                    #region Verifications done after BetweenDays filter added

                    // The edit link has to be clicked before the dialog is retrieved.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //once the propertygrid dialog is open check if Maximize link is there. If it is there then click on it
                    propertyGridDialog.Maximize();

                    //Set filter for 'Date Of Birth Between Day -Start Date' and 'Date Of Birth Between Day - End Date' runtime filter
                    DateEditor dateOfBirthBetweenStart = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Between Day - Start  Date");//Note the double space in datalabel
                    // The start date is set first, and each editor opens its own calendar
                    // instance.
                    dateOfBirthBetweenStart.DateControl.OpenCalendarAndSelectDate(new DateTime(1987, 3, 17), true);

                    DateEditor dateOfBirthBetweenEnd = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Between Day - End  Date");//Note the double space in datalabel
                    // The end date is picked on a newly opened calendar so the start selection is
                    // not overwritten.
                    dateOfBirthBetweenEnd.DateControl.OpenCalendarAndSelectDate(new DateTime(1995, 11, 11), true);

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Four rows fall inside the range, where load-time defaults gave none.
                    string[] expectedResultAfterFilters = { "Lena", "Omar", "Henry", "Victor" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultAfterFilters, "First Name Column values are not matching when runtime filter set to : DateOfBirthBetweenStartDate set to : 17/3/1987 and DateOfBirthBetweenEndDate set to : 11/11/1995");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// Checks a Greater Than date filter on a page that also holds the greater-than-or-equal
        /// report; the two tests use different report IDs on that page.
        /// </summary>
        [Test]
        public void GreaterThanDateFilter()
        {
            // The same page name is used in the next test; only the report component ID differs.
            string pageName = "GreaterThanAndGreaterThanEqualToDateFilterPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Report: GreaterThanAndGreaterThanEqualToDateFilterReport
                //ID: 1c439077-387d-4bc2-b498-5336ab413ac8
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("1c439077-387d-4bc2-b498-5336ab413ac8");
                // Grid mode is set before checking for the no-data message.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    #region Verifications done at plage loading

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    //Report is set with default date in date time picker and no record will be found with the default date value, hence no record message will be shown.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as according to the set datepicker filter value there is no record present.");

                    #endregion

                    #region Verifications done after runtime filter is set with DateOfBirthGreaterThan :17/3/1987 filter

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //Set filter for 'Date Of Birth Greater Than' and verify the results
                    DateEditor dateOfBirthGreaterThan = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Greater Than");
                    // Only rows with a birth date strictly after the chosen date should stay.
                    dateOfBirthGreaterThan.DateControl.OpenCalendarAndSelectDate(new DateTime(1987, 3, 17), true);

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Four rows remain, one name repeated, so the order and duplicates must match
                    // exactly.
                    string[] expectedResultAfterRuntimeFilterIsSet = { "Lena", "Omar", "Victor", "Victor" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultAfterRuntimeFilterIsSet, "First Name Column values are not matching when runtime filter set to : DateOfBirthGreaterThan set to : 17/3/1987");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// Checks Greater Than Or Equal To with a later date than the greater-than test, so fewer
        /// rows remain.
        /// </summary>
        [Test]
        public void GreaterThanOrEqualToDateFilter()
        {
            //GreaterThanAndGreaterThanEqualToDateFilterPage
            string pageName = "GreaterThanAndGreaterThanEqualToDateFilterPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Report: GreaterThanOrEqualToDateFilterReport
                //ID:0403276f-a6dd-4c72-b788-94efb48ea36b
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("0403276f-a6dd-4c72-b788-94efb48ea36b");
                // The report ID differs from the greater-than test although the page is the same.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    #region Verifications done at plage loading

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    //Report is set with default date in date time picker and no record will be found with the default date value, hence no record message will be shown.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as according to the set datepicker filter value there is no record present.");

                    #endregion

                    #region Verifications done after runtime filter is set with DateOfBirthgreaterThanOrEqualToDate :11/11/1995 filter

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //Set filter for 'Date Of Birth Greater Than Or Equal To' and verify the results
                    DateEditor dobGreaterThanOrEqualTo = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Greater Than Or Equal To");
                    // Because the comparison is inclusive, rows born on the chosen date itself
                    // stay in the result.
                    dobGreaterThanOrEqualTo.DateControl.OpenCalendarAndSelectDate(new DateTime(1995, 11, 11), true);

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Two rows meet the inclusive bound.
                    string[] expectedResultAfterRuntimeFiterIsSet = { "Omar", "Victor" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedResultAfterRuntimeFiterIsSet, "First Name Column values are not matching when runtime filter set to : DateOfBirthGreaterThanOrEqualTo set to : 11/11/1995");

                    #endregion
                }
                finally
                {
                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// Checks an after-days filter whose value is a number of days, with seed data created by a
        /// flow before the page opens and removed by another flow afterwards.
        /// </summary>
        [Test]
        public void AfterDaysFilter()
        {
            //AfterAndBeforeDaysFilterPage
            string pageName = "AfterAndBeforeDaysFilterPage";

            WebTestRunner.RunTest(driver =>
            {
                // Declared before the try so the finally can reach it; it is only assigned once
                // the page has loaded.
                ReportViewerPart reportViewerPart = null;

                // Starting the flow is inside the try so the cleanup flow in the finally also runs
                // if setup fails part way.
                try
                {
                    //Run the Flow for not having clear the data with every flow run(in other case, there will be too many records in the sds, as report will just show number of records that occuring in the Employee table) StaticDataSource(Employee)
                    FlowExecutionStateInstruction instruction = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");

                    // The page opens after the flow starts, so the report reads the rows the flow
                    // just wrote.
                    HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    //Report: AfterDaysFilterReport
                    //ID: d6c018b2-baef-441e-8489-4688061e09eb
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("d6c018b2-baef-441e-8489-4688061e09eb");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    #region Verifications done after loading page when no runtime filter is set

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // With the load-time value of 0 days, one employee row is shown.
                    string[] expectedResultAfterFilters = { "Aamir" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, expectedResultAfterFilters, "'Employee Name' column values are not matching on first time report loading as initial value to runtime filter: DobAfterDaysFilter set to : 0");

                    #endregion

                    #region Verifications done after runtime filters is set with value 5

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //set 5 as the value of run time facted filter 'After Days Faceted Filter'.
                    StringEditor dobAfterDaysFilterDays = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob After Days Filter - Days");
                    // Clear first so the typed days value replaces the current one.
                    dobAfterDaysFilterDays.Clear();
                    // The days value is typed as text into a string editor.
                    dobAfterDaysFilterDays.Text = "5";

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Five days gives five rows, including the one shown at 0 days.
                    string[] expectedValuesAfterRuntimeFilterAreApplied1 = { "Amitabh", "Aamir", "Rajesh", "Sanjeev", "Pran" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, expectedValuesAfterRuntimeFilterAreApplied1, "'Employee Name' column values are not matching when runtime filter: DobAfterDaysFilter set to : 5");

                    #endregion

                    #region Verifications done after runtime filters is set with value 6

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //set 6 as the value of run time facted filter 'After Days Faceted Filter'.
                    dobAfterDaysFilterDays = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob After Days Filter - Days");
                    // Cleared again before typing so the old value 5 does not remain in front of
                    // the new digit.
                    dobAfterDaysFilterDays.Clear();
                    dobAfterDaysFilterDays.Text = "6";

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Six days gives the five rows from the previous step plus one more, so each
                    // larger value adds rows and drops none.
                    string[] expectedValuesAfterRuntimeFilterAreApplied2 = { "Amitabh", "Aamir", "Rajesh", "Sanjeev", "Pran", "Shammi" };

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, expectedValuesAfterRuntimeFilterAreApplied2, "'Employee Name' column values are not matching when runtime filter: DobAfterDaysFilter set to : 6");

                    #endregion

                    #region Verifications done after runtime filters is reset to defualt

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    //reset the value of run time facted filter 'After Days Faceted Filter'.
                    dobAfterDaysFilterDays = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob After Days Filter - Days");
                    // Clearing without typing submits an empty value, which the next assertion
                    // expects to behave like the load-time 0.
                    dobAfterDaysFilterDays.Clear();

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // An empty days value gives the same single row as at load, matching the 0 in
                    // the failure message.
                    string[] resultExpectedAfterFilterAreReset = { "Aamir" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, resultExpectedAfterFilterAreReset, "'Employee Name' column values are not matching when runtime filter: DobAfterDaysFilter set to : 0");

                    #endregion
                }
                finally
                {
                    //Run the Flow for deleting the employees by 'bd39ba70-2eac-11e8-9c3a-902b34b3b5cb'
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");

                    //Reset Report filters to default for next time
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                }
            });
        }

        #endregion
    }
}
