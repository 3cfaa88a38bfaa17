/*
 * Checks how CSVDataSource turns raw bytes into report fields and a DataTable, covering
 * separators, header rows, Excel input and line breaks. Each test builds a source from bytes in
 * memory or read from disk, reads ReportFields first, then calls GetData and spot-checks cell
 * values.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow.CoreSteps.CSV;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Data;
using System.Text;
using System.IO;
using TorveNor.ServiceLayer.Settings;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public class CsvDataSourceTests: IUnitTest
    {
        /// <summary>
        /// Without FirstRowIsFieldNames, columns are named Field1, Field2 and Field3 by position.
        /// The four lines end in a trailing CRLF, and the test expects exactly 4 rows even though
        /// IgnoreEmptyRows is false.
        /// </summary>
        public void TestBasicCsvSource()
        {
            var inputStr = "a,b,c\r\nd,e,f\r\ng,h,i\r\nj,k,l\r\n";
            var src = new CSVDataSource
            {
                DataFormat = CsvFileType.UnicodeTXT,
                FirstRowIsFieldNames = false,
                IgnoreEmptyRows = false,
                Separator = CSVSeparator.COMMA,
                Data = new FileData("csv.csv", Encoding.UTF8.GetBytes(inputStr))
            };

            // ReportFields is read before GetData, so the column schema must come from Data alone.
            FrameworkUnitTestAssertion.Assert(src.ReportFields.Length == 3, $"Expected 3 columns instead of {src.ReportFields.Length}");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[0].Name == "Field1", "First column expected to have name 'Field1'");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[1].Name == "Field2", "Second column expected to have name 'Field2'");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[2].Name == "Field3", "Third column expected to have name 'Field3'");

            // GetData is called with two null arguments, and these tests depend on that working.
            DataTable dt = src.GetData(null, null);

            FrameworkUnitTestAssertion.Assert(dt.Rows.Count == 4, "Expected 4 rows");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray.Length == 3, "Expected 3 columns in data table row 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray.Length == 3, "Expected 3 columns in data table row 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[2].ItemArray.Length == 3, "Expected 3 columns in data table row 2");
            FrameworkUnitTestAssertion.Assert(dt.Rows[3].ItemArray.Length == 3, "Expected 3 columns in data table row 3");
            // The rows are a/b/c, d/e/f, g/h/i and j/k/l, so row 2 column 1 is "h" and row 3
            // column 2 is "l".
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray[0].ToString() == "a", "Expected value 'a' in row 0 column 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[2].ItemArray[1].ToString() == "h", "Expected value 'h' in row 2 column 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[3].ItemArray[2].ToString() == "l", "Expected value 'l' in row 3 column 2");
        }

        public void TestCsvSourceSeparators()
        {
            // The last line has no line break, and it must still count as a second row.
            var inputStr = "a\tb\tc\r\nd\te\tf";
            var src = new CSVDataSource
            {
                DataFormat = CsvFileType.UnicodeTXT,
                FirstRowIsFieldNames = false,
                IgnoreEmptyRows = false,
                Separator = CSVSeparator.TAB,
                Data = new FileData("csv.csv", Encoding.UTF8.GetBytes(inputStr))
            };

            FrameworkUnitTestAssertion.Assert(src.ReportFields.Length == 3, $"Expected 3 columns instead of {src.ReportFields.Length}");

            DataTable dt = src.GetData(null, null);

            FrameworkUnitTestAssertion.Assert(dt.Rows.Count == 2, "Expected 2 rows");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray.Length == 3, "Expected 3 columns in data table row 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray.Length == 3, "Expected 3 columns in data table row 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray[0].ToString() == "a", "Expected value 'a' in row 0 column 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray[1].ToString() == "e", "Expected value 'e' in row 1 column 1");
        }

        /// <summary>
        /// With FirstRowIsFieldNames set, "a,b,c" becomes the field names and is left out of the
        /// data. Four lines minus the header gives 3 rows, so row 1 is g/h/i and row 2 column 2 is
        /// "l".
        /// </summary>
        public void TestCsvSourceFirstRowNames()
        {
            var inputStr = "a,b,c\r\nd,e,f\r\ng,h,i\r\nj,k,l\r\n";
            var src = new CSVDataSource
            {
                DataFormat = CsvFileType.UnicodeTXT,
                FirstRowIsFieldNames = true,
                IgnoreEmptyRows = false,
                Separator = CSVSeparator.COMMA,
                Data = new FileData("csv.csv", Encoding.UTF8.GetBytes(inputStr))
            };

            FrameworkUnitTestAssertion.Assert(src.ReportFields.Length == 3, $"Expected 3 columns instead of {src.ReportFields.Length}");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[0].Name == "a", "First column expected to have name 'a'");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[1].Name == "b", "Second column expected to have name 'b'");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[2].Name == "c", "Third column expected to have name 'c'");

            DataTable dt = src.GetData(null, null);

            FrameworkUnitTestAssertion.Assert(dt.Rows.Count == 3, "Expected 3 rows");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray[1].ToString() == "h", "Expected value 'h' in row 1 column 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[2].ItemArray[2].ToString() == "l", "Expected value 'l' in row 2 column 2");
        }

        public void TestCsvSourceFromExcel()
        {
            // The workbook is found by going up two folders from InstanceSettings.BaseDirectory.
            // If the file is not there, File.ReadAllBytes throws and the test fails before any
            // assertion runs.
            var testResourcesPath = Path.Combine(InstanceSettings.BaseDirectory, "..\\..\\modules\\Decisions.UnitTests\\Resources", "TestColSplit.xlsx");
            var file = File.ReadAllBytes(testResourcesPath);
            FileData data = new FileData("Test.xlsx", file);
            // With the Excel format, the expected cell "Value 1, Value 2, Value 3" stays whole
            // even though Separator is COMMA, so commas inside a cell do not split it.
            var src = new CSVDataSource
            {
                DataFormat = CsvFileType.Excel,
                FirstRowIsFieldNames = true,
                IgnoreEmptyRows = false,
                Separator = CSVSeparator.COMMA,
                Data = data
            };

            FrameworkUnitTestAssertion.Assert(src.ReportFields.Length == 2, $"Expected 2 columns instead of {src.ReportFields.Length}");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[0].Name == "Test Column 1", "First column expected to have name 'Test Column 1'");
            FrameworkUnitTestAssertion.Assert(src.ReportFields[1].Name == "Test Column 2", "Second column expected to have name 'Test Column 2'");

            DataTable dt = src.GetData(null, null);

            FrameworkUnitTestAssertion.Assert(dt.Rows.Count == 2, "Expected 2 rows");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray.Length == 2, "Expected 2 columns in data table row 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray.Length == 2, "Expected 2 columns in data table row 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray[0].ToString() == "Value 1, Value 2, Value 3", "Expected value 'Value 1, Value 2, Value 3' in row 0 column 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray[1].ToString() == "Value 5", "Expected value 'Value 5' in row 1 column 1");
        }

        public void TestCsvSourceNewlines()
        {
            // The quoted field keeps its embedded CRLF, CR and LF. Outside quotes, CRLF, LF and a
            // lone CR each end a record, giving 4 rows: val1/quoted, val3/val4, val5/val6 and
            // val7/val8. That is why row 2 column 1 is "val6".
            var inputStr = "val1,\"val2 is quoted with \r\n newlines \r inside \n .\"\r\nval3,val4\nval5,val6\rval7,val8";
            var src = new CSVDataSource
            {
                DataFormat = CsvFileType.UnicodeTXT,
                FirstRowIsFieldNames = false,
                IgnoreEmptyRows = false,
                Separator = CSVSeparator.COMMA,
                Data = new FileData("csv.csv", Encoding.UTF8.GetBytes(inputStr))
            };

            FrameworkUnitTestAssertion.Assert(src.ReportFields.Length == 2, $"Expected 2 columns instead of {src.ReportFields.Length}");

            DataTable dt = src.GetData(null, null);

            FrameworkUnitTestAssertion.Assert(dt.Rows.Count == 4, "Expected 4 rows");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray.Length == 2, "Expected 2 columns in data table row 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[1].ItemArray.Length == 2, "Expected 2 columns in data table row 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[2].ItemArray.Length == 2, "Expected 2 columns in data table row 2");
            FrameworkUnitTestAssertion.Assert(dt.Rows[3].ItemArray.Length == 2, "Expected 2 columns in data table row 3");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray[0].ToString() == "val1", "Expected value 'val1' in row 0 column 0");
            FrameworkUnitTestAssertion.Assert(dt.Rows[0].ItemArray[1].ToString() == "val2 is quoted with \r\n newlines \r inside \n .", "Expected value with newlines in row 0 column 1");
            FrameworkUnitTestAssertion.Assert(dt.Rows[2].ItemArray[1].ToString() == "val6", "Expected value 'val6' in row 2 column 1");
        }
    }
}
