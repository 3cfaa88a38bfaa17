/*
 * Runs browser-driven NUnit checks against a portal page's date range filter parts and, in the
 * second test, a report grid whose rows follow the chosen filter. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver; the lambda builds a HomePage from FOLDER_ID
 * and a page name, waits for the portal spinner, then fetches components by fixed IDs.
 * BasicPropertyTest only reads configured settings from seven differently set up parts.
 * DateRangeFilterTest seeds rows through one flow, changes the filter first through the part's
 * combo box and then through the breadcrumb's date range menu, checks the grid after each change,
 * and starts a second flow in finally to remove the rows. The one-time setup method runs its
 * configuration check before either test.
 */
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Globalization;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    /// <summary>
    /// This is a class of date range filter part task for unit testing.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class DateRangeFilterPartTest
    {
        /// <summary>
        /// Shared by both tests: each passes it to HomePage together with its own page name, so
        /// both pages are opened with this same ID.
        /// </summary>
        private const string FOLDER_ID = "73566ea4-08fe-11e9-b148-e0d55e9239a6";

        /// <summary>
        /// This method will be called once for the fixture when it is constructed.
        /// </summary>
        [OneTimeSetUp]
        public void Init() => WebTestsHelper.CheckIfSelenimumIsConfigured();

        /// <summary>
        /// Test core functionalities of a Date Range Filter Part Control
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // All steps of this test run inside the lambda, which receives the driver session that
            // every page model below is built on.
            WebTestRunner.RunTest((driver) =>
            {
                // site connection & browser setup
                HomePage homePage = new HomePage(driver, FOLDER_ID, "BasicPropertyTestPage");
                // Waits at most five seconds for the portal spinner, so the component lookups that
                // follow run after the page has had time to render its parts.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Seven parts are fetched by fixed component IDs, each configured differently on
                // the page. Several serve more than one check: the base content part supplies
                // labels, help text, visibility and the small title bar; the disabled part also
                // supplies the "Child" part type and the shown title bar; the container part
                // supplies enablement and the large title bar.
                DateRangeFilterPart dateRangeFilterPartAsBaseContent = homePage.GetComponentByID<DateRangeFilterPart>("a7f3f1c1-92a4-4b70-88cc-1d4373b30c3f");
                DateRangeFilterPart dateRangeFilterPartAsContainer = homePage.GetComponentByID<DateRangeFilterPart>("d637e201-233c-4fca-b8f8-5a2d646944a0");
                DateRangeFilterPart dateRangeFilterPartInitiallyHidden = homePage.GetComponentByID<DateRangeFilterPart>("a8c57f84-a426-4530-9fbf-d11e2d2eae24");
                DateRangeFilterPart dateRangeFilterPartInitiallyDisable = homePage.GetComponentByID<DateRangeFilterPart>("74422b76-e5b0-4b97-b709-a287ae979867");
                DateRangeFilterPart dateRangeFilterPartWithChromolessType = homePage.GetComponentByID<DateRangeFilterPart>("5e94d654-afd1-4f1a-9e63-e650f5ac465f");
                DateRangeFilterPart dateRangeFilterPartWithHiddenTitleBar = homePage.GetComponentByID<DateRangeFilterPart>("5b1dc55f-079c-4d0e-b42d-084ad32997b1");
                DateRangeFilterPart dateRangeFilterPartWithCSSStyle = homePage.GetComponentByID<DateRangeFilterPart>("b975ca33-00bc-4dae-be6e-0c208bc7095b");

                // The label text checks come after this selection, so they read the From Date and
                // Number of Days labels while Custom is the chosen filter; the combo text check
                // confirms the selection took effect before they run.
                dateRangeFilterPartAsBaseContent.ComboBox.SelectItem("Custom");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.ComboBox.Text == "Custom", "Fail : 'Custom' filter is not selected on dateRangeFilterPartAsBaseContent ");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.FromDateLabelText == "New From Date Label", $"Fail : On dateRangeFilterPartAsBaseContent, 'From Date' label does not have given label text. Expected 'New From Date Label' and Getting '{dateRangeFilterPartAsBaseContent.FromDateLabelText}'.");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.NumberOfDaysLabelText == "New Number of Days Label", $"Fail : On dateRangeFilterPartAsBaseContent, 'Number of Days' label does not have given label text. Expected 'New Number of Days Label' and Getting '{dateRangeFilterPartAsBaseContent.NumberOfDaysLabelText}'.");
                // Four part type checks, each expecting a different string: BaseContent,
                // Container, Child and Chromeless. The hidden, hidden-title-bar and CSS parts are
                // not checked for type.
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for dateRangeFilterPartAsBaseContent");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for dateRangeFilterPartAsContainer");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for dateRangeFilterPartInitiallyDisable");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for dateRangeFilterPartWithChromolessType");
                // The expected help text is the shared constant WebTestConstants.HelpMessage, so
                // the help message configured on this part must equal that constant exactly.
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on dateRangeFilterPartAsBaseContent. Expected '{WebTestConstants.HelpMessage}' and actual is '{dateRangeFilterPartAsBaseContent.HelpMessage}'");
                // Visibility is tested as a pair: the base content part must be visible and the
                // initially hidden part must not, so a part that is always shown or never shown
                // fails one side.
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.IsVisible, "Fail: dateRangeFilterPartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!dateRangeFilterPartInitiallyHidden.IsVisible, "Fail: dateRangeFilterPartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
                // Enablement is tested the same way, with the container part expected enabled and
                // the initially disabled part expected disabled.
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsContainer.IsEnable, "Fail: dateRangeFilterPartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!dateRangeFilterPartInitiallyDisable.IsEnable, "Fail: dateRangeFilterPartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");
                // Title bar size is checked two ways per part, through the IsTitleBarSmall flag
                // and through AssertTitleBarStyle with the matching TitleBarStyle value: Small for
                // the base content part, Large for the container part.
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartAsBaseContent.Header.IsTitleBarSmall, "Fail: dateRangeFilterPartAsBaseContent does not obey 'Use Small TitleBar' property as true");
                dateRangeFilterPartAsBaseContent.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                FrameworkUnitTestAssertion.Assert(!dateRangeFilterPartAsContainer.Header.IsTitleBarSmall, "Fail: dateRangeFilterPartAsContainer does not obey 'Use Small TitleBar' property as false");
                dateRangeFilterPartAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                // The disabled part provides the negative case for a hidden title bar, so this
                // pair passes only if the hide setting is honoured per part and not for the whole
                // page.
                FrameworkUnitTestAssertion.Assert(!dateRangeFilterPartInitiallyDisable.Header.IsTitleBarHidden, "Fail: TitleBar on dateRangeFilterPartInitiallyDisable is not visible, even after passing No to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(dateRangeFilterPartWithHiddenTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on dateRangeFilterPartWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");
                // Five style checks on the part's container element, each given a CSS property
                // name, the expected value and a failure message; colour values are written in the
                // rgba(r, g, b, a) form with a space after each comma.
                dateRangeFilterPartWithCSSStyle.AssertContainerStyle("background-color", "rgba(173, 216, 230, 1)", "Fail: Given background-color via CSS class is not applied on dateRangeFilterPartWithCSSStyle's container.");
                dateRangeFilterPartWithCSSStyle.AssertContainerStyle("border-style", "solid", "Fail: Given border-style via CSS class is not applied on dateRangeFilterPartWithCSSStyle's container.");
                dateRangeFilterPartWithCSSStyle.AssertContainerStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Given border-color via CSS class is not applied on dateRangeFilterPartWithCSSStyle's container.");
                dateRangeFilterPartWithCSSStyle.AssertContainerStyle("border-width", "2px", "Fail: Given border-width via CSS class is not applied on dateRangeFilterPartWithCSSStyle's container.");
                dateRangeFilterPartWithCSSStyle.AssertContainerStyle("color", "rgba(255, 0, 0, 1)", "Fail: Given color via CSS class is not applied on dateRangeFilterPartWithCSSStyle's container.");
                // The last two style checks target the part's input textbox instead of its
                // container, so the CSS class settings must reach both elements for the test to
                // pass.
                dateRangeFilterPartWithCSSStyle.AssertInputTextboxStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background-color via CSS class is not applied on dateRangeFilterPartWithCSSStyle's input textbox.");
                dateRangeFilterPartWithCSSStyle.AssertInputTextboxStyle("color", "rgba(0, 0, 255, 1)", "Fail: Given color via CSS class is not applied on dateRangeFilterPartWithCSSStyle's input textbox.");
            });
        }

        /// <summary>
        /// Test for filtering of report data rows by selecting predefined filters, either via Date Range filter part or through breadcrum date range filter.
        /// </summary>
        [Test]
        public void DateRangeFilterTest()
        {
            // The lambda wraps every step in try/finally so the data removal flow runs after the
            // test steps whether they pass or throw.
            WebTestRunner.RunTest((driver) =>
            {
                // The setup flow is started inside the try, so even if seeding fails the finally
                // block still starts the removal flow.
                try
                {
                    // Execute a flow to Initialize test data.
                    FlowEngine.Start("0160324a-08d5-11e9-b147-e0d55e9239a6", null);

                    // site connection & browser setup
                    HomePage homePage = new HomePage(driver, FOLDER_ID, "DateRangeFilterTestPage");
                    // Same bounded five-second wait as in the first test, before any component
                    // lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // The grid rows asserted below are expected to change with the selection made
                    // in this filter part and in the breadcrumb, and the expected names and counts
                    // rely on the rows seeded by the setup flow.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("43c07c8d-2c6c-418f-9ca0-009a52d5c63a"); //For data view
                    // Grid mode is set before any read, because every later check goes through
                    // ReportViewer.GridView.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    DateRangeFilterPart dateRangeFilterPart = homePage.GetComponentByID<DateRangeFilterPart>("c72b7a2b-6652-4737-9a4d-96385c259451"); //Date range filter part

                    //#1: Check Default state of Date Range filter part and report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer with data view is not loaded, by default");
                    // Column names are checked in this order; Dob is the column read later for
                    // every relative date range check.
                    string[] expectedColumns = new string[] { "Employee Name", "City", "Dob" };
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail: Not getting expected column names on reportViewer");
                    // Before any interaction the filter must already show Yesterday, and the grid
                    // is then expected to hold exactly one row, for Aamir.
                    FrameworkUnitTestAssertion.Assert(dateRangeFilterPart.ComboBox.Text == "Yesterday", "Fail: Default selected filter value is not displayed in combobox's textbox of dateRangeFilterPart. Expected 'Yesterday', Getting " + dateRangeFilterPart.ComboBox.Text);
                    // Waiting for the report spinner first means the row count is read after the
                    // report has reloaded; the count check itself then allows up to five more
                    // seconds for exactly one row.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // The failure message calls GetDataRowsCount again after the wait has ended,
                    // so it reports the count as it stands at that moment.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected number of data rows on report view when filtering with 'Yesterday' filter (default selected). Expected '1', Getting {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Aamir" }, "Fail : Employee name value does not matched to expected valued when filtering with 'Yesterday' filter as default filter.");

                    //#2: Select a date range filter filter and assert filtered results (Pick any one except custom) 
                    dateRangeFilterPart.ComboBox.SelectItem("Last Year");
                    // Waits for the reload after the new selection before the combo text and Dob
                    // values are read.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(dateRangeFilterPart.ComboBox.Text == "Last Year", "Fail: Selected filter value is not displayed in combobox's textbox of dateRangeFilterPart. Expected 'Last Year', Getting " + dateRangeFilterPart.ComboBox.Text);
                    // Pattern used for every relative range: read the Dob cells as text, convert
                    // them with the part's StringToDateTime, then call the range assertion named
                    // after the selected option, here the last calendar year.
                    var dobValues1 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues1 = dateRangeFilterPart.StringToDateTime(dobValues1);
                    dateRangeFilterPart.AssertDatesInLastYear(dateTimeValues1);

                    //#3: Select the Custom filter filter, enter a date and the number of days to use for the date range filter and assert filtered results. 
                    dateRangeFilterPart.ComboBox.SelectItem("Custom");
                    // The custom range is set by picking today's date in the part's calendar and
                    // then setting the day count; the expected names, Amitabh and Rahul, are the
                    // same two that the breadcrumb's custom range expects later.
                    dateRangeFilterPart.DatePicker().OpenCalendarAndSelectDate(DateTime.Now);
                    // ForCustomDays takes the count as a string, and it is set after the date so
                    // the spinner wait that follows comes after both inputs are in place.
                    dateRangeFilterPart.ForCustomDays = "2";
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh", "Rahul" }, "Fail : Employee name value does not matched to expected valued when filtering with Custom filter.");

                    //#4: Select Non filter, then assert filtered data 
                    dateRangeFilterPart.ComboBox.SelectItem("None");
                    // After None the grid is expected to hold seven rows; the same count is
                    // asserted again at the end after None is chosen from the breadcrumb, so both
                    // entry points must clear the filter alike.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // The count is read once into a variable, so the assertion and its message
                    // report the same number.
                    int rowCountOnNoneFilter = reportViewerPart.ReportViewer.GridView.GetDataRowsCount();
                    FrameworkUnitTestAssertion.Assert(rowCountOnNoneFilter == 7, $"Fail : After filtering with 'None' filter not getting expected number of data rows on reportViewer,Expected '7' , but Getting '{rowCountOnNoneFilter}'");

                    //#5: Use BreadCrumb to filter filters
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterActionDisplayed(), $"Fail: Expected date range filter action to be displayted on bread crumb, but it is not displayed.");
                    // From here the filter is driven from the breadcrumb instead of the part: each
                    // step opens the date range menu, checks the list is shown, clicks an option
                    // and checks the breadcrumb text before reading the grid.
                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    // The test goes on to pick twelve distinct options from this list, Last
                    // Quarter, Today, Yesterday, This Week, Last Week, This Month, Last Month,
                    // This Quarter, This Year, Last Year, Custom and None, which matches this
                    // expected count.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.GetDateRangeFilterOptionCount() == 12, $"Fail : Count of option present for date range filter of breadcrumb is not matching with expected count . Expected as '12' but Getting '{homePage.TopBar.NavigationBar.GetDateRangeFilterOptionCount()}'");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionDisplayed("Last Quarter"), "Fail : 'Last Quarter' option is not displayed in date range filter list of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Last Quarter");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Last Quarter"), "Fail: 'Last Quarter' filter option for date range is not displayed on breadcrumb. Expected 'Last Quarter', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    // Last Quarter's Dob values go through the same read, convert and assert
                    // pattern, checked by AssertDateInLastQuarter.
                    var dobValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeInGridView = dateRangeFilterPart.StringToDateTime(dobValues);
                    dateRangeFilterPart.AssertDateInLastQuarter(dateTimeInGridView);

                    //#6 Check that the proper option is selected in the dropdown: reopen select filters list and verify that "Last Quarter" is selected. 
                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionSelected("Last Quarter"), "Fail: After selecting 'Last Quarter' option from filter list, it does not displayed as selected when again opening the list. ");

                    // The list opened for the selection check is reused, so Today is clicked
                    // without another ClickOnDateRangeAction call; Today is expected to leave only
                    // Amitabh in the grid.
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Today");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Today"), "Fail: 'Today' filter option for date range is not displayed on breadcrumb. Expected 'Today', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh" }, "Fail : Employee name value does not matched to expected valued when filtering with 'Today' filter from bead crumb.");

                    // Each remaining block opens the menu itself before picking its option, so the
                    // blocks can be reordered or removed one at a time without changing how the
                    // next one starts.
                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Yesterday");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Yesterday"), "Fail: 'Yesterday' filter option for date range is not displayed on breadcrumb. Expected 'Yesterday', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // Yesterday from the breadcrumb must give the same single name, Aamir, that
                    // the part's default Yesterday selection gave.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Aamir" }, "Fail : Employee name value does not matched to expected valued when filtering with 'Yesterday' filter from bead crumb.");

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("This Week");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("This Week"), "Fail: 'This Week' filter option for date range is not displayed on breadcrumb. Expected 'This Week', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // This Week and Last Week follow the read, convert and assert pattern with
                    // their own range assertions.
                    var dobValues2 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues2 = dateRangeFilterPart.StringToDateTime(dobValues2);
                    dateRangeFilterPart.AssertDatesInThisWeek(dateTimeValues2);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Last Week");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Last Week"), "Fail: 'Last Week' filter option for date range is not displayed on breadcrumb. Expected 'Last Week', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    var dobValues3 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues3 = dateRangeFilterPart.StringToDateTime(dobValues3);
                    dateRangeFilterPart.AssertDatesInLastWeek(dateTimeValues3);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("This Month");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("This Month"), "Fail: 'This Month' filter option for date range is not displayed on breadcrumb. Expected 'This Month', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    var dobValues4 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues4 = dateRangeFilterPart.StringToDateTime(dobValues4);
                    dateRangeFilterPart.AssertDatesInThisMonth(dateTimeValues4);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Last Month");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Last Month"), "Fail: 'Last Month' filter option for date range is not displayed on breadcrumb. Expected 'Last Month', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    var dobValues5 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues5 = dateRangeFilterPart.StringToDateTime(dobValues5);
                    dateRangeFilterPart.AssertDatesInLastMonth(dateTimeValues5);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("This Quarter");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("This Quarter"), "Fail: 'This Quarter' filter option for date range is not displayed on breadcrumb. Expected 'This Quarter', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    var dobValues6 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues6 = dateRangeFilterPart.StringToDateTime(dobValues6);
                    dateRangeFilterPart.AssertDatesInThisQuarter(dateTimeValues6);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("This Year");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("This Year"), "Fail: 'This Year' filter option for date range is not displayed on breadcrumb. Expected 'This Year', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    var dobValues7 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    var dateTimeValues7 = dateRangeFilterPart.StringToDateTime(dobValues7);
                    dateRangeFilterPart.AssertDatesInThisYear(dateTimeValues7);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Last Year");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeFilterTextMatch("Last Year"), "Fail: 'Last Year' filter option for date range is not displayed on breadcrumb. Expected 'Last Year', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // This reads the Dob values from the grid as filtered by the breadcrumb's
                    // "Last Year" option.
                    var dobValues8 = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Dob", 2, false);
                    // Last Year is checked by AssertDatesInLastYear both here and after the part's
                    // combo selection earlier, so the two entry points are held to the same rule.
                    var dateTimeValues8 = dateRangeFilterPart.StringToDateTime(dobValues8);
                    dateRangeFilterPart.AssertDatesInLastYear(dateTimeValues8);

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("Custom");
                    // Custom from the breadcrumb shows calendars for a start and an end date,
                    // unlike the part, which takes a start date and a day count.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsCalendarsForCustomFilterDisaplyed(), "Fail : After selecting 'Custom' option for date range filter of breadcrumb, calendars are not displayed to select 'From Date' abd 'To DAte' ");
                    // From is now and To is one day after now, so for a From on day d of a month
                    // the To falls on day d+1, or on day 1 of the next month when d is that
                    // month's last day.
                    DateTime fromDate = DateTime.Now;
                    homePage.TopBar.NavigationBar.FromDate().Value = fromDate;
                    // The expected texts use the culture named by the filter part's Culture
                    // property, so the breadcrumb must format dates the same way as the part; new
                    // CultureInfo throws if that name is not a known culture.
                    CultureInfo culture = new CultureInfo(dateRangeFilterPart.Culture);
                    // ShortDatePattern gives the culture's short date form, for example M/d/yyyy
                    // for en-US, where month and day carry no leading zero.
                    string fromDateText = fromDate.ToString(culture.DateTimeFormat.ShortDatePattern, culture);
                    DateTime toDate = DateTime.Now.AddDays(1);
                    homePage.TopBar.NavigationBar.ToDate().Value = toDate;
                    string toDateText = toDate.ToString(culture.DateTimeFormat.ShortDatePattern, culture);
                    // The start and end textboxes must show exactly these formatted texts, and the
                    // two checks after them require both textboxes to be read-only.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.MatchStartTextboxText(fromDateText), "Fail : Given date to 'From' calendar is not matching with text in 'Start' Textbox. Expected '" + fromDateText + "', Getting '" + homePage.TopBar.NavigationBar.StartTextbox + "' ");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.MatchEndTextboxText(toDateText), "Fail : Given date to 'To' calendar is not matching with text in 'End' Textbox. Expected '" + toDateText + "', Getting '" + homePage.TopBar.NavigationBar.EndTextbox + "' ");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.StartTextboxIsReadOnly(), "Fail: Textbox for start date on custom date range filter is editable, expected not be editable.");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.EndTextboxIsReadOnly(), "Fail: Textbox for end date on custom date range filter is editable, expected not be editable.");

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction(); //Click on it, Without this earlier date range root action do not gets display selected custom date range filter text
                    // The breadcrumb text is expected as the two formatted dates joined by " - ";
                    // for en-US with From on day 9 of month 3, the text has the form 3/9/yyyy -
                    // 3/10/yyyy.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.DateRangeFilterText == fromDateText + " - " + toDateText, "Fail: Custom dates are not displayed on breadcrumb. Expected '" + fromDateText + " - " + toDateText + "', Getting " + homePage.TopBar.NavigationBar.DateRangeFilterText);
                    // The breadcrumb custom range, from now to one day later, must yield the same
                    // two names, Amitabh and Rahul, as the part's custom range built from today
                    // and a count of 2.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh", "Rahul" }, "Fail : Employee name value does not matched to expected valued when filtering with Custom filter from bead crumb.");

                    homePage.TopBar.NavigationBar.ClickOnDateRangeAction();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDateRangeOptionsListDisplayed(), "Fail : Date range option list does not gets displayed, when click on date range action of breadcrumb.");
                    // Choosing None from the breadcrumb ends the steps with the filter cleared;
                    // rowCountOnNoneFilter is reused and must again be seven, as with the part's
                    // None option.
                    homePage.TopBar.NavigationBar.ClickOnDateRangeOption("None");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    rowCountOnNoneFilter = reportViewerPart.ReportViewer.GridView.GetDataRowsCount();
                    FrameworkUnitTestAssertion.Assert(rowCountOnNoneFilter == 7, $"Fail : After filtering with 'None' filter of bread crumb date range filter not getting expected number of data rows on reportViewer,Expected '7' , but Getting '{rowCountOnNoneFilter}'");

                }
                //delete the data.
                finally
                {
                    // Execute a flow to delete tablerecord used in this test.
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", null);
                }
            });
        }
    }
}
