/*
 * Tests the spreadsheet and CSV flow steps against three kinds of input: CSV strings built in
 * memory, workbook files in a resources folder two levels above the base directory, and stored
 * flows started by id. Most tests wrap bytes in a FileData, run an ExcelAndCSVSteps call, then
 * read the result back with GemBox's ExcelFile or with the step and ExcelUtility getters. An edit
 * is written into Contents by UpdateFileWithData before the raw bytes are reloaded or saved to a
 * temp file. Checks that reread through the getters on the same FileData skip that call. The
 * assertions treat row and worksheet numbers as zero-based and reject column 0.
 */
using TorveNor;
using TorveNor.Data.DataTypes;

using Decisions.Silverlight.UI.Utilities;

using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.CoreSteps.CSV;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.Service.Validation;
using TorveNor.FileUtilities;
using TorveNor.ServiceLayer.Settings;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using GemBox.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DataPair = TorveNor.ServiceLayer.Services.ContextData.DataPair;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>
    /// Test class grouped under the flow steps category; it has no fields, so each test builds its
    /// own FileData and shares no state with the others.
    /// </summary>
    [FrameworkUnitTestCategory("Flow Steps")]
    public class ExcelCSVStepTests : IUnitTest
    {
        /// <summary>
        /// Carries the setup attribute, but the body is empty, so nothing is prepared before the
        /// tests run.
        /// </summary>
        [UnitTestSetupMethod]
        public void SetLicense()
        {
        }

        /// <summary>
        /// Converts a three-line CSV into an xlsx workbook with the last two flags off and checks
        /// that the data keeps its text form.
        /// </summary>
        public void ConvertCSVToExcel()
        {
            // Header line plus two data lines gives three rows; the second header cell keeps its
            // leading space because the text is passed through as written.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("Column 1, Column2\r\nTest Value 1,32\r\nTest Value 2,45");

            // Create FileData
            FileData fileData = new FileData("Test.csv", bytes);

            // Convert CSV to an Excel file
            FileData result = ExcelAndCSVSteps.ConvertCsvToExcel(fileData, CsvFileType.Excel2007, true, false, false);

            // A null result would make the MemoryStream constructor below throw, so this check
            // gives a clearer failure first.
            FrameworkUnitTestAssertion.AssertNotNull(result, "file result was null.");

            MemoryStream ms = new MemoryStream(result.Contents);
            ExcelFile ef = new ExcelFile();
            // Reloads the returned bytes as xlsx, which also proves that the Excel2007 choice
            // produced a readable Open XML package.
            ef.LoadXlsx(ms, XlsxOptions.None);

            // Three rows means the header line was kept as a row; compare ConvertCSVToExcelSkip,
            // where the fourth flag drops it.
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows.Count == 3, "Expected 3, but got {0}", ef.Worksheets[0].Rows.Count);
            // GemBox indices are zero-based, so Rows[1].Cells[1] is the second field of the first
            // data line, "32". With the fifth flag false it is expected to stay the string "32".
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows[1].Cells[1].Value.Equals("32"), "Expected 32");
        }

        /// <summary>
        /// Starts a stored flow with no input pairs and checks a token that the flow is expected to
        /// set.
        /// </summary>
        public void SettingFormulaAddedByStep()
        {
            string flowId = "a6291dd3-75a9-11e4-a972-00155d0f1101";

            FlowExecutionStateInstruction instruction = FlowEngine.Start(flowId, new DataPair[0]);
            // The flow is expected to leave its formula result under this token; "0" shows the
            // value survived, while an empty string would mean the formula was cleared.
            string formulaValue = UnitTestController.GetTokenValue("FORMULA RESULT");
            FrameworkUnitTestAssertion.Assert(formulaValue == "0", "Formula got cleared out.");
        }

        /// <summary>
        /// Checks that non-ASCII characters in a UTF-8 CSV come back unchanged through
        /// DynamicDataRow.
        /// </summary>
        public void TestSpecialCharactersInCSV()
        {
            // UTF-8 is used here instead of ASCII because ASCII encoding would turn the accented
            // and sharp-s characters into '?', and the test would fail before reaching the step.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("Column 1, Column2\r\nTest Value 1,tëst\r\nTest Value 2,Fußball");
            FileData fileData = new FileData("Test.csv", bytes);
            // The third argument selects the line read; the expected text is the second field of
            // the line right after the header.
            DynamicDataRow dyData = new DynamicDataRow(fileData, CsvFileType.Excel97_2003, 1);
            string result = dyData.Field02.TextValue;
            FrameworkUnitTestAssertion.Assert(result.Equals("tëst"), "Values do not match");
        }

        /// <summary>
        /// Same input as ConvertCSVToExcel, but with the fifth flag true, so numeric-looking fields
        /// are expected to be stored as numbers.
        /// </summary>
        public void ConvertCSVToExcelTestNumberFormat()
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("Column 1, Column2\r\nTest Value 1,32\r\nTest Value 2,45");

            // Create FileData
            FileData fileData = new FileData("Test.csv", bytes);

            // Convert CSV to an Excel file
            FileData result = ExcelAndCSVSteps.ConvertCsvToExcel(fileData, CsvFileType.Excel2007, true, false, true);

            FrameworkUnitTestAssertion.AssertNotNull(result, "File is null, should not be");

            MemoryStream ms = new MemoryStream(result.Contents);
            ExcelFile ef = new ExcelFile();
            ef.LoadXlsx(ms, XlsxOptions.None);

            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows.Count == 3, "Expected 3 rows");
            // The cast unboxes the cell value, so it succeeds only if the cell holds a boxed int;
            // a string "32" or a double would throw instead of failing the assert.
            FrameworkUnitTestAssertion.Assert((int)ef.Worksheets[0].Rows[1].Cells[1].Value == 32, "Expected 32");
        }

        /// <summary>
        /// Runs the numeric conversion on a CSV file from the resources folder rather than an
        /// inline string.
        /// </summary>
        public void CSVConvertingNumerics()
        {
            // The path climbs two directories from the base directory into the module's Resources
            // folder, so the test depends on that layout existing next to the running instance.
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "simple numeric csv.csv");
            byte[] bytes = File.ReadAllBytes(rootDir);

            // Create FileData
            FileData fileData = new FileData("Test.csv", bytes);

            // Header kept, nothing skipped, number formatting on, matching
            // ConvertCSVToExcelTestNumberFormat.
            FileData result = ExcelAndCSVSteps.ConvertCsvToExcel(fileData, CsvFileType.Excel2007, true, false, true);

            FrameworkUnitTestAssertion.AssertNotNull(result, "File is null but should not be.");

            MemoryStream ms = new MemoryStream(result.Contents);
            ExcelFile ef = new ExcelFile();
            ef.LoadXlsx(ms, XlsxOptions.None);
            // Writes the converted workbook to result.xlsx in the Resources folder. The assertions
            // that follow read the in-memory ExcelFile, not that file.
            ef.SaveXlsx(new FileStream(Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources\result.xlsx"), FileMode.OpenOrCreate));
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows.Count == 3, "Expected 3 rows");
            // The resource's first data line is expected to hold 2 in its second field, stored as
            // an int.
            FrameworkUnitTestAssertion.Assert((int)ef.Worksheets[0].Rows[1].Cells[1].Value == 2, "Expected 2");
        }

        /// <summary>
        /// Checks that a worksheet number is refused for CSV input while the same cell read without
        /// one works.
        /// </summary>
        public void GetValueDoesntWorkWithCSV()
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("Column 1, Column2\r\nTest Value 1,32\r\nTest Value 2,45");

            // Create FileData
            FileData fileData = new FileData("Test.csv", bytes);

            // Reads row 1, column 1 of the CSV with no worksheet argument; a non-null string is
            // the only expectation.
            string result = ExcelAndCSVSteps.GetValue(fileData, CsvFileType.Excel97_2003, 1, 1, false);

            FrameworkUnitTestAssertion.AssertNotNull(result, "GetValue result was null.");
            try
            {
                // Same read with a sixth argument naming worksheet 1. CSV data has no worksheets,
                // so a BusinessRuleException is expected.
                result = ExcelAndCSVSteps.GetValue(fileData, CsvFileType.Excel97_2003, 1, 1, false, 1);
            }
            catch (BusinessRuleException)
            {
                // Catching the expected exception is the passing path; any other exception type
                // escapes and fails the test.
                return; // yay
            }

            // Reached only when no exception was thrown, so this fails the test unconditionally.
            FrameworkUnitTestAssertion.AssertAlways("GetValue should have thrown an exception if used with CSV and worksheet number is shown.");
        }

        /// <summary>
        /// The fourth flag true drops the first CSV line from the output.
        /// </summary>
        public void ConvertCSVToExcelSkip()
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("Column 1, Column2\r\nTest Value 1,32\r\nTest Value 2,45");

            // Create FileData
            FileData fileData = new FileData("Test.csv", bytes);

            // Convert CSV to an Excel file
            FileData result = ExcelAndCSVSteps.ConvertCsvToExcel(fileData, CsvFileType.Excel2007, true, true, false);

            FrameworkUnitTestAssertion.AssertNotNull(result, "Expected the file to not be null");

            MemoryStream ms = new MemoryStream(result.Contents);
            ExcelFile ef = new ExcelFile();
            ef.LoadXlsx(ms, XlsxOptions.None);

            // Three input lines minus the skipped header gives 2 rows: row 0 is the line with 32
            // and row 1 the line with 45.
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows.Count == 2, "Expected 2 rows");
            // Rows[1].Cells[1] is now "45", one line later than in ConvertCSVToExcel, which
            // confirms the header row was dropped and not a data row.
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows[1].Cells[1].Value.Equals("45"), "Expected the value '45'");
        }

        /// <summary>
        /// Converts a stored xlsx sheet to CSV text and checks its exact size and a few characters,
        /// which ties the test to the contents of TestSheet.xlsx.
        /// </summary>
        public void ConvertExcelToCSV()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestSheet.xlsx");
            byte[] bytes = File.ReadAllBytes(rootDir);

            // Create FileData
            FileData fileData = new FileData("Test.xslx", bytes);

            // Convert Excel to an CSV file
            FileData result = ExcelAndCSVSteps.ConvertExcelToCsv(fileData, CsvFileType.Excel2007, true, false);

            FrameworkUnitTestAssertion.AssertNotNull(result, "File is null but should not be.");

            // ASCII decoding maps each byte to one char, so Length equals the byte count of the
            // produced CSV.
            string fileContents = System.Text.Encoding.ASCII.GetString(result.Contents);
            // The expected 147 covers every cell, separator and line break the converter writes
            // for this sheet.
            FrameworkUnitTestAssertion.Assert(fileContents.Length == 147, "Expected 147, but got {0}", fileContents.Length);
            // Spot-checks fixed positions instead of the whole text; a change to delimiters or
            // line endings shifts these offsets.
            FrameworkUnitTestAssertion.Assert(fileContents[10] == 'e', "Expected the letter e, but got {0}", fileContents[10]);
            FrameworkUnitTestAssertion.Assert(fileContents[140] == 'a', "Expected the letter a, but got {0}", fileContents[140]);
        }

        /// <summary>
        /// Same sheet converted with the skip flag on, so the first row is left out of the CSV.
        /// </summary>
        public void ConvertExcelToCSVSkip()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestSheet.xlsx");
            byte[] bytes = File.ReadAllBytes(rootDir);

            // Create FileData
            FileData fileData = new FileData("Test.xslx", bytes);

            // Convert Excel to an CSV file
            FileData result = ExcelAndCSVSteps.ConvertExcelToCsv(fileData, CsvFileType.Excel2007, true, true);

            FrameworkUnitTestAssertion.AssertNotNull(result, "File is null.  Should not be.");

            string fileContents = System.Text.Encoding.ASCII.GetString(result.Contents);
            // 101 characters against 147 without skipping means the dropped first row and its line
            // break took 46 characters.
            FrameworkUnitTestAssertion.Assert(101 == fileContents.Length, "Expected 101 but got {0}", fileContents.Length);
            // The 'a' found at position 140 in the full output is expected at 94 here, 46 earlier,
            // matching the length difference.
            FrameworkUnitTestAssertion.Assert(fileContents[94] == 'a', "Expected the letter a but got {0}", fileContents[94]);
        }

        /// <summary>
        /// Splits column 1 of a stored sheet on commas into at most three pieces, then checks the
        /// saved bytes.
        /// </summary>
        public void TrySplitColumn()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestColSplit.xlsx");
            byte[] bytes = File.ReadAllBytes(rootDir);

            // Create FileData
            FileData fileData = new FileData("Test.xslx", bytes);

            // split the column
            ExcelAndCSVSteps.SplitExcelColumn(fileData, CsvFileType.Excel2007, 1, ",", 3);
            // The GemBox reload below reads the raw Contents, so the split has to be written back
            // into those bytes first.
            ExcelAndCSVSteps.UpdateFileWithData(fileData, CsvFileType.Excel2007);

            // Only Contents is checked, because the split and update calls return nothing.
            FrameworkUnitTestAssertion.AssertNotNull(fileData.Contents, "file is null, should not be.");

            MemoryStream ms = new MemoryStream(fileData.Contents);
            ExcelFile ef = new ExcelFile();
            ef.LoadXlsx(ms, XlsxOptions.None);
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows.Count == 3, "Expected 3 rows.");
            // Pieces keep their surrounding text as split, so the fourth cell of row 1 is expected
            // to read "Value 4".
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows[1].Cells[3].Value.Equals("Value 4"), "Expected Value 4");
            // In row 2 the text in the third cell is expected to stay " Value 3, Value 4", leading
            // space and inner comma included, instead of being split further.
            FrameworkUnitTestAssertion.Assert(ef.Worksheets[0].Rows[2].Cells[2].Value.Equals(" Value 3, Value 4"), "Expected ' value 3, value 4'");

        }

        /// <summary>
        /// Reads the formula text of a cell instead of its computed value; a null last argument is
        /// accepted.
        /// </summary>
        public void TestGetFormula()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));


            // Row 6, column 4, with the same row and column convention as the other getters here.
            string formula = ExcelAndCSVSteps.GetFormulaValue(fileData, CsvFileType.Excel2007, 6, 4, null);
            // The expected string includes the leading '=', so the step returns the formula as
            // Excel shows it in the formula bar.
            FrameworkUnitTestAssertion.Assert(formula == "=A2*B1", "Expected formula: {0}", "=A2*B1");
        }

        /// <summary>
        /// Applies a red border on all four sides of one cell and reads back the top border color.
        /// </summary>
        public void TestSetBorders()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));


            // The four true flags are expected to switch on each side, which is why reading only
            // the top side is enough for the check.
            ExcelAndCSVStylingSteps.SetBorders(fileData, 6, 4, new DesignerColor() { ColorName = "Red" }, true, true, true, true, LineWeight.Medium, CsvFileType.Excel97_2003, CSVSeparator.Comma);

            // Compares ToArgb values because System.Drawing.Color equality also compares whether a
            // color is named; a red rebuilt from channel values is not equal to Color.Red, but its
            // ARGB int is.
            FrameworkUnitTestAssertion.Assert(ExcelUtility.GetBorderColor(fileData, 6, 4, GemBox.Spreadsheet.IndividualBorder.Top, CsvFileType.Excel97_2003, CSVSeparator.Comma).ToArgb() == System.Drawing.Color.Red.ToArgb(), "Expected " + System.Drawing.Color.Red.ToArgb() + " border color");
        }

        /// <summary>
        /// Replaces a value in column 1, saves the workbook to a temp file, and reads it back from
        /// disk to prove the change was stored.
        /// </summary>
        public void TestReplaceValueInColumn()
        {
            // Declared outside the try so the finally block can delete the temp file even when a
            // step or assert throws.
            FileInfo fi = null;
            try
            {
                string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
                var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

                // Column numbers start at 1; TestInvalidColumnNumber shows that 0 is rejected.
                ExcelAndCSVSteps.ReplaceValueInColumn(fileData, CsvFileType.Excel2007, 1, "old value", "new value");
                // Without this call Contents would still hold the original bytes and the file
                // written below would not show the replacement.
                ExcelAndCSVSteps.UpdateFileWithData(fileData, CsvFileType.Excel2007);
                // GetTempFileName creates an empty file on disk, so fi points to a real file from
                // here on and is deleted in finally.
                fi = new FileInfo(Path.GetTempFileName());
                FileUtilities.WriteFile(fi, fileData.Contents);

                // ReadFileData builds a fresh FileData from disk, so nothing cached on the edited
                // instance can influence the result.
                string result = ExcelUtility.GetValue<string>(FileData.ReadFileData(fi.FullName), CsvFileType.Excel2007, 0, 1, false);
                FrameworkUnitTestAssertion.Assert(result == "new value", "Expected new value in column");
            }
            finally
            {
                if (fi != null)
                    fi.Delete();                
            }
        }

        /// <summary>
        /// Replaces row 0 with a single value and reads it back through the same FileData.
        /// </summary>
        public void TestReplaceRow()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            // No UpdateFileWithData follows, because the check reads through ExcelUtility on this
            // same instance rather than through its raw bytes.
            ExcelAndCSVSteps.ReplaceRow(fileData, CsvFileType.Excel2007, 0, "new value");

            string result = ExcelUtility.GetValue<string>(fileData, CsvFileType.Excel2007, 0, 1, false);
            FrameworkUnitTestAssertion.Assert(result == "new value", "Expected 'new value' in row");
        }

        public void TestGetWorksheetCount()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            // TestExcel.xlsx is expected to hold exactly three sheets; the add and remove tests
            // below depend on that count.
            int count = ExcelAndCSVSteps.GetWorksheetCount(fileData, CsvFileType.Excel2007);
            FrameworkUnitTestAssertion.Assert(count == 3, "Expected " + 3 + " worksheet number");
        }

        public void TestGetWorksheetNameFromIndex()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            // Worksheet indices are zero-based, so index 1 is the second sheet, "Sheet2".
            string name = ExcelAndCSVSteps.GetWorksheetNameFromIndex(fileData, CsvFileType.Excel2007, 1);
            FrameworkUnitTestAssertion.Assert(name == "Sheet2", "Expected Sheet2 worksheet number");
        }

        public void TestGetWorksheetIndexFromName()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            // The inverse of the previous lookup; the two tests together pin "Sheet2" to index 1.
            int num = ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "Sheet2");
            FrameworkUnitTestAssertion.Assert(num == 1, "Expected " + 1 + " worksheet number");
        }

        /// <summary>
        /// Checks that deleting a row shifts the rows below it up by one.
        /// </summary>
        public void TestDeleteRow()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            // Before deletion the value "second" is in row 1, column 2.
            string result = ExcelUtility.GetValue<string>(fileData, CsvFileType.Excel2007, 1, 2, false);
            FrameworkUnitTestAssertion.Assert(result == "second", "Expected 'second' in row");

            // Deletes row 0. The last flag is false, and the check below reads the same FileData
            // without writing it back.
            ExcelAndCSVSteps.DeleteRow(fileData, CsvFileType.Excel2007, 0, false);
            // After the shift the same value is expected at row 0: 1 minus the one deleted row
            // above it.
            result = ExcelUtility.GetValue<string>(fileData, CsvFileType.Excel2007, 0, 2, false);
            FrameworkUnitTestAssertion.Assert(result == "second", "Expected 'second' in row");
        }

        /// <summary>
        /// Passes column 0 and expects the step to reject it with a message stating that columns
        /// start at 1.
        /// </summary>
        public void TestInvalidColumnNumber()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            try
            {
                ExcelAndCSVSteps.ReplaceValueInColumn(fileData, CsvFileType.Excel2007, 0, "old value", "new value");   
            }
            catch (Exception e)
            {
                // Compares the exact message text, so rewording the error in the step breaks this
                // test.
                FrameworkUnitTestAssertion.Assert(e.Message == "In excel files, the first column is 1.  0 is not an acceptable value.", "Expected an exception invalid column number");
            }
        }

        /// <summary>
        /// Reads and replaces one field in a single comma-separated line held as a string.
        /// </summary>
        public void TestGetAndSetInCsvRow()
        {
            string csv = "0x003D,0x00D1,Lockheed Martin Corp, i740 PCI";
            string val;

            // Field numbers start at 1, so 3 selects the third comma-separated value. The space
            // after the third comma stays in the fourth field.
            val = ExcelAndCSVSteps.GetValueInCsvRow(csv, 3);
            FrameworkUnitTestAssertion.Assert(val == "Lockheed Martin Corp", "Expected 'Lockheed Martin Corp' in the colum with number 2");

            // Strings are immutable, so the step returns a new line that has to be assigned back
            // before the second read.
            csv = ExcelAndCSVSteps.SetValueInCsvRow(csv, 3, "mx98715/25");
            val = ExcelAndCSVSteps.GetValueInCsvRow(csv, 3);
            FrameworkUnitTestAssertion.Assert(val == "mx98715/25", "Expected 'mx98715/25' in the colum with number 2");
        }

        /// <summary>
        /// Reads a number and a date from a workbook, overwrites both, saves the file, reloads it,
        /// and checks that the new values persisted.
        /// </summary>
        public void TestGetAndSetInExcel()
        {
            DateTime dateTimeForSetting = new DateTime(2015, 1, 14);
            decimal numberForSetting = 12.4m;
            DateTime dateTimeForSetting2 = new DateTime(2015, 1, 15);
            decimal numberForSetting2 = 10.8m;
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            decimal number;
            DateTime dateTime;
            // Row 10, column 2 is expected to hold the first decimal set above; the Excel2010 type
            // is used for every call in this test.
            number = ExcelAndCSVSteps.GetNumericValue(fileData, CsvFileType.Excel2010, 10, 2, false);
            FrameworkUnitTestAssertion.Assert(number == numberForSetting, "Got a wrong number value");

            // The row below holds a date cell that must equal the first DateTime exactly, time of
            // day included.
            dateTime = ExcelAndCSVSteps.GetDateTimeValue(fileData, CsvFileType.Excel2010, 11, 2, false);
            FrameworkUnitTestAssertion.Assert(dateTime == dateTimeForSetting, "Got a wrong date time value");

            ExcelAndCSVSteps.SetNumericValue(fileData, CsvFileType.Excel2010, 10, 2, numberForSetting2);
            ExcelAndCSVSteps.SetDateTimeValue(fileData, CsvFileType.Excel2010, 11, 2, dateTimeForSetting2);
            // Writes both edits into Contents. This test calls ExcelUtility for the write-back,
            // while the others call the ExcelAndCSVSteps method of the same name.
            ExcelUtility.UpdateFileWithData(fileData, CsvFileType.Excel2010);

            string fileName = Path.GetTempFileName();
            // Saving and reloading into a new FileData makes the second reads use only the stored
            // bytes.
            File.WriteAllBytes(fileName, fileData.Contents);
            try
            {
                // Replaces the local with a fresh instance so no in-memory state from the edits
                // carries over.
                fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(fileName));
                number = ExcelAndCSVSteps.GetNumericValue(fileData, CsvFileType.Excel2010, 10, 2, false);
                FrameworkUnitTestAssertion.Assert(number == numberForSetting2, "Got a wrong number value after setting");

                dateTime = ExcelAndCSVSteps.GetDateTimeValue(fileData, CsvFileType.Excel2010, 11, 2, false);
                FrameworkUnitTestAssertion.Assert(dateTime == dateTimeForSetting2, "Got a wrong date time value after setting");
            }
            finally
            {
                // The temp file is removed whether or not the asserts passed.
                File.Delete(fileName);
            }
        }

        /// <summary>
        /// Writes four values across row 21 starting at column 1 and reads them back from a saved
        /// copy.
        /// </summary>
        public void TestSetValuesInRow()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            string tmp = null;
            try
            {
                // Values fill consecutive columns: "o" in column 1, "l" in 2, "y" in 3 and "a" in
                // 4. Both trailing flags are off.
                ExcelAndCSVSteps.SetValuesInRow(fileData, CsvFileType.Excel2007, 21, 1, new string[] { "o", "l", "y", "a" }, false, false);
                ExcelAndCSVSteps.UpdateFileWithData(fileData, CsvFileType.Excel2007);
                tmp = Path.GetTempFileName();
                File.WriteAllBytes(tmp, fileData.Contents);

                fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(tmp));
                string result = string.Empty;
                // Columns 1 through 4, so the concatenation is "o"+"l"+"y"+"a" = "olya" when each
                // value landed in its column.
                for (int i = 1; i < 5; i++)
                {
                    result += ExcelUtility.GetValue<string>(fileData, CsvFileType.Excel2007, 21, i, false);
                }
                FrameworkUnitTestAssertion.Assert(result == "olya", "Expected 'olya' in row");
            }
            finally
            {
                if (tmp != null && File.Exists(rootDir))
                    File.Delete(tmp);
            }
        }

        /// <summary>
        /// Column counterpart of TestSetValuesInRow: the same four values are written down column 1
        /// from row 21.
        /// </summary>
        public void TestSetValuesInColumn()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            string tmp = null;
            try
            {
                // Values fill consecutive rows 21, 22, 23 and 24 of column 1.
                ExcelAndCSVSteps.SetValuesInColumn(fileData, CsvFileType.Excel2007, 21, 1, new string[] { "o", "l", "y", "a" }, false, false);
                ExcelAndCSVSteps.UpdateFileWithData(fileData, CsvFileType.Excel2007);
                tmp = Path.GetTempFileName();
                File.WriteAllBytes(tmp, fileData.Contents);

                fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(tmp));
                string result = string.Empty;
                // The row offset i runs from 0 to 3, so reads cover rows 21 to 24 and rebuild
                // "olya" in order.
                for (int i = 0; i < 4; i++)
                {
                    result += ExcelUtility.GetValue<string>(fileData, CsvFileType.Excel2007, 21 + i, 1, false);
                }
                FrameworkUnitTestAssertion.Assert(result == "olya", "Expected 'olya' in row");
            }
            finally
            {
                if (tmp != null && File.Exists(rootDir))
                    File.Delete(tmp);
            }
        }

        /// <summary>
        /// Runs a stored flow that loops over CSV rows and sums the third field into TotalAge.
        /// </summary>
        public void TestForeachCsvRowCommas()
        {
            // Four lines with no header; the third fields are 7, 2, 0 and 1, so the expected total
            // is 10.
            string csvString = "Heath,Annabelle,7,Dog\r\nAaron,Fido,2,Cat\r\nCatface,Linda,0,Dog\r\nPat,Goldie,1,Fish";
            string flowId = "74861cc9-0205-11e8-b35f-3c970e3ecc53";
            // The file name and bytes reach the flow through the "CsvFile" input pair.
            FileData csvFile = new FileData("commas.csv", System.Text.Encoding.UTF8.GetBytes(csvString));

            FlowCompletedInstruction ins = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId, new[] {
                new DataPair("CsvFile", csvFile),
            });

            // Single throws unless exactly one output is named TotalAge, so a missing or
            // duplicated output fails here.
            DataPair resultPair = ins.ResultData.Single(p => p.Name == "TotalAge");
            // The cast unboxes, so the flow must return a decimal; an int 10 would throw instead
            // of comparing.
            FrameworkUnitTestAssertion.Assert(10m == (decimal)resultPair.OutputValue, "Expected 10 but got {0}", resultPair.OutputValue);
        }

        /// <summary>
        /// Same data and expected total as the comma test, but with '|' as the separator and a
        /// different stored flow.
        /// </summary>
        public void TestForeachCsvRowPipes()
        {
            // Only the delimiter differs from the comma data, so a total of 10 shows the flow
            // split on pipes.
            string csvString = "Heath|Annabelle|7|Dog\r\nAaron|Fido|2|Cat\r\nCatface|Linda|0|Dog\r\nPat|Goldie|1|Fish";
            string flowId = "3777eac6-02a9-11e8-861d-9cb6d0d53f40";
            FileData csvFile = new FileData("pipes.csv", System.Text.Encoding.UTF8.GetBytes(csvString));

            FlowCompletedInstruction ins = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId, new[] {
                new DataPair("CsvFile", csvFile),
            });

            DataPair resultPair = ins.ResultData.Single(p => p.Name == "TotalAge");
            FrameworkUnitTestAssertion.Assert(10m == (decimal)resultPair.OutputValue, "Expected 10 but got {0}", resultPair.OutputValue);
        }
        /// <summary>
        /// Runs a stored flow that turns CSV date columns into lists and checks two of its outputs
        /// against the same expected dates.
        /// </summary>
        public void TestConvertCSVToList()
        {
            string flowId = "ba97d8e4-f320-11e8-8c71-0800270eb7c4";              
            
            // The flow needs no inputs; the cast assumes it completes synchronously.
            FlowCompletedInstruction flowInstruction = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId,null);
            // FirstOrDefault yields null if the output name is absent, and the OutputValue access
            // below would then throw.
            DataPair csvArrayToListSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "CSV_TO_LIST_OUTPUT");

            DateTime[] listOutput = (DateTime[])csvArrayToListSuccessOutput.OutputValue;
            AssertConvertedCSVToListOrObjectValue(listOutput);

            // This output comes from CSV data with an empty date. In a list of non-nullable
            // DateTime it is expected to become DateTime.MinValue, so the same helper applies.
            DataPair csvEmptyToListSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "DateTimeOrNullList_OUTPUTS");
            
            DateTime[] nullableOutput = (DateTime[])csvEmptyToListSuccessOutput.OutputValue;
            AssertConvertedCSVToListOrObjectValue(nullableOutput);

        }

        /// <summary>
        /// Same flow as TestConvertCSVToList, this time reading its object outputs, where an empty
        /// date is expected to stay null.
        /// </summary>
        public void TestConvertCSVToObject()
        {
            string flowId = "ba97d8e4-f320-11e8-8c71-0800270eb7c4";

            FlowCompletedInstruction flowInstruction = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId, null);                       
          
            DataPair csvArrayToObjectSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "CSV_TO_OBJECT_OUTPUT");

            // Object output with no empty value still carries DateTime values, so the list helper
            // is reused.
            DateTime[] objectOutput = (DateTime[])csvArrayToObjectSuccessOutput.OutputValue;
            AssertConvertedCSVToListOrObjectValue(objectOutput);

            DataPair csvEmptyToObjectSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "DateTimeOrNullObject_OUTPUTS");
                     
            object[] emptyObjectOutput = (object[])csvEmptyToObjectSuccessOutput.OutputValue;

            // Each object's DateOfBirth is read by property name and cast to DateTime?, so a null
            // field stays null instead of failing.
            DateTime?[] nullableDateTimeOutputs = emptyObjectOutput.Select(s => (DateTime?)DataUtilities.GetValue(s, "DateOfBirth")).ToArray();

            string Culture = "en-US";

            // Unlike the list case, the first expected entry is null instead of DateTime.MinValue.
            DateTime?[] expectedEmptyOutput = new DateTime?[] { null, new DateTime(2018, 12, 21, 0, 0, 0), new DateTime(2018, 6, 23, 0, 0, 0), new DateTime(2018, 2, 11, 0, 0, 0) };

            // Both sides are formatted with the en-US culture so the string comparison does not
            // depend on the machine's culture; nulls stay null.
            IEnumerable<string> expectedDateStringValues = expectedEmptyOutput.Select(date => date != null ? date.GetValueOrDefault().ToString(new System.Globalization.CultureInfo(Culture)):null);

            IEnumerable<string> actualNullableOutput = nullableDateTimeOutputs.Select(date => date != null ? date.GetValueOrDefault().ToString(new System.Globalization.CultureInfo(Culture)) : null);

            // Except yields the expected strings missing from the actual ones; an empty result
            // means every expected value was found.
            var result = expectedDateStringValues.Except(actualNullableOutput);
            FrameworkUnitTestAssertion.Assert(result.Count() == 0, "Step output value does not matched. Expected " + string.Join(", ", expectedDateStringValues) + " and Actual " + string.Join(", ", nullableDateTimeOutputs));            
            
        }

        /// <summary>
        /// Checks how empty CSV fields come out when converted to lists of non-nullable ints and
        /// bools.
        /// </summary>
        public void TestCSVToListWithNullableFields()
        {
            string flowId = "ca16477c-167b-11ea-9ed1-902b34b80ee3";

            FlowCompletedInstruction flowInstruction = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId, null);

            DataPair csvArrayToOutputSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "CSVToList_OUTPUTS");

            // The empty field in the first record is expected to become 0 in an int list.
            int[] integerOutput = (int[])csvArrayToOutputSuccessOutput.OutputValue;

            int[] intExpectedOutput = new int[] { 0, 22, 32, 54 };

            var intDiff = intExpectedOutput.Except(integerOutput);
            FrameworkUnitTestAssertion.Assert(intDiff.Count() == 0, "Step output value does not matched. Expected " + string.Join(", ", intExpectedOutput) + " and Actual " + string.Join(", ", integerOutput));

            string dateFlowId = "f0b8a44a-1681-11ea-9ed1-902b34b80ee3";

            FlowCompletedInstruction flowInstruction2 = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(dateFlowId, null);           

            // The second flow converts a boolean column; its output also has the name
            // CSVToList_OUTPUTS.
            bool[] booleanArrayOutput = (bool[])flowInstruction2.ResultData.FirstOrDefault(p => p.Name == "CSVToList_OUTPUTS").OutputValue;        

            // The empty field is expected to become false, the default of bool, followed by the
            // record values false, false, true.
            bool[] dateExpectedOutput = new bool[] { false, false, false, true };

            var dateDiff = dateExpectedOutput.Except(booleanArrayOutput);
            FrameworkUnitTestAssertion.Assert(dateDiff.Count() == 0, "Step output value does not matched. Expected " + string.Join(", ", dateExpectedOutput) + " and Actual " + string.Join(", ", booleanArrayOutput));
        }

        /// <summary>
        /// Same two flows as the previous test, reading the object outputs, where empty fields are
        /// expected to stay null.
        /// </summary>
        public void TestCSVToObjectWithNullableFields()
        {
            string flowId = "ca16477c-167b-11ea-9ed1-902b34b80ee3";

            FlowCompletedInstruction flowInstruction = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(flowId, null);

            DataPair csvArrayToObjectSuccessOutput = flowInstruction.ResultData.FirstOrDefault(p => p.Name == "CSVToObject_OUTPUTS");

            var objectOutput = (object[])csvArrayToObjectSuccessOutput.OutputValue;

            // Age is read by property name and cast to int?, so a missing value comes through as
            // null.
            int?[] intActualOutput = objectOutput.Select(s=>(int?)DataUtilities.GetValue(s,"Age")).ToArray();
            // Compared with the list test, 0 in the first slot is replaced by null.
            int?[] intExpectedOutput = new int?[] { null, 22, 32, 54 };

            var intDiff = intExpectedOutput.Except(intActualOutput);
            FrameworkUnitTestAssertion.Assert(intDiff.Count() == 0, "Step output value does not matched. Expected " + string.Join(", ", intExpectedOutput) + " and Actual " + string.Join(", ", intActualOutput));

            string dateFlowId = "f0b8a44a-1681-11ea-9ed1-902b34b80ee3";

            FlowCompletedInstruction flowInstruction2 = (FlowCompletedInstruction)FlowEngine.StartSyncFlow(dateFlowId, null);

            var dateObjectOutput = (object[])flowInstruction2.ResultData.FirstOrDefault(p => p.Name == "CSVToObject_OUTPUTS").OutputValue;

            // IsMarried is read the same way as bool?; the first record's empty value is expected
            // to be null.
            bool?[] dateActualOutput = dateObjectOutput.Select(s => (bool?)DataUtilities.GetValue(s, "IsMarried")).ToArray();
            bool?[] dateExpectedOutput = new bool?[] { null, false, false, true };

            var dateDiff = dateExpectedOutput.Except(dateActualOutput);
            FrameworkUnitTestAssertion.Assert(dateDiff.Count() == 0, "Step output value does not matched. Expected " + string.Join(", ", dateExpectedOutput) + " and Actual " + string.Join(", ", dateActualOutput));
        }

        /// <summary>
        /// Shared check for the DateTime list outputs: formats expected and actual dates as en-US
        /// strings and asserts that none of the expected strings is missing.
        /// </summary>
        private void AssertConvertedCSVToListOrObjectValue(DateTime[] actualOutput) {

            string Culture = "en-US";

            // The first entry is DateTime.MinValue, the form an empty CSV date takes in a
            // non-nullable list.
            DateTime[] expectedOutput = new DateTime[] { new DateTime(1, 1, 1, 0, 0, 0), new DateTime(2018, 12, 21, 0, 0, 0), new DateTime(2018, 6, 23, 0, 0, 0), new DateTime(2018, 2, 11, 0, 0, 0) };

            IEnumerable<string> expectedDateStringValues = expectedOutput.Select(date => date.ToString(new System.Globalization.CultureInfo(Culture)));

            IEnumerable<string> actualOutputResult = actualOutput.Select(date => date.ToString(new System.Globalization.CultureInfo(Culture)));

            var result = expectedDateStringValues.Except(actualOutputResult);

            bool resultValue = result.Count() == 0;

            // The failure message lists the expected strings and the raw actual values so a
            // mismatch can be read directly.
            FrameworkUnitTestAssertion.Assert(resultValue, "Step output value does not matched. Expected " + string.Join(", ", expectedDateStringValues) + " and Actual " + string.Join(", ", actualOutput));
        }

        /// <summary>
        /// Adding a sheet without an index appends it after the existing three sheets.
        /// </summary>
        public void TestAddWorksheet()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            ExcelAndCSVSteps.AddWorkSheet(fileData, CsvFileType.Excel2007, "NewSheet");
            // Three sheets plus one gives 4; the new sheet takes index 3, the last zero-based
            // position.
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetCount(fileData, CsvFileType.Excel2007) == 4, "Count was expected to be 4 after add");
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "NewSheet") == 3, "Index was expected to be 3");
        }

        /// <summary>
        /// Adding at index 1 inserts the new sheet before the current second sheet.
        /// </summary>
        public void TestAddWorksheetAtIndex()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            ExcelAndCSVSteps.AddWorkSheet(fileData, CsvFileType.Excel2007, "NewSheet", 1);
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetCount(fileData, CsvFileType.Excel2007) == 4, "Count was expected to be 4 after add");
            // Both lookups are checked so the inserted sheet is confirmed at position 1 by name
            // and by index.
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "NewSheet") == 1, "Index was expected to be 1");
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetNameFromIndex(fileData, CsvFileType.Excel2007, 1) == "NewSheet", "Index 1 expected to be NewSheet");
        }

        /// <summary>
        /// Removing a sheet by name shifts the sheets after it down by one.
        /// </summary>
        public void TestRemoveWorksheetByName()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            ExcelAndCSVSteps.RemoveWorksheetByName(fileData, CsvFileType.Excel2007, "Sheet2");
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetCount(fileData, CsvFileType.Excel2007) == 2, "Count was expected to be 2 after remove");
            // Sheet3 moves from index 2 to 1 once Sheet2 is removed.
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "Sheet3") == 1, "Index was expected to be 1");
            // A name that is not in the workbook returns -1 instead of throwing.
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "Sheet2") == -1, "Index was expected to be -1");
        }

        /// <summary>
        /// Removing index 0 drops the first sheet, so every later sheet moves down one place.
        /// </summary>
        public void TestRemoveWorksheetByIndex()
        {
            string rootDir = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestExcel.xlsx");
            var fileData = new FileData("TestExcel.xlsx", File.ReadAllBytes(rootDir));

            ExcelAndCSVSteps.RemoveWorksheetByIndex(fileData, CsvFileType.Excel2007, 0);
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetCount(fileData, CsvFileType.Excel2007) == 2, "Count was expected to be 2 after remove");
            // Sheet2 moves from index 1 to 0, and the removed Sheet1 returns -1 below.
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "Sheet2") == 0, "Index was expected to be 0");
            FrameworkUnitTestAssertion.Assert(ExcelAndCSVSteps.GetWorksheetIndexFromName(fileData, CsvFileType.Excel2007, "Sheet1") == -1, "Index was expected to be -1");
        }
    }
}
