/*
 * NUnit tests that drive a truth table rule designer in a browser through Selenium, one stored
 * truth table per scenario. Each test hands a lambda to WebTestRunner.RunTest, builds a
 * TruthtableDesignerPage for a table ID and display name (plus a login for the culture tests),
 * then acts on cells by row and column index and checks the page's response. Several tests change
 * stored tables: one restores a checkpoint backup in a finally block, and another deletes the
 * outputs it added. The number and date tests format their expected text with the culture or date
 * format the browser session reports, so one body serves both the admin user and the German user.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.MappingHolder;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Indexing.RuleIndexes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Tests.PreDeploy;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Remote;
using System.Net.Mail;
using System.Web.UI.WebControls;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.ModalWindows;
using JaltaTec.UnitTests.Web.PageModels.Tables;
using JaltaTec.UnitTests.Web.TuneUps.TuneUp_13_2e905.Tests;
using Image = System.Drawing.Image;
using ListBox = System.Web.UI.WebControls.ListBox;
using UnhandledAlertException = OpenQA.Selenium.UnhandledAlertException;
using System.Drawing.Imaging;
using System.ServiceModel.Configuration;
using JaltaTec.UnitTests.Web.PageModels.Tabs;
using JaltaTec.UnitTests.Web.TuneUps.TuneUp_15_3bfaf.Designers.Rule;

namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    /// <summary>
    /// Every ID constant is paired with the display name below it, and tests pass both together to
    /// the designer page constructor, so changing one of a pair without the other points a test at
    /// a mismatched table.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Rule Designer")]
    [TestFixture]
    public class TruthTableDesignerTests
    {
        /// <summary>
        /// These are public, unlike the ones below, so other classes can open the same
        /// single-return and multiple-return tables.
        /// </summary>
        public const string SINGLE_DATA_RETURN_TRUTHTABLE_ID = "8e37f17d-77b2-48f5-8aa9-30967a38ba74";
        public const string SINGLE_DATA_RETURN_TRUTHTABLE_NAME = "SingleDataReturnTruthTable";
        public const string MULTIPLE_DATA_RETURN_TRUTHTABLE_ID = "0a360a79-3469-4071-98ae-442b743805df";
        public const string MULTIPLE_DATA_RETURN_TRUTHTABLE_NAME = "MultipleDataReturnTruthTable";
        private const string EMPTY_TRUTHTABLE_ID = "af223fc8-25f5-40ae-a9a4-4c80954efca4";
        private const string EMPTY_TRUTHTABLE_NAME = "Empty TruthTable";
        private const string TRUTHTABLE_EXTERNALDATA_ID = "a2d6fc48-2089-11e9-9374-f8633fdc1c65";
        private const string TRUTHTABLE_EXTERNALDATA_NAME = "Truth Table with External Data Selenium";
        private const string TRUTHTABLE_DECIMALDATA_ID = "d520b5cb-e9c1-11e9-818c-9eb6d0e0433d";
        private const string TRUTHTABLE_DECIMALDATA_NAME = "DecimalInlineEditing";
        private const string TRUTHTABLE_DATETIME_ID = "08b7768c-e9d2-11e9-818c-9eb6d0e0433d";
        private const string TRUTHTABLE_DATETIME_NAME = "DateTimeEditing";

        //For building action truth table
        public const string ACTION_TRUTHTABLE_ID = "2bcdbdc3-4954-11e9-9e8c-2016d8b5209f";
        public const string ACTION_TRUTHTABLE_NAME = "ActionTruthTable";

        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup is reported before
        /// each browser test tries to start a session.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TruthTableStructure()
        {
            // RunTest supplies the remote driver to the lambda; the second lambda receives the
            // session capabilities and keeps this test off the browsers it rejects.
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, SINGLE_DATA_RETURN_TRUTHTABLE_ID, SINGLE_DATA_RETURN_TRUTHTABLE_NAME);
                // Each count is checked before the AddRow in the same pass, so pass i sees the
                // original row plus i added rows.
                for (int i = 0; i < 7; i++)
                {
                    page.EnsureTTElementNumber(".tt-table__row", 1 + i); //7 rows in table
                    page.EnsureTTElementNumber(".tt-table__header-row th", 5); //Two side columns + two rules + outcome
                    // Cells grow by five per row: for i = 2 there are three rows and 15 cells.
                    page.EnsureTTElementNumber(".tt-table__row td", 5 * (i + 1));
                    page.AddRow();
                }
                // The first loop's seven AddRow calls leave eight rows, and that number stays
                // fixed while conditions are added.
                for (int i = 0; i < 7; i++)
                {
                    page.EnsureTTElementNumber(".tt-table__row", 8); //1 + 7 = 8 rows in table
                    page.EnsureTTElementNumber(".tt-table__header-row th", 5 + i); //Two side columns + two rules + outcome + added rules
                    // Each AddCondition adds one cell per row: for i = 0 there are 8 × 5 = 40
                    // cells, and for i = 3 there are 8 × 8 = 64.
                    page.EnsureTTElementNumber(".tt-table__row td", 8 * (5 + i));
                    page.AddCondition();
                }
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); //Firefox/IE do not resolve links from app, as well as offset of elements is different in them
        }


        [Test]
        public void BuildSingleDataReturnTruthTable()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, SINGLE_DATA_RETURN_TRUTHTABLE_ID, SINGLE_DATA_RETURN_TRUTHTABLE_NAME);
                // The try covers every change to the table, so the finally block below can try to
                // put back the checkpoint's saved state even when an assertion fails midway.
                try
                {
                    // Column 0 must exist before the first boolean cell in that column can be set.
                    page.BuildSimpleColumn(0);

                    page.SpecifyBooleanValueCell(1, 0, true)
                        .EnsureLinkAtCellHasText(1, 0, 0, "True");
                    page.AssertBoolCellValue(1, 0, true);

                    //Structured data cell
                    page.SetBoolConstantToCell(1, 2, 0, "Value", true)
                        .EnsureLinkAtCellHasText(1, 2, 0, "True");
                    page.AssertBoolCellValue(1, 2, true);

                    // A row is added only while the page shows fewer than six tr elements; if
                    // there are more, row 2 is filled as it stands.
                    if (page.GetTTElementNumber("tr") < 6)
                        page.AddRow();
                    page.SpecifyBooleanValueCell(2, 0, false)
                        .EnsureLinkAtCellHasText(2, 0, 0, "False");
                    page.AssertBoolCellValue(2, 0, false);

                    //Structured data cell
                    page.SetBoolConstantToCell(2, 2, 0, "Value", false)
                        .EnsureLinkAtCellHasText(2, 2, 0, "False");
                    page.AssertBoolCellValue(2, 2, false);

                    // Unlike row 2, row 3 is always added.
                    page.AddRow();
                    page.SpecifyBooleanValueCell(3, 0, true)
                        .EnsureLinkAtCellHasText(3, 0, 0, "True");
                    page.AssertBoolCellValue(3, 0, true);

                    //Structured data cell
                    page.SetBoolConstantToCell(3, 2, 0, "Value", true)
                        .EnsureLinkAtCellHasText(3, 2, 0, "True");
                    page.AssertBoolCellValue(3, 2, true);

                    //Need create checkpoint first to let debugger know where to run logic
                    ConfigurationStorageService.Instance.CreateCheckpoint(Helpers.LoginAndGetSessionUserContext(), SINGLE_DATA_RETURN_TRUTHTABLE_ID, "checkpointTT");
                    // Starts the debugger with the boolean input named "check" set to true; the
                    // checkpoint created on the line above must already exist.
                    TruthTableDebuggerPage debugPage = page.RunDebuggerWithBooleanInput("check", true);

                    // The three expected flags are passed exactly as the debug page's check takes
                    // them.
                    debugPage.EnsureDebugResult(true, false, true);

                }
                finally
                {
                    //Restore backup after this test so that table has initial state
                    ElementRegistration registration =
                        new ORM<ElementRegistration>().Fetch(new WhereCondition[] {
                            new FieldWhereCondition("entity_name", QueryMatchType.Equals,
                                "checkpointTT") }).FirstOrDefault();
                    // The registration is looked up by the checkpoint name, so it is null when the
                    // test failed before CreateCheckpoint ran; in that case no restore is
                    // attempted.
                    if(registration != null)
                        ConfigurationStorageService.Instance.RestoreBackup(Helpers.LoginAndGetSessionUserContext(), registration.ComponentRegistrationId);
                }
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); //Firefox/IE do not resolve links from app, as well as offset of elements is different in them
        }

        [Test]
        public void BuildMultipleDataReturnTruthTable()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, MULTIPLE_DATA_RETURN_TRUTHTABLE_ID, MULTIPLE_DATA_RETURN_TRUTHTABLE_NAME);
                // Unlike the single-return test, this test has no checkpoint or restore, so the
                // table keeps every change that happens before a failure.
                page.BuildSimpleColumn(0);

                page.SpecifyBooleanValueCell(1, 0, true)
                    .EnsureLinkAtCellHasText(1, 0, 0, "True");

                // Same guard as in the single-return test: row 2 is added only when the table has
                // fewer than six tr elements.
                if (page.GetTTElementNumber("tr") < 6)
                    page.AddRow();
                page.SpecifyBooleanValueCell(2, 0, false)
                    .EnsureLinkAtCellHasText(2, 0, 0, "False");

                // Each output gets its own column: Output1 at index 3, Output2 at 4 and Output3 at
                // 5, each filled for rows 1 and 2 with a value ending in "_true" or "_false".
                page.AddOutputData("Output1", "String");
                page.SpecifyResultCellStringValue("Output1", 1, 3, "o1_true")
                    .EnsureLinkAtCellHasText(1, 3, 0, "o1_true");
                page.SpecifyResultCellStringValue("Output1", 2, 3, "o1_false")
                    .EnsureLinkAtCellHasText(2, 3, 0, "o1_false");

                page.AddOutputData("Output2", "String");
                page.SpecifyResultCellStringValue("Output2", 1, 4, "o2_true")
                    .EnsureLinkAtCellHasText(1, 4, 0, "o2_true");
                page.SpecifyResultCellStringValue("Output2", 2, 4, "o2_false")
                    .EnsureLinkAtCellHasText(2, 4, 0, "o2_false");

                page.AddOutputData("Output3", "String");
                page.SpecifyResultCellStringValue("Output3", 1, 5, "o3_true")
                    .EnsureLinkAtCellHasText(1, 5, 0, "o3_true");
                page.SpecifyResultCellStringValue("Output3", 2, 5, "o3_false")
                    .EnsureLinkAtCellHasText(2, 5, 0, "o3_false");

                // The rule builder layer left open by the last cell edit is closed before the
                // outputs are deleted.
                page.CloseRuleBuilderLayerIfOpened();

                // Deletion is chained by output name, in the order the outputs were added.
                page.DeleteOutputCells("Output1").DeleteOutputCells("Output2").DeleteOutputCells("Output3");
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); //Firefox/IE do not resolve links from app, as well as offset of elements is different in them
        }

        [Test]
        public void BuildActionTruthTable()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                // No capability filter is passed to RunTest here, unlike the tests above.
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, ACTION_TRUTHTABLE_ID, ACTION_TRUTHTABLE_NAME);
                WebDriverWait wait = new WebDriverWait(remoteDriver, TimeSpan.FromSeconds(60));
                page.BuildSimpleColumn(0);

                page.SpecifyBooleanValueCell(1, 0, true).EnsureLinkAtCellHasText(1, 0, 0, "True");
                page.SpecifyBooleanValueCell(2, 0, false).EnsureLinkAtCellHasText(2, 0, 0, "False");

                // Actions go into column 3, one per row, matching the true and false cells set in
                // column 0.
                page.AddAction(1, 3, "True Action Flow");
                page.AddAction(2, 3, "False Action Flow");
            });
        }

        [Test]
        public void TestInlineEditingNumbersForGermanCulture()
        {
            // Same body as the admin test; only the login differs, so the expected texts below
            // come out in that user's culture.
            TestInlineEditingNumbersForAdmin("german@company.example", "<german-user-password>");
        }

        [Test]
        public void TestInlineEditingNumbersForAdmin()
        {
            TestInlineEditingNumbersForAdmin("admin@company.example", "<admin-password>");
        }

        /// <summary>
        /// Shared by both number tests; the culture comes from the browser session, not from the
        /// thread running the test.
        /// </summary>
        private void TestInlineEditingNumbersForAdmin(string email, string password)
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, TRUTHTABLE_DECIMALDATA_ID,
                    TRUTHTABLE_DECIMALDATA_NAME, email, password);

                // Every expected string below is built with this culture, so the check holds
                // whichever decimal separator the logged-in user has.
                var userCulture = CultureInfo.GetCultureInfo(remoteDriver.GetUserCulture());
                // The decimal has low word 1234565789 and scale 5, giving 12345.65789, which
                // formats as "12345.65789" in a culture with a dot separator and as "12345,65789"
                // in one with a comma.
                string currencyText = new decimal(1234565789, 0, 0, false, 5).ToString(userCulture);
                // Formats as "123456.789" with a dot separator and as "123456,789" with a comma.
                string decimalText = (123456.789).ToString(userCulture);
                string singleText = (3.56f).ToString(userCulture);
                string intText = 123456789.ToString(userCulture);

                // Each value is sent both as the typed text and as the expected result, so the
                // cell must show exactly the culture-formatted number that was entered.
                page.SetIntersectionValue(1, 1, currencyText, currencyText);
                page.SetIntersectionValue(1, 2, decimalText, decimalText);
                page.SetIntersectionValue(1, 3, singleText, singleText);
                page.SetIntersectionValue(1, 4, intText, intText);
                // Text that is not a number is expected to end up as "0" in column 5.
                page.SetIntersectionValue(1, 5, "eqweqw.we", "0");
            });
        }

        [Test]
        public void TestSetupDateTimeForAdminCulture()
        {
            SetUpDateTime("admin@company.example", "<admin-password>");
        }

        [Test]
        public void TestSetupDateTimeForGermanCulture()
        {
            SetUpDateTime("german@company.example", "<german-user-password>");
        }

        /// <summary>
        /// Shared by both date-time setup tests; the date format is read from the browser session
        /// of the logged-in user.
        /// </summary>
        private void SetUpDateTime(string email, string password)
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, TRUTHTABLE_DATETIME_ID,
                    TRUTHTABLE_DATETIME_NAME, email, password);
                string dateFormat = remoteDriver.GetUserDateTimeFormat();

                // Two date-time outputs give the intersection columns 4 and 5 that are set below.
                page.AddOutputData("Output1", "Date Time");
                page.AddOutputData("Output2", "Date Time");

                // The constant type is switched before any value is entered.
                page.SetIntersectionConstantType(1, 4, "Constant Date and Time");
                page.SetIntersectionConstantType(1, 5, "Constant Date and Time");

                DateTime Date1 = new DateTime(2029, 4, 12, 23, 24, 12);
                string expectedDate1Text = Date1.ToString(dateFormat);
                // The last three characters of the formatted date are cut from the expected text;
                // with a format ending in ":ss", for example, "23:24:12" becomes "23:24", so
                // seconds are not expected in the cell.
                page.SetIntersectionDateTimeValue(1, 5, Date1, expectedDate1Text.Substring(0, expectedDate1Text.Length - 3));

                Date1 = new DateTime(2008, 1, 1, 5, 20, 0);
                expectedDate1Text = Date1.ToString(dateFormat);
                // Same trimming as above, this time for column 4.
                page.SetIntersectionDateTimeValue(1, 4, Date1, expectedDate1Text.Substring(0, expectedDate1Text.Length - 3));

                // After values exist in both columns, the type is changed to a date-only constant.
                page.SetIntersectionConstantType(1, 4, "Constant Date");
                page.SetIntersectionConstantType(1, 5, "Constant Date");

            });
        }

        [Test]
        public void DateTimeInlineEditorForAdminCulture()
        {
            DateTimeInlineEditor("admin@company.example", "<admin-password>");
        }

        [Test]
        public void DateTimeInlineEditorForGermanCulture()
        {
            DateTimeInlineEditor("german@company.example", "<german-user-password>");
        }

        /// <summary>
        /// Unlike SetUpDateTime, this types the formatted date into the cell and expects the full
        /// formatted text back, seconds included.
        /// </summary>
        public void DateTimeInlineEditor(string email, string password)
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, TRUTHTABLE_DATETIME_ID,
                    TRUTHTABLE_DATETIME_NAME, email, password);
                string dateFormat = remoteDriver.GetUserDateTimeFormat();

                page.AddOutputData("Output1", "Date Time");
                page.AddOutputData("Output2", "Date Time");

                page.SetIntersectionConstantType(1, 4, "Constant Date and Time");
                page.SetIntersectionConstantType(1, 5, "Constant Date and Time");

                DateTime Date1 = new DateTime(2029, 4, 12, 23, 24, 12);
                string expectedDate1Text = Date1.ToString(dateFormat);
                page.SetIntersectionValue(1, 4, Date1.ToString(dateFormat), expectedDate1Text);

                Date1 = new DateTime(2008, 1, 1, 5, 20, 0);
                expectedDate1Text = Date1.ToString(dateFormat);
                page.SetIntersectionValue(1, 5, Date1.ToString(dateFormat), expectedDate1Text);
            });
        }

        /// <summary>
        /// Adds an anchor/data <paramref name="name"/>, including row, and ensures that <paramref name="name"/> actually exists
        /// </summary>
        private void SelectAnchorData(BasePage page, WebDriverWait waitableDriver, string name, string type)
        {
            // The picker is searched for inside the open rule layer, so the layer must be open
            // before this is called.
            IWebElement ttBuilder = waitableDriver.GetElementByCssSelector(".rule-layer");
            SequentialPicker sequence = new SequentialPicker(page, ttBuilder);
            sequence = sequence.PickNext(name);
            // Position 1 is checked, so the picked item must come directly after the single item
            // already selected in the sequence.
            FrameworkUnitTestAssertion.Assert(sequence.SequenceContainsItem(1, name, type, false), $"Added data input is not displayed: {name} should be displayed");
        }

        [Test]
        public void TruthTableExternalData()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, TRUTHTABLE_EXTERNALDATA_ID, TRUTHTABLE_EXTERNALDATA_NAME);
                WebDriverWait wait = new WebDriverWait(remoteDriver, TimeSpan.FromSeconds(60));
                // Adding a condition must leave two header phrases.
                page.AddCondition();
                page.EnsurePhraseCount(2);

                //First part of condition
                //already selected 1 item
                //select 2nd item in anchor/data picker
                WebElementHelper.AssertIfElementIsPresent(remoteDriver, ".tt-table .tt-header-phrase a:contains('Select Data Element'):visible",
                    "Truth Table does not show Select Data Element");

                // The presence check just before this gives its own failure message before the
                // click is attempted.
                WebElementHelper.FindElementAndClickOnIt(wait, remoteDriver, ".tt-table .tt-header-phrase a:contains('Select Data Element'):visible",
                    "Truth Table does not show Select Data Element");

                SelectAnchorData(page, wait, "b", "String");
                page.CloseLayer();
                //Verb is ON already after first item is selected in anchor/data picker

                page.EnsureElementNumber(".rule-layer__data .rule-verb-picker", 1);
                // The layer is closed and the external data is refreshed before the second
                // phrase's value is checked.
                page.SelectVerbData("Is Not");
                page.CloseLayer();
                page.WaitExternalDataUpdating();
                page.EnsurePhraseExpectedValue(2, 2, "y");

                // Three outcomes are added, but the header count below expects three headers: the
                // condition column, 'y' and 'd'.
                page.AddOutcome("d");
                page.AddOutcome("c");
                page.AddOutcome("e");

                page.EnsureHeaderCount(3); //condition column, 'y' column, 'd' column
                // The first load shows 250 rows across 3 columns.
                page.EnsureRowCount(250);
                page.EnsureColCount(3);

                // The table must show one lock layer before external data editing is opened.
                page.EnsureTTElementNumber(".tt-lock-layer", 1);
                page.EditExternalData();

                // The close button of the opened report designer dialog must be clickable before
                // it is clicked; UntilWithoutTimeout is used for this wait.
                wait.UntilWithoutTimeout(WebElementHelper.ElementIsClickable(By.CssSelector("[id^='ReportDesigner_'] .closeDesigner")));
                WebElementHelper.FindElementAndClickOnIt(wait, remoteDriver, "[id^='ReportDesigner_'] .closeDesigner", "Report Designer dialog not found");
                WebElementHelper.WaitUntilElementIsVisible(wait, ".report-designer-layout");
                // A fixed two-second pause follows the designer check before the outcome is
                // deleted.
                Thread.Sleep(2000);

                // Removing outcome "c" leaves two outcomes, which the count below checks.
                page.DeleteOutcome("c");

                page.EnsureResultCount(2); //2 outcomes
                page.EnsureResultValue(2, 1, "k");
                page.EnsureResultValue(2, 2, "10.1");
                page.OpenDataSample();
                page.EnsureElementNumber("#samplesTreeHolder", 1);
                // The check for sample text comes after data sample "3" is chosen.
                page.SelectSeleniumDataSample("3");
                page.EnsureSampleTextForCell(2, 2, "y is not y");
                // Loading more adds a second batch of 250, giving 500 rows; row 499 is checked so
                // that text is confirmed in the loaded batch as well.
                page.LoadMore();
                page.EnsureRowCount(500);
                page.EnsureSampleTextForCell(499, 2, "y is not y");
            });
        }

        [Test]
        public void ReportDataStructureMemberAllowsNullMapping()
        {
            //Description of expected behavior:
            //Create a data structure named SeleniumExpectedDS
            //with members: A[string], B[Long Integer], C[decimal] and Me[SeleniumExpectedDS]
            //create a report using the structure - Selenium Report Expected structure
            //   add columns: A, B, C, Me.A, Me.B, Me.C, Me.Me.A, Me.Me.B, Me.Me.C, Me.Me.Me.A, Me.Me.Me.B, Me.Me.Me.C
            //create a truth table with Selenium Report Expected structure as External Data Source
            //Create an outcome "Me"
            //Create a data sample with a single row with all null data
            //open data sample, open start flow for it, Set Report Expected structure to null, enable break points, exit dialogs
            //Preview truth table to get data from the debugger
            //Ensure that Me has value null, ensure that Me.Me has value null etc
            string externalTruthTableId = "7556b0b3-3153-11ea-a952-000d3a219d2d";
            WebTestRunner.RunTest(remoteDriver =>
            {
                // This table ID is local to the test rather than a class constant.
                TruthtableDesignerPage page = new TruthtableDesignerPage(remoteDriver, externalTruthTableId, "Test External Truth Table");
                WebDriverWait wait = new WebDriverWait(remoteDriver, TimeSpan.FromSeconds(60));

                // Opens the report used as the truth table's external data source through the edit
                // link under its data-label.
                WebElementHelper.FindElementAndClickOnIt(wait, remoteDriver, "[data-label='External Data Source'] .editEntity", "Edit Report link is not found");
                page.EnsureElementNumber(".rd_g3 .rd_item", 5); //Everything is loaded - datastructure has all 4 members and 5 items in the node row.
                // A count of 0 means the check passes only when the report designer marks no field
                // with the required_field class.
                page.EnsureElementNumber(".required_field", 0);
            });
        }
    }
}
