/*
 * Browser tests that open running flow pages and check how dynamic data grids render and behave:
 * column header text and width, a read-only cell, row counts after a data-flow button adds a row,
 * date/time column formatting, and a translated column title. Each test hands its body to
 * WebTestRunner.RunTest as a delegate that receives a RemoteWebDriver. The body builds a
 * RunFlowPage from a flow ID and login, then fetches typed page models with GetComponentByID. The
 * Culture property is assigned to each grid model before values are read from it. The expected
 * strings come from the grid models' own formatting helpers and are compared with the cell text
 * the page shows.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// The fixture keeps no fields. Its only shared inputs are the three virtual properties below,
    /// and every test reads them again each time it runs.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form List Controls" })]
    public class SilverDynamicDataGridTest
    {
        // The culture name assigned to every grid model. The property is virtual, so a derived
        // fixture can override it and the same tests then run under that culture with no other
        // change.
        public virtual String Culture
        {
            get
            {
                return "en_US";
            }
        }

        // This login and the Password property are passed to RunFlowPage by every test except
        // TranslationTest, which signs in with its own account.
        public virtual String UserId
        {
            get
            {
                return "https://dev-laptop.example/developmentsite/Login";
            }
        }

        public virtual String Password
        {
            get
            {
                return "<password>";
            }
        }

        [Test]
        public void ColumnPropertiesTest()
        {
            // Everything inside the delegate runs against the driver that RunTest supplies. The
            // page models built here are valid only within this delegate.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The first string names the flow to run. Each string passed to GetComponentByID
                // names one component on that page, and the generic argument picks the page-model
                // type used to drive it.
                var runFlowPage = new RunFlowPage(driver, "71ffbfbe-1608-11e8-9c1c-902b34b3f4ae", UserId ,Password);
                var ignoreSpecialCharDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("960f8e64-31a1-4080-bc07-5f4d968b211f");
                var fixedNumbergridWidthFormatted = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3c0079c7-fe8c-417b-8498-5b88b5496081");
                var formatNumber = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("b77fd853-4332-488c-834d-e45e735ca18f");
                var inlineEditDataGrid = runFlowPage.GetComponentByID<SilverButton>("6e82da18-eaa1-4cfa-9e56-9847388e5b6b");

                // Culture is set on each grid model before any of its values are read, so later
                // header and cell reads use this culture.
                ignoreSpecialCharDataGrid.Culture = Culture;
                fixedNumbergridWidthFormatted.Culture = Culture;
                formatNumber.Culture = Culture;
                
                // The expected header holds almost every shifted symbol on a keyboard. The
                // equality check passes only if the header text keeps each character exactly, with
                // none stripped or escaped. The column is still looked up by its plain name.
                var headerValue = "AccountID ~!@#$%^&*()_+|{}:<>?";
                // The failure message is an interpolated string, so it is built before Assert
                // runs. GetColumnHeaderValue is therefore called a second time even when the check
                // passes.
                FrameworkUnitTestAssertion.Assert(
                            ignoreSpecialCharDataGrid.GetColumnHeaderValue("AccountID") == headerValue,
                            $"AccountID column header value does not match. Expected:'{headerValue}' but Getting: '{ignoreSpecialCharDataGrid.GetColumnHeaderValue("AccountID")}'.");

                // GetColumnHeaderWidth must return exactly 300. Any rounding or extra padding in
                // the reported width fails the check.
                FrameworkUnitTestAssertion.Assert(
                            ignoreSpecialCharDataGrid.GetColumnHeaderWidth("AccountID") == 300,
                            $"Data Grid: AccountID column does not render with provided width. Expected ='300' but Getting = '{ignoreSpecialCharDataGrid.GetColumnHeaderWidth("AccountID")}'.");
                // The call clicks the Company cell of row 1 to try to put it into edit mode. The
                // next assertion then checks that nothing changed.
                ignoreSpecialCharDataGrid.EditCellOnInlineEditDataGrid(1, "Company", 0);
                // IsCellEditable is negated, so the check passes only when the cell has not become
                // editable within the two-second span. A read-only column that fails to hold would
                // make this call return true.
                FrameworkUnitTestAssertion.Assert(
                            !ignoreSpecialCharDataGrid.IsCellEditable(1, "Company", 0, TimeSpan.FromSeconds(2.0)),
                            "Is Read only property not working on Inline Edit grid. Company cell gets editabled after clicking on it which is not expected");


                var numberFormatsCase1 = new Dictionary<NumberFormat, Double>
                         {
                             { NumberFormat.Decimal, 5.000 },
                             {NumberFormat.Percent, 5.000},
                             {NumberFormat.Currency, 5.000 },
                             {NumberFormat.Scientific, 5.000 },
                             {NumberFormat.Custom, 5.000 },
                             {NumberFormat.Roman, 5.000 }
                         };

                var resultCase1Formats = fixedNumbergridWidthFormatted.GetFormattedNumbers(numberFormatsCase1);

                var resultActualValuesCase1 = fixedNumbergridWidthFormatted.GetCellValuesFromAllrowsByColumnName("Experience").ToList().Select(x => Regex.Replace(x, " ", string.Empty)).ToArray();


                var numberFormatsCase2 = new Dictionary<NumberFormat, Double>
                         {
                             { NumberFormat.Decimal, 4.543 },
                             {NumberFormat.Percent, 4.543},
                             {NumberFormat.Currency, 4.543 },
                             {NumberFormat.Scientific, 4.543 },
                             {NumberFormat.Custom, 4.543 },
                             {NumberFormat.Roman, 4.543 }
                         };

                var resultCase2Formats = formatNumber.GetFormattedNumbers(numberFormatsCase2);

                var resultActualValuesCase2 = formatNumber.GetCellValuesFromAllrowsByColumnName("BikePrice").ToList().Select(x => Regex.Replace(x, " ", string.Empty)).ToArray();
            });
        }

        [Test]
        public void AddOrRemoveRowViaDataFlowTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This test uses a separate flow. Its six grids of different kinds each start with
                // one row, and both add-row buttons sit on the same page.
                var runFlowPage = new RunFlowPage(driver, "b4881841-3710-11e8-9c21-902b34b3f4ae", UserId ,Password);
                var infoGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3b0f1815-756d-47a0-82e9-42954104579d");
                var propertyGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("7527ebce-ea3d-461c-8134-e154eecab019");
                var outputGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("aa7ffb10-2022-435e-ab9a-2410854a235f");
                var singleSelectGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("30267772-5ea0-4bd2-8ad0-dd619532c338");
                var inlineEditGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("359e15b4-31cc-4f96-931b-077b29d2e62d");
                var multiSelectGridEditGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("35a86d76-1ada-4620-be45-10ba64806411");
                //On Button OnClick event Action stages gets trigger to add a new row
                var addRowButton = runFlowPage.GetComponentByID<SilverButton>("074dc7d6-b578-4a63-b462-a2fc041abe55");
                // On Button's OnClick event internal stage gets trigger to add a new row
                var addRowButtonInternalStage = runFlowPage.GetComponentByID<SilverEventButton>("225e833f-254f-48d8-bc30-28ac03b0ff92");

                // All six grids get the culture before their row counts are read, in line with
                // every other test here.
                infoGridEditGrid.Culture = Culture;
                propertyGridEditGrid.Culture = Culture;
                outputGridEditGrid.Culture = Culture;
                singleSelectGridEditGrid.Culture = Culture;
                inlineEditGridEditGrid.Culture = Culture;
                multiSelectGridEditGrid.Culture = Culture;

                // The starting counts are read right away, with no wait. The page must already
                // show its single initial row on every grid when these lines run, or the later
                // check for 2 would measure the wrong change.
                FrameworkUnitTestAssertion.Assert(
                        infoGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Info Only Edit data grid on form load does not match. Expected: '1' but Getting: '{infoGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        propertyGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Property Grid Edit data grid on form load does not match. Expected: '1' but Getting: '{propertyGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        outputGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Output All data grid on form load does not match. Expected: '1' but Getting: '{outputGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        singleSelectGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Single Select data grid on form load does not match. Expected: '1' but Getting: '{singleSelectGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        inlineEditGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Inline Edit data grid on form load does not match. Expected: '1' but Getting: '{inlineEditGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        multiSelectGridEditGrid.TotalRowCount() == 1,
                        $"Total row count on Multiple Select data grid on form load does not match. Expected: '1' but Getting: '{multiSelectGridEditGrid.TotalRowCount()}'.");


                // Only the internal-stage button is clicked. That one click must add exactly one
                // row to each of the six grids, taking every count from 1 to 2. The action-stage
                // button is located but never pressed.
                addRowButtonInternalStage.Click();

                // TotalRowCountWithWait gets the target count 2 and a two-second span, and the
                // assertion needs it to return true. Its message calls TotalRowCount again when
                // the string is built, so it shows the count at that moment, which can differ from
                // what the wait saw.
                FrameworkUnitTestAssertion.Assert(
                        infoGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Info Only data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{ infoGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        propertyGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Property Grid Edit data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{propertyGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        outputGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Output All data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{outputGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        singleSelectGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Single Select data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{singleSelectGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        inlineEditGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Inline Edit data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{inlineEditGridEditGrid.TotalRowCount()}'.");

                FrameworkUnitTestAssertion.Assert(
                        multiSelectGridEditGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2.0)),
                        $"Unable to add new row on Multiple Select data grid via data flow. Total row count does not match, Expected: '2' but Getting: '{multiSelectGridEditGrid.TotalRowCount()}'.");
            });
        }


        [Test]
        public void DateTimeColumnFormatting()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
             {
                 // Five grids on one page each show a DateOfBirth column. Every grid is checked
                 // against its own set of format patterns.
                 var runFlowPage = new RunFlowPage(driver, "9c13f5b0-8f32-11e8-9e85-902b34b80ee3",UserId, Password);
                 var firstDataGridWithDateTimeColumn = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("634772ed-176f-425b-b239-3b72267df468");
                 var secondDataGridWithDateTimeColumn = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("2ec8ba21-ee02-447d-aa7b-6486311ea7a7");
                 var thirdDataGridWithDateTimeColumn = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("758818ef-9f77-48f2-8d11-4ed1624cef6d");
                 var fourthDataGridWithDateTimeColumn = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("582de1fb-f6bd-4ff1-8ce0-3ae6056787d4");
                 var fifthDataGridWithDateTimeColumn = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("419e932c-5439-4f43-8a00-395f8edf0da3");

                 var getValuesViaDataFlow = runFlowPage.GetComponentByID<SilverButton>("99d0da4b-90a9-4727-831d-f47f5e56624e");

                 firstDataGridWithDateTimeColumn.Culture = Culture;
                 secondDataGridWithDateTimeColumn.Culture = Culture;
                 thirdDataGridWithDateTimeColumn.Culture = Culture;
                 fourthDataGridWithDateTimeColumn.Culture = Culture;
                 fifthDataGridWithDateTimeColumn.Culture = Culture;

                 // Every entry holds the same timestamp, so the only thing that varies is the
                 // format. The keys are format kinds and can't repeat, so one grid can be checked
                 // against each pattern at most once.
                 var formats = new Dictionary<DateTimeFormat, DateTime>()
                 {
                     { DateTimeFormat.ShortDatePattern, DateTime.Parse("1992-11-14 11:15:30") },
                     { DateTimeFormat.ShortTimePattern, DateTime.Parse("1992-11-14 11:15:30") },
                     { DateTimeFormat.DateTimePattern, DateTime.Parse("1992-11-14 11:15:30") }
                 };

                 // The expected strings come from the grid model, so they use its Culture. They
                 // are then compared with the rendered DateOfBirth cells of all rows.
                 var firstFormattedValues = firstDataGridWithDateTimeColumn.GetFormattedDateTimeValues(formats);
                 var firstActualValues = firstDataGridWithDateTimeColumn.GetCellValuesFromAllrowsByColumnName("DateOfBirth");

                 // SequenceEqual checks order as well as content. The grid must have as many
                 // DateOfBirth rows as there are format entries, and those rows must be in the
                 // same order as the formatted list.
                 FrameworkUnitTestAssertion.Assert(firstFormattedValues.SequenceEqual(firstActualValues),
                     "Formatting providie to the column of DateTime type are not in correct format. Expected values are '" + string.Join(",", firstFormattedValues) + "' and actual are '" + string.Join(",", firstActualValues) + "'");

                // The third argument steps through 0, 1 and 2 in these edits. The failure messages
                // link 0 to a short date-and-time format, 1 to a short date and 2 to a full date.
                firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid(1, "DateOfBirth", 0);

                 // The picker icon must appear on the cell opened with 0. The next two checks are
                 // negated, so the cells opened with 1 and 2 must open without it.
                 FrameworkUnitTestAssertion.Assert(firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableCell(1, "DateOfBirth", 0, 5),
                     "Fail: Date time picker icon is not displayed on 'DateOfBirth' column having short date and time format of firstDataGridWithDateTimeColumn data grid.");

                firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid(1, "DateOfBirth", 1);

                 FrameworkUnitTestAssertion.Assert(!firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableCell(1, "DateOfBirth", 1, 5),
                     "Fail: Date time picker icon is displayed on 'DateOfBirth' column having short date format of firstDataGridWithDateTimeColumn data grid.");

                firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid(1, "DateOfBirth", 2);

                 FrameworkUnitTestAssertion.Assert(!firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableCell(1, "DateOfBirth", 2, 5),
                     "Fail: Date time picker icon is displayed on 'DateOfBirth' column having full date format of firstDataGridWithDateTimeColumn data grid.");

                 // The same dictionary is cleared and refilled for each later grid. Each grid is
                 // therefore checked only against the three patterns added just before its own
                 // comparison.
                 formats.Clear();
                 formats.Add(DateTimeFormat.LongDatePattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.LongTimePattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.FullDateTimePattern, DateTime.Parse("1992-11-14 11:15:30"));

                 var secondFormattedValues = secondDataGridWithDateTimeColumn.GetFormattedDateTimeValues(formats);
                 var secondActualValues = secondDataGridWithDateTimeColumn.GetCellValuesFromAllrowsByColumnName("DateOfBirth");

                 FrameworkUnitTestAssertion.Assert(secondFormattedValues.SequenceEqual(secondActualValues),
                     "Formatting providie to the column of DateTime type are not in correct format. Expected values are '" + string.Join(",", secondFormattedValues) + "' and actual are '" + string.Join(",", secondActualValues) + "'");

                 formats.Clear();
                 formats.Add(DateTimeFormat.DayMonthPattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.MonthYearPattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.RFC1123Pattern, DateTime.Parse("1992-11-14 11:15:30"));

                 var thirdFormattedValues = thirdDataGridWithDateTimeColumn.GetFormattedDateTimeValues(formats);
                 var thirdActualValues = thirdDataGridWithDateTimeColumn.GetCellValuesFromAllrowsByColumnName("DateOfBirth");

                 FrameworkUnitTestAssertion.Assert(thirdFormattedValues.SequenceEqual(thirdActualValues),
                     "Formatting providie to the column of DateTime type are not in correct format. Expected values are '" + string.Join(",", thirdFormattedValues) + "' and actual are '" + string.Join(",", thirdActualValues) + "'");

                 formats.Clear();
                 formats.Add(DateTimeFormat.UniversalSortablePattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.SortableDateTimePattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.GeneralDateTimePattern, DateTime.Parse("1992-11-14 11:15:30"));

                 var fourthFormattedValues = fourthDataGridWithDateTimeColumn.GetFormattedDateTimeValues(formats);
                 var fourthActualValues = fourthDataGridWithDateTimeColumn.GetCellValuesFromAllrowsByColumnName("DateOfBirth");

                 FrameworkUnitTestAssertion.Assert(fourthFormattedValues.SequenceEqual(fourthActualValues),
                     "Formatting providie to the column of DateTime type are not in correct format. Expected values are '" + string.Join(",", fourthFormattedValues) + "' and actual are '" + string.Join(",", fourthActualValues) + "'");

                 formats.Clear();
                 // The fifth grid gets only two enum patterns. A custom pattern string is passed
                 // with them as well.
                 formats.Add(DateTimeFormat.GeneralDateTimeShortPattern, DateTime.Parse("1992-11-14 11:15:30"));
                 formats.Add(DateTimeFormat.GeneralDateTimeMillisecondsPattern, DateTime.Parse("1992-11-14 11:15:30"));

                 //add date format pattern to convert date to given format
                 string dateTimeFormatPattern = "dddd, dd MMMM yyyy hh:mm:tt";
                 // The extra pattern is handed to GetFormattedDateTimeValues alongside the
                 // dictionary, so the expected strings for this grid depend on it as well as on
                 // the two enum formats.
                 var fifthFormattedValues = fifthDataGridWithDateTimeColumn.GetFormattedDateTimeValues(formats, dateTimeFormatPattern);
                 var fifthActualValues = fifthDataGridWithDateTimeColumn.GetCellValuesFromAllrowsByColumnName("DateOfBirth");

                 FrameworkUnitTestAssertion.Assert(fifthFormattedValues.SequenceEqual(fifthActualValues),
                     "Formatting providie to the column of DateTime type are not in correct format. Expected values are '" + string.Join(",", fifthFormattedValues) + "' and actual are '" + string.Join(",", fifthActualValues) + "'");
             });

        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This test logs in with a separate account whose settings give the AccountID
                // column a translated title. It does not use the shared UserId and Password.
                var runFlowPage = new RunFlowPage(driver, "2b5de96c-ae76-11e7-9c20-902b34b3b5cb", "TRANSLATION ACCOUNT", "<translation-password>");
                var dataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("bca71dd5-042e-4f97-8611-8bb586616b7e");
                // The column is still found by its untranslated name, while the text read from it
                // must be the translated title. The lookup key and the displayed header are
                // therefore expected to differ.
                var columnHeaderValue = dataGrid.GetColumnHeaderValue("AccountID");
                FrameworkUnitTestAssertion.Assert(columnHeaderValue == "AkkauntaID", $"Fail: Column name is not translated even when translation set for column title, Expected: 'AkkauntaID', Actual: {columnHeaderValue}");
            });
        }
    }
}
