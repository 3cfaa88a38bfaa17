/*
 * Exercises the CSV and Excel import steps by building each step with its properties, putting a
 * FileData under the "File Data" input of a StepStartData, calling Run, and then checking the
 * "Imported Data" array, the "Errors" array or the ResultPath outcome name. For the fixed-column
 * step, the tests read Mapping only after NumberOfColumns and OutputDataType are set, expect one
 * entry per column, and then name each entry after a SimpleKeyValuePair property. The by-name step
 * finds columns by header text, and the dynamic step receives its mapping as a runtime input.
 * Several tests rerun one step with the same input while switching an ErrorHandling property, so
 * each mode is checked against identical data. Tests expecting an exception end by returning from
 * their catch block; falling through reaches AssertAlways. The last test instead starts a stored
 * flow and compares nullable values read by property name.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.CoreSteps.CSV;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Settings;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
    /// <summary>
    /// Groups the tests under the "Flow Steps" category; the class has no fields, and each method
    /// builds its own step and input, so no state carries from one test to another.
    /// </summary>
    [FrameworkUnitTestCategory("Flow Steps")]
    public class ImportCsvStepTests : IUnitTest
    {
        public void TestBasicCsv()
        {
            // Three CRLF-separated lines of two comma-separated values, with no header line and no
            // trailing line break; the expected count of 3 below shows every line is imported as a
            // data row.
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            // Exception is chosen for all three error kinds, so any column-count or conversion
            // problem makes Run throw here rather than return an error outcome.
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            // Mapping is read after the initializer has set NumberOfColumns to 2, and the test
            // expects exactly that many entries; entry order follows column order, so index 0
            // receives the first value of each line.
            ColumnMapping[] mapping = step.Mapping;
            FrameworkUnitTestAssertion.AssertNotNull(mapping, "Mapping should not be null");
            FrameworkUnitTestAssertion.Assert(mapping.Length == 2, "Mapping length expected to be 2");
            // Each entry's Name has to match a property of SimpleKeyValuePair;
            // TestUndefinedMapping shows that leaving names unset turns the rows into conversion
            // errors.
            mapping[0].Name = "Key";
            mapping[1].Name = "Value";

            StepStartData stepInputData = new StepStartData();
            // The text is encoded as UTF-8 bytes because FileData carries raw bytes; the step
            // looks for it under the exact key "File Data".
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            ResultData results = step.Run(stepInputData);
            // The as cast yields null if "Imported Data" is missing or is not an array, which the
            // following null assertion reports.
            Array resultsArray = results["Imported Data"] as Array;
            FrameworkUnitTestAssertion.AssertNotNull(resultsArray, "Output row array should not be null");
            // Three input lines give three rows in file order: A,B then C,D then E,F.
            FrameworkUnitTestAssertion.Assert(resultsArray.Length == 3, $"Expected 3 rows in output, got {resultsArray.Length}");

            FrameworkUnitTestAssertion.Assert(resultsArray.GetValue(0) is SimpleKeyValuePair, "First output row expected to be SimpleKeyValuePair");
            SimpleKeyValuePair firstRowResult = resultsArray.GetValue(0) as SimpleKeyValuePair;

            // Key and Value come from the first and second values of line one, A and B, following
            // the mapping's index order.
            FrameworkUnitTestAssertion.Assert(firstRowResult.Key == "A", "First column in first row expected to be 'A'");
            FrameworkUnitTestAssertion.Assert(firstRowResult.Value == "B", "Second column in first row expected to be 'B'");
        }

        /// <summary>
        /// Runs the same two-column import on an Excel workbook; no Delimiter is set here, unlike
        /// the text tests.
        /// </summary>
        public void TestBasicExcel()
        {
            // The workbook path is built from InstanceSettings.BaseDirectory and a relative
            // resources folder, so the test depends on that folder layout; File.ReadAllBytes
            // throws if the file is absent.
            string path = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestColSplit.xlsx");
            byte[] fileData = File.ReadAllBytes(path);
            FileData excelFile = new FileData("Test.xlsx", fileData);

            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.ExcelFile,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            ColumnMapping[] mapping = step.Mapping;
            FrameworkUnitTestAssertion.AssertNotNull(mapping, "Mapping should not be null");
            FrameworkUnitTestAssertion.Assert(mapping.Length == 2, "Mapping length expected to be 2");
            mapping[0].Name = "Key";
            mapping[1].Name = "Value";

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = excelFile;

            // The same "File Data" input key and "Imported Data" output key are used as for text
            // files, so only InputFileType and the bytes differ from TestBasicCsv.
            ResultData results = step.Run(stepInputData);
            Array resultsArray = results["Imported Data"] as Array;
            FrameworkUnitTestAssertion.AssertNotNull(resultsArray, "Output row array should not be null");
            FrameworkUnitTestAssertion.Assert(resultsArray.Length == 3, $"Expected 3 rows in output, got {resultsArray.Length}");

            FrameworkUnitTestAssertion.Assert(resultsArray.GetValue(0) is SimpleKeyValuePair, "First output row expected to be SimpleKeyValuePair");
            SimpleKeyValuePair firstRowResult = resultsArray.GetValue(0) as SimpleKeyValuePair;

            FrameworkUnitTestAssertion.Assert(firstRowResult.Key == "Test Column 1", "First column in first row expected to be 'Test Column 1'");
            FrameworkUnitTestAssertion.Assert(firstRowResult.Value == "Test Column 2", "Second column in first row expected to be 'Test Column 2'");
        }

        /// <summary>
        /// Checks that StartOnRow counts from 1: with StartOnRow = 3, A,B (row 1) and C,D (row 2)
        /// are skipped and only E,F (row 3) is imported, giving one row with Key E and Value F.
        /// </summary>
        public void TestStartingRow()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false,
                StartOnRow = 3
            };
            // Mapping length is not asserted here; the two entries are relied on as in
            // TestBasicCsv, and indexing would throw if they were missing.
            ColumnMapping[] mapping = step.Mapping;
            mapping[0].Name = "Key";
            mapping[1].Name = "Value";

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            ResultData results = step.Run(stepInputData);
            Array resultsArray = results["Imported Data"] as Array;
            FrameworkUnitTestAssertion.AssertNotNull(resultsArray, "Output row array should not be null");
            FrameworkUnitTestAssertion.Assert(resultsArray.Length == 1, $"Expected 1 rows in output, got {resultsArray.Length}");

            FrameworkUnitTestAssertion.Assert(resultsArray.GetValue(0) is SimpleKeyValuePair, "First output row expected to be SimpleKeyValuePair");
            SimpleKeyValuePair firstRowResult = resultsArray.GetValue(0) as SimpleKeyValuePair;

            FrameworkUnitTestAssertion.Assert(firstRowResult.Key == "E", "First column in first row expected to be 'E'");
            FrameworkUnitTestAssertion.Assert(firstRowResult.Value == "F", "Second column in first row expected to be 'F'");
        }

        /// <summary>
        /// Checks three bad inputs in sequence, reusing one step and one StepStartData: an empty
        /// byte array, a null file value, and a Word document given an .xlsx name.
        /// </summary>
        public void TestMissingOrInvalidFile()
        {
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.ExcelFile,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            ColumnMapping[] mapping = step.Mapping;
            mapping[0].Name = "Key";
            mapping[1].Name = "Value";

            StepStartData stepInputData = new StepStartData();
            // Zero bytes are expected to end on the "Bad Format" outcome rather than throw.
            stepInputData.Data["File Data"] = new FileData("empty", new byte[0]);

            ResultData results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Bad Format", "Expected 'bad format' outcome");

            // Setting the value to null, rather than removing the key, is expected to make Run
            // throw with the exact message "'File Data' is null"; if Run returns instead, control
            // skips the catch and reaches the AssertAlways at the end.
            stepInputData.Data["File Data"] = null;
            try
            {
                results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message == "'File Data' is null", "Expected 'file data is null' exception");

                // The remaining case runs inside the catch, so it happens only after the null case
                // has thrown; the bytes are a .docx file, but the name says .xlsx, so the name
                // does not match the content.
                string path = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestTokenReplace.docx");
                byte[] fileData = File.ReadAllBytes(path);
                FileData excelFile = new FileData("Test.xlsx", fileData);
                stepInputData.Data["File Data"] = excelFile;

                try
                {
                    // Only the catch's return ends the test without reaching an AssertAlways; if
                    // Run returns, the ResultPath check runs and control then continues to the
                    // AssertAlways after this try.
                    results = step.Run(stepInputData);
                    FrameworkUnitTestAssertion.Assert(results.ResultPath == "Bad Format", "Expected 'bad format' outcome");
                }
                catch (Exception ex2)
                {
                    // Contains is used so that any text around the phrase "XLS/XLSX
                    // incompatibility or missing file" does not affect the check.
                    FrameworkUnitTestAssertion.Assert(ex2.Message.Contains("XLS/XLSX incompatibility or missing file"), "Expected 'incompatible or missing' exception");
                    return;
                }

                FrameworkUnitTestAssertion.AssertAlways("Expected exception for docx file data");
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected exception for null file data");
        }

        /// <summary>
        /// Each line has two values but NumberOfColumns is 1, so every row has one column too many;
        /// the same step and input are run with ExtraColumnsError set to OutcomePath, then
        /// ReportInOutput, then Exception.
        /// </summary>
        public void TestExtraColumns()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 1,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.OutcomePath,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            // Only entry 0 is named, matching NumberOfColumns = 1.
            ColumnMapping[] mapping = step.Mapping;
            mapping[0].Name = "Key";

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            // With OutcomePath, Run returns normally and the outcome name carries the error
            // instead of an exception.
            ResultData results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Extra Columns Error", "Expected 'Extra Columns Error' outcome");

            // ReportInOutput is expected to finish on "Done With Errors" and put its messages in a
            // string[] under "Errors"; Any with Contains passes if at least one message mentions
            // the column count.
            step.ExtraColumnsError = ImportCsvStep.ErrorHandling.ReportInOutput;
            results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Done With Errors", "Expected 'Done With Errors' outcome");
            string[] errors = results["Errors"] as string[];
            FrameworkUnitTestAssertion.AssertNotNull(errors, "Expected string array for Errors output");
            FrameworkUnitTestAssertion.Assert(errors.Any(error => error.Contains("Invalid number of columns")), "Expected 'invalid number of columns' error in list");

            // Exception mode has to throw; the return in the catch ends the test, so reaching the
            // AssertAlways means Run returned normally.
            step.ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception;
            try
            {
                results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid number of columns"), "Expected 'invalid number of columns' exception, got " + ex.Message);
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected 'invalid number of columns' exception");
        }

        /// <summary>
        /// Mirrors TestExtraColumns with NumberOfColumns = 3 against two-value lines, so every row
        /// is one column short. The modes are cycled through LessColumnsError, and the expected
        /// message is the same "Invalid number of columns" text used for extra columns.
        /// </summary>
        public void TestFewerColumns()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 3,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.OutcomePath,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            // Entry 2 is left unnamed, yet the expected outcomes are the column-count ones, with
            // ConvertError staying Exception throughout.
            ColumnMapping[] mapping = step.Mapping;
            mapping[0].Name = "Key";
            mapping[1].Name = "Value";

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            ResultData results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Less Columns Error", "Expected 'Less Columns Error' outcome");

            step.LessColumnsError = ImportCsvStep.ErrorHandling.ReportInOutput;
            results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Done With Errors", "Expected 'Done With Errors' outcome");
            string[] errors = results["Errors"] as string[];
            FrameworkUnitTestAssertion.AssertNotNull(errors, "Expected string array for Errors output");
            FrameworkUnitTestAssertion.Assert(errors.Any(error => error.Contains("Invalid number of columns")), "Expected 'invalid number of columns' error in list");

            step.LessColumnsError = ImportCsvStep.ErrorHandling.Exception;
            try
            {
                results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid number of columns"), "Expected 'invalid number of columns' exception, got " + ex.Message);
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected 'invalid number of columns' exception");
        }

        /// <summary>
        /// Clearing Mapping is expected to make Run throw "Mapping is null" even though
        /// ConvertError is OutcomePath, so a missing mapping is not routed to an outcome path.
        /// </summary>
        public void TestNullMapping()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.OutcomePath,
                ImportRawLines = false
            };
            // Assigned after the initializer, so it replaces the entries that setting
            // NumberOfColumns produced.
            step.Mapping = null;

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            try
            {
                ResultData results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message == "Mapping is null", "Expected 'mapping is null' exception");
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected exception for null mapping");
        }

        /// <summary>
        /// Keeps the generated mapping entries but never sets their names, so values cannot be
        /// placed on SimpleKeyValuePair properties; the three ConvertError modes are then cycled as
        /// in TestExtraColumns.
        /// </summary>
        public void TestUndefinedMapping()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvStep step = new ImportCsvStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.OutcomePath,
                ImportRawLines = false
            };
            // Confirms the entries exist, so the failures below come from the unset names and not
            // from a null Mapping.
            FrameworkUnitTestAssertion.AssertNotNull(step.Mapping, "Mapping not expected to be null");

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            ResultData results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Value Conversion Error", "Expected 'Value Conversion Error' outcome");

            // The same failure is expected in every mode, with the text "Error setting value for
            // property" appearing both in the Errors list and in the exception message.
            step.ConvertError = ImportCsvStep.ErrorHandling.ReportInOutput;
            results = step.Run(stepInputData);
            FrameworkUnitTestAssertion.Assert(results.ResultPath == "Done With Errors", "Expected 'Done With Errors' outcome");
            string[] errors = results["Errors"] as string[];
            FrameworkUnitTestAssertion.AssertNotNull(errors, "Expected string array for Errors output");
            FrameworkUnitTestAssertion.Assert(errors.Any(error => error.Contains("Error setting value for property")), "Expected 'Error setting value for property' error in list");

            step.ConvertError = ImportCsvStep.ErrorHandling.Exception;
            try
            {
                results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Error setting value for property"), "Expected 'Error setting value for property' exception, got " + ex.Message);
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected 'Error setting value for property' exception");
        }

        /// <summary>
        /// The by-name step treats the first line, Col1,Col2, as headers and leaves it out of the
        /// output, so four lines give three rows.
        /// </summary>
        public void TestImportCsvWithColumnNamesStep()
        {
            string data = "Col1,Col2" + "\r\n" +
                          "A,B" + "\r\n" +
                          "C,D" + "\r\n" +
                          "E,F";

            // NumberOfColumns and the ImportCsvStep.ErrorHandling values are still set on this
            // step type, alongside NameMapping.
            ImportCsvByColNameStep step = new ImportCsvByColNameStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false,
                NameMapping = new NameColumnMapping[]
                {
                    new NameColumnMapping()
                    {
                        // The mappings cross over: file column Col2 fills Key and Col1 fills
                        // Value. Row A,B therefore yields Value A and Key B, which shows that
                        // lookup goes by header name and not by position.
                        PropertiesTypes = new Type[]{typeof(string), typeof(string)},
                        NamesList = new String[]{"Key", "Value"},
                        FileColumnName = "Col2",
                        Name = "Key"
                    },
                    new NameColumnMapping()
                    {
                        PropertiesTypes = new Type[]{typeof(string), typeof(string)},
                        NamesList = new String[]{"Key", "Value"},
                        FileColumnName = "Col1",
                        Name = "Value"
                    }
                }
            };

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            ResultData results = step.Run(stepInputData);
            Array resultsArray = results["Imported Data"] as Array;
            FrameworkUnitTestAssertion.AssertNotNull(resultsArray, "Output row array should not be null");
            FrameworkUnitTestAssertion.Assert(resultsArray.Length == 3, $"Expected 3 rows in output, got {resultsArray.Length}");

            FrameworkUnitTestAssertion.Assert(resultsArray.GetValue(0) is SimpleKeyValuePair, "First output row expected to be SimpleKeyValuePair");
            SimpleKeyValuePair firstRowResult = resultsArray.GetValue(0) as SimpleKeyValuePair;

            // Reversed compared with TestBasicCsv because of the crossed mapping above.
            FrameworkUnitTestAssertion.Assert(firstRowResult.Value == "A", "First column in first row expected to be 'A'");
            FrameworkUnitTestAssertion.Assert(firstRowResult.Key == "B", "Second column in first row expected to be 'B'");
        }

        /// <summary>
        /// A FileColumnName that is absent from the header line is expected to raise a
        /// BusinessRuleException whose message names that column; these entries set only
        /// FileColumnName and Name.
        /// </summary>
        public void TestImportCsvWithColumnNamesStepBadMapping()
        {
            string data = "Col1,Col2" + "\r\n" +
                          "A,B" + "\r\n" +
                          "C,D" + "\r\n" +
                          "E,F";

            ImportCsvByColNameStep step = new ImportCsvByColNameStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                NumberOfColumns = 2,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvStep.ErrorHandling.Exception,
                ConvertError = ImportCsvStep.ErrorHandling.Exception,
                ImportRawLines = false,
                NameMapping = new NameColumnMapping[]
                {
                    new NameColumnMapping()
                    {
                        FileColumnName = "BadColumnName",
                        Name = "Key"
                    },
                    new NameColumnMapping()
                    {
                        FileColumnName = "Col1",
                        Name = "Value"
                    }
                }
            };

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            // Only BusinessRuleException is caught, so an exception of any other type propagates
            // out of the test.
            try
            {
                step.Run(stepInputData);
            }
            catch (TorveNor.BusinessRuleException ex)
            {
                // The comparison is exact, including the "[BusinessRule]" prefix and the double
                // space before "Invalid input.".
                FrameworkUnitTestAssertion.Assert(ex.Message == "[BusinessRule] A specified column 'BadColumnName' cannot be found and mapped.  Invalid input.", "Expected BRE for BadColumnName");
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected BRE for bad mapping");
        }

        /// <summary>
        /// The dynamic step is given no NumberOfColumns or Mapping property; its column-to-field
        /// mapping arrives at run time under the "Mapping" input.
        /// </summary>
        public void TestImportCsvDynamicStep()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvDynamicStep step = new ImportCsvDynamicStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvDynamicStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvDynamicStep.ErrorHandling.Exception,
                ConvertError = ImportCsvDynamicStep.ErrorHandling.Exception,
                ImportRawLines = false
            };
            // ColumnNumber is zero-based: column 0 holds A in the first row and feeds Key, and
            // column 1 holds B and feeds Value.
            var dynamicMapping = new DynamicCSVMapping[]{
                new DynamicCSVMapping() { ColumnNumber = 0, FieldName = "Key" },
                new DynamicCSVMapping() { ColumnNumber = 1, FieldName = "Value" },
            };
            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));
            stepInputData.Data["Mapping"] = dynamicMapping;

            ResultData results = step.Run(stepInputData);
            Array resultsArray = results["Imported Data"] as Array;
            FrameworkUnitTestAssertion.AssertNotNull(resultsArray, "Output row array should not be null");
            FrameworkUnitTestAssertion.Assert(resultsArray.Length == 3, $"Expected 3 rows in output, got {resultsArray.Length}");

            FrameworkUnitTestAssertion.Assert(resultsArray.GetValue(0) is SimpleKeyValuePair, "First output row expected to be SimpleKeyValuePair");
            SimpleKeyValuePair firstRowResult = resultsArray.GetValue(0) as SimpleKeyValuePair;

            FrameworkUnitTestAssertion.Assert(firstRowResult.Key == "A", "First column in first row expected to be 'A'");
            FrameworkUnitTestAssertion.Assert(firstRowResult.Value == "B", "Second column in first row expected to be 'B'");
        }

        /// <summary>
        /// Leaving out the "Mapping" input is expected to throw the same "Mapping is null" message
        /// that the fixed step gives when its property is null.
        /// </summary>
        public void TestImportCsvDynamicStepNoMapping()
        {
            string data = "A,B" + "\r\n" + 
                          "C,D" + "\r\n" + 
                          "E,F";
            
            ImportCsvDynamicStep step = new ImportCsvDynamicStep()
            {
                InputFileType = CsvFileType.TextCsvFile,
                Delimiter = CSVSeparator.Comma,
                OutputDataType = new DecisionsNativeType(typeof(SimpleKeyValuePair)),
                ExtraColumnsError = ImportCsvDynamicStep.ErrorHandling.Exception,
                LessColumnsError = ImportCsvDynamicStep.ErrorHandling.Exception,
                ConvertError = ImportCsvDynamicStep.ErrorHandling.Exception,
                ImportRawLines = false
            };

            StepStartData stepInputData = new StepStartData();
            stepInputData.Data["File Data"] = new FileData("csv.csv", Encoding.UTF8.GetBytes(data));

            try
            {
                ResultData results = step.Run(stepInputData);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message == "Mapping is null", "Expected 'mapping is null' exception");
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Expected exception for missing mapping");
        }

		/// <summary>
		/// Runs a stored flow through FlowEngine.StartSyncFlow and checks its "Imported Data"
		/// output for nullable string, int, DateTime and bool fields; each expected list holds one
		/// null, so some row must yield null for every one of these fields.
		/// </summary>
		public void TestImportCSVWithNullableFields()
		{
			// The flow with this id has to be available to FlowEngine, or the test cannot run.
			const string flowId = "5d0c6eeb-1763-11ea-9ed1-902b34b80ee3";
			var flowResult = FlowEngine.StartSyncFlow(flowId);

			// FirstOrDefault returns null when no output is named "Imported Data", and reading
			// OutputValue then throws NullReferenceException; the cast also requires the value to
			// be an object[].
			var stepOutputData = (object[]) flowResult.ResultData.FirstOrDefault(p => p.Name == "Imported Data").OutputValue;
			// DataUtilities.GetValue reads each row's property by name, and the string cast keeps
			// a null value as null.
			var stepOutputValues = stepOutputData.Select(s => (string) DataUtilities.GetValue(s, "Name")).ToArray();
			var actualEmployees = new[] { "Satyam", "Alies", "John", null };
			// Except gives the distinct expected values missing from the output, so a count of 0
			// means every expected value, null included, appears somewhere; order, duplicates and
			// extra rows are not checked.
			var missingEmployees = actualEmployees.Except(stepOutputValues);
			FrameworkUnitTestAssertion.Assert(missingEmployees.Count() == 0, $"Step output value does not matched. Expected {string.Join(", ", actualEmployees)} and Actual {string.Join(", ", stepOutputValues)}");

			// Unboxing to int? turns null into null and a boxed int into its value; a boxed value
			// of another numeric type would throw InvalidCastException.
			var stepOutputDataValues = stepOutputData.Select(s => (int?)DataUtilities.GetValue(s, "Age")).ToArray(); ;
			var actualAges = new int?[] { null, 23, 33, 43 };
			var missingAges = actualAges.Except(stepOutputDataValues);
			FrameworkUnitTestAssertion.Assert(missingAges.Count() == 0, $"Step output value does not matched. Expected {string.Join(", ", actualAges)} and Actual {string.Join(", ", stepOutputDataValues)}");

			// Expected and actual dates are both formatted with the same en-US culture before
			// Except, so the comparison is on matching text forms, and ?. keeps null dates as null
			// strings.
			var culture = "en-US";
			var stepOutputDataValues2 = stepOutputData.Select(s => (DateTime?)DataUtilities.GetValue(s, "DateOfBirth")).ToArray();
			var actualDates = new DateTime?[] { new DateTime(2019, 3, 23), new DateTime(1997, 2, 23), null, new DateTime(1977, 2, 13) };
			var actualDatesString = actualDates.Select(date => date?.ToString(new CultureInfo(culture)));
			var stepOutputDataValuesString = stepOutputDataValues2.Select(date => date?.ToString(new CultureInfo(culture)));
			var missingDates = actualDatesString.Except(stepOutputDataValuesString);
			FrameworkUnitTestAssertion.Assert(missingDates.Count() == 0, $"Step output value does not matched. Expected {string.Join(", ", actualDates)} and Actual {string.Join(", ", stepOutputDataValues2)}");

			var stepOutputDataValues3 = stepOutputData.Select(s => (bool?)DataUtilities.GetValue(s, "IsMarried")).ToArray(); ;
			// true appears twice in the expected list, but Except removes duplicates, so a single
			// true in the output is enough to pass.
			var actualMarriedStatuses = new bool?[] { true, null, false, true };
			var missingMarriedValues = actualMarriedStatuses.Except(stepOutputDataValues3);
			FrameworkUnitTestAssertion.Assert(missingMarriedValues.Count() == 0, $"Step output value does not matched. Expected {string.Join(", ", actualMarriedStatuses)} and Actual {string.Join(", ", stepOutputDataValues3)}");
		}
    }
}
