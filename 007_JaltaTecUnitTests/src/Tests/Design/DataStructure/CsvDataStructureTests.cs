/*
 * Tests the generation of data structure types from CSV and Excel file bytes, checking the column
 * count, member names, display order, inferred types, nullability, storage kind and error messages
 * of the result. Each test builds file data from an inline string or a resource file. It then
 * fetches and deletes any structure already stored under the same full name, generates the type
 * through one helper call and asserts on its children sorted by display order. All tests reuse the
 * name csv1 and one folder id, so the delete before generation and the cleanup after it keep one
 * test's result from colliding with the next.
 */
using JaltaTec.UnitTests.Tests.Design.DataStructure;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow.CoreSteps.CSV;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Test methods are public, parameterless and independent of one another; each one sets up its
    /// own input and removes its own generated structure.
    /// </summary>
    public class CsvDataStructureTests : IUnitTest
    {

        /// <summary>
        /// Folder id passed to every generation call, so all generated test structures are placed
        /// in the same folder.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Joined with the name csv1, this gives UnitTests.CsvDataStructures.csv1, which is the
        /// exact id that the non-database tests fetch and delete before generating.
        /// </summary>
        public const string NON_DB_NAMESPACE = "UnitTests.CsvDataStructures";

        /// <summary>
        /// Joined with csv1, this gives UnitTests.CsvDataStructures.DbStored.csv1, the id that the
        /// database-stored test fetches, so both storage kinds can exist side by side without
        /// clashing.
        /// </summary>
        public const string DB_NAMESPACE = "UnitTests.CsvDataStructures.DbStored";

        /// <summary>
        /// Generates a basic test from a CSV
        /// </summary>
        public void TestBasicCsvType()
        {
            // The resource file is located relative to the instance base directory, two folders
            // up, so the test depends on the deployed folder layout.
            string csvFilePath = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "simple numeric csv.csv");

            byte[] csvFileBytes = File.ReadAllBytes(csvFilePath);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            // The fetch id must match namespace plus name as the helper builds it; a leftover
            // structure from an earlier run is removed so that generation starts fresh, and the
            // null-conditional call skips the delete when nothing is stored.
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            // The false after the folder id selects non-database storage, and the trailing false
            // says the first row holds data rather than titles, which is why HasTitles is expected
            // to be false below.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.csv, false);

            FrameworkUnitTestAssertion.AssertNotNull(dataType, "Data structure was not generated");
            FrameworkUnitTestAssertion.Assert(dataType is CsvDataStructure, "Data structure was generated but was not CsvDataStructure");
            FrameworkUnitTestAssertion.Assert(
                (dataType as CsvDataStructure).StorageOption == StorageOption.NoDatabase,
                "Data structure should not be database stored");
            FrameworkUnitTestAssertion.Assert(
                dataType.Children.Length == 3,
                $"Column count was {dataType.Children.Length} instead of 3");
            FrameworkUnitTestAssertion.Assert(
                !dataType.HasTitles,
                "No column titles were given, so HasTitles should be false");
            // Under these options every member is expected to be typed as string, whatever the
            // file holds.
            FrameworkUnitTestAssertion.Assert(
                dataType.Children.All(dm => dm.RelatedToDataType == typeof(string).FullName),
                "All data members should be strings");

            // Children are sorted by DisplayOrder before the indexed checks, because the order of
            // the Children array itself is not relied on.
            var dataMembers = dataType.Children.OrderBy(dm => dm.DisplayOrder).ToArray();

            // Without titles, the expected names are generated as Field1, Field2, Field3,
            // one-based, while display order below is zero-based.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].RelationshipName == "Field1",
                "First data member should be Field1");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].RelationshipName == "Field2",
                "Second data member should be Field2");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[2].RelationshipName == "Field3",
                "Third data member should be Field3");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].DisplayOrder == 0,
                "First data member should have order 0");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].DisplayOrder == 1,
                "Second data member should have order 1");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[2].DisplayOrder == 2,
                "Third data member should have order 2");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }

        /// <summary>
        /// Tests that various possible data member types are detected as they should be
        /// </summary>
        public void TestCsvDataMemberTypes()
        {
            // Two data rows, each with nine fields; the expected type per column comes from both
            // rows together. For example, column 0 mixes 1234 with true and is expected as string;
            // column 1 has 0 and 100.005, both present, so decimal; column 2 has 1 and an empty
            // field, so nullable decimal.
            string csv = @"1234,0,1,str1,str2,true,false,8/27/2018 3:33:28 PM,5/27/2018 5:55:55 PM" 
                + "\r\n" 
                + @"true,100.005,,str100,,false,,9/27/2018 3:33:28 PM,"
                + "\r\n";

            byte[] csvFileBytes = System.Text.Encoding.UTF8.GetBytes(csv);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.csv, false);

            var dataMembers = dataType.Children.OrderBy(dm => dm.DisplayOrder).ToArray();

            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].RelatedToDataType == typeof(string).FullName,
                "First column should be string");
            // A string member is expected to allow null even when both of its values are present,
            // as in column 0.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].AllowNull,
                "String data members should allow null");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].RelatedToDataType == typeof(decimal).FullName,
                "Second column should be decimal");
            FrameworkUnitTestAssertion.Assert(
                !dataMembers[1].AllowNull,
                "Second column should not allow null");

            // Nullable types are compared through the full-name helper rather than
            // typeof(...).FullName, so the expected string has the same form as the one stored on
            // the member.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[2].RelatedToDataType == TypeUtilities.GetFullTypeName(typeof(Nullable<decimal>)),
                "Third column should be nullable decimal");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[2].AllowNull,
                "Third column should allow null");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[3].RelatedToDataType == typeof(string).FullName,
                "Fourth column should be string");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[3].AllowNull,
                "Fourth column should allow null");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[4].RelatedToDataType == typeof(string).FullName,
                "Fifth column should be string");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[4].AllowNull,
                "Fifth column should allow null");

            // Column 5 holds true and false, both present, so bool without null; column 6 pairs
            // false with an empty field, which makes it nullable.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[5].RelatedToDataType == typeof(bool).FullName,
                "Sixth column should be bool");
            FrameworkUnitTestAssertion.Assert(
                !dataMembers[5].AllowNull,
                "Sixth column should not allow null");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[6].RelatedToDataType == TypeUtilities.GetFullTypeName(typeof(Nullable<bool>)),
                "Seventh column should be nullable bool");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[6].AllowNull,
                "Seventh column should allow null");
           
            // Column 7 has a date-time value in both rows, while column 8 is empty in the second
            // row, so DateTime and nullable DateTime are expected.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[7].RelatedToDataType == typeof(DateTime).FullName,
                "Eighth column should be DateTime");
            FrameworkUnitTestAssertion.Assert(
                !dataMembers[7].AllowNull,
                "Eighth column should not allow null");

            FrameworkUnitTestAssertion.Assert(
                dataMembers[8].RelatedToDataType == TypeUtilities.GetFullTypeName(typeof(Nullable<DateTime>)),
                "Ninth column should be nullable DateTime");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[8].AllowNull,
                "Ninth column should allow null");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }

        /// <summary>
        /// Tests that error handling and names choices are correct for CSV headers
        /// </summary>
        public void TestCsvDataMemberNames()
        {
            // The header row holds three names chosen to test renaming: one already valid, one
            // starting with a digit and one containing a space. Two data rows follow.
            string csv = "First,2nd,Third Col\r\na,b,c\r\nd,e,f";

            byte[] csvFileBytes = System.Text.Encoding.UTF8.GetBytes(csv);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            // The trailing true marks the first row as titles, so the header names become member
            // names instead of Field1 and so on.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.csv, true);

            var dataMembers = dataType.Children.OrderBy(dm => dm.DisplayOrder).ToArray();
            // Maps each generated property name to the header text it came from. ToDictionary
            // would throw if two entries shared a property name, so the check also assumes those
            // names are unique.
            var nameMap = dataType.OriginalFieldNames.ToDictionary(pair => pair.PropertyName, pair => pair.OriginalName);

            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].RelationshipName == "First",
                "First column name should be 'First'");
            // A header that is already a valid name is kept as it is, and no entry is expected in
            // the name map.
            FrameworkUnitTestAssertion.Assert(
                !nameMap.ContainsKey("First"),
                "No name change should be recorded for 'First'");

            // A name that starts with a digit is expected to get a leading underscore, so 2nd
            // becomes _2nd, and the original is recorded under the new name.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].RelationshipName == "_2nd",
                "Second column name should be '_2nd'");
            FrameworkUnitTestAssertion.Assert(
                nameMap.ContainsKey("_2nd") && nameMap["_2nd"] == "2nd",
                "Name change from '2nd' to '_2nd' should be recorded");

            // The space is expected to be dropped, so Third Col becomes ThirdCol, again with the
            // original header recorded.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[2].RelationshipName == "ThirdCol",
                "Third column name should be 'ThirdCol'");
            FrameworkUnitTestAssertion.Assert(
                nameMap.ContainsKey("ThirdCol") && nameMap["ThirdCol"] == "Third Col",
                "Name change from 'Third Col' to 'ThirdCol' should be recorded");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }

        /// <summary>
        /// Generates a basic database stored test from a CSV
        /// </summary>
        public void TestDbStoredCsvType()
        {
            string csvFilePath = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "simple numeric csv.csv");

            byte[] csvFileBytes = File.ReadAllBytes(csvFilePath);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            // The ORM type and fetch id must both be the database-stored ones; fetching with the
            // plain CSV type or the non-database id would not find this structure.
            ORM<CsvDatabaseStoredDataStructure> orm = new ORM<CsvDatabaseStoredDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.DbStored.csv1");
            storedCsv?.Delete();

            // Passing true in the storage position is what makes the helper return the
            // database-stored type, checked by the assertions below.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                true, csvFile, CsvFileType.csv, false);

            FrameworkUnitTestAssertion.AssertNotNull(dataType, "Data structure was not generated");
            FrameworkUnitTestAssertion.Assert(dataType is CsvDatabaseStoredDataStructure, "Data structure was generated but was not CsvDatabaseStoredDataStructure");
            FrameworkUnitTestAssertion.Assert(
                (dataType as CsvDatabaseStoredDataStructure).StorageOption == StorageOption.Database,
                "Data structure should be database stored");

            //Cleanup
            (dataType as CsvDatabaseStoredDataStructure).Delete();
        }

        /// <summary>
        /// Tests that CSVs with various separators are processed correctly
        /// </summary>
        public void TestCsvSeparators()
        {
            // With tilde as the separator, the first row splits into a, b, the field c,d|e and f,
            // so commas and pipes stay inside a field. That gives four columns, matching the four
            // fields of the second row.
            string csv = "a~b~c,d|e~f" + "\r\n" + "1~2~3~4" + "\r\n";
            byte[] csvFileBytes = Encoding.UTF8.GetBytes(csv);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            // The extra arguments after the titles flag select the separator; the false before it
            // is passed through unchanged.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.csv, false, false, CSVSeparator.Tilde);

            FrameworkUnitTestAssertion.Assert(
                dataType.Children.Length == 4,
                $"Column count was {dataType.Children.Length} instead of 4");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }

        /// <summary>
        /// Tests generation from an Excel file, both with and without split columns
        /// </summary>
        public void TestCsvTypeFromExcel()
        {
            // The resource is an Excel workbook, so the file type argument below is excel rather
            // than csv.
            string csvFilePath = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "TestColSplit.xlsx");

            byte[] csvFileBytes = File.ReadAllBytes(csvFilePath);

            FileData csvFile = new FileData("Test.xlsx", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            // Titles are read from the sheet's first row, which is expected to yield exactly two
            // members named TestColumn1 and TestColumn2.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.excel, true);

            FrameworkUnitTestAssertion.Assert(
                dataType.Children.Length == 2,
                $"Column count was {dataType.Children.Length} instead of 2");

            var dataMembers = dataType.Children.OrderBy(dm => dm.DisplayOrder).ToArray();
            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].RelationshipName == "TestColumn1",
                "First data member should be TestColumn1");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].RelationshipName == "TestColumn2",
                "Second data member should be TestColumn2");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }

        /// <summary>
        /// Tests that generation without a file fails
        /// </summary>
        public void TestCsvMissingFileError()
        {
            // The cast on null picks the byte-array constructor overload, giving file data with no
            // content.
            FileData csvFile = new FileData("Test.csv", (Byte[])null);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            ICsvDataStructure dataType = null;

            try
            {
                dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                    "csv1",
                    NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                    false, csvFile, CsvFileType.csv, false);
            }
            catch (ArgumentException ae)
            {
                // Only an ArgumentException whose message contains this text counts as success.
                // Any other ArgumentException falls through to the failure below, and other
                // exception types propagate out of the test.
                if (ae.Message.Contains("FileData missing"))
                    //Success
                    return;
            }

            //Cleanup
            (dataType as CsvDataStructure)?.Delete();

            // Reached only when the expected exception was not seen, so this always fails the
            // test.
            FrameworkUnitTestAssertion.AssertAlways("Expected exception for missing file");
        }

        /// <summary>
        /// Tests that an exception is thrown when there is an inconsistent number of columns
        /// </summary>
        public void TestCsvColumnCountError()
        {
            // Rows 0 and 1 have three fields and row 2 has four, so the expected message counts
            // rows from zero with no title row.
            string csv = "a,b,c" + "\r\n" + "d,e,f" + "\r\n" + "g,h,i,j" + "\r\n";

            byte[] csvFileBytes = System.Text.Encoding.UTF8.GetBytes(csv);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            ICsvDataStructure dataType = null;

            try
            {
                dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                    "csv1",
                    NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                    false, csvFile, CsvFileType.csv, false);
            }
            catch (Exception e)
            {
                // The message is compared for exact equality, so any change to its wording or row
                // numbering makes this test fail even if an exception is thrown.
                if (e.Message == "Expected 3 columns but row 2 had 4")
                    //Success
                    return;
            }

            //Cleanup
            (dataType as CsvDataStructure)?.Delete();

            // Reached when no exception occurred or its message differed, and it always fails the
            // test.
            FrameworkUnitTestAssertion.AssertAlways("Expected exception for inconsistent column count");
        }

        /// <summary>
        /// Tests that generating a data structure from a csv with titles and no rows still generates a valid structure
        /// </summary>
        public void TestCsvTitlesWithNoRows()
        {
            // A single title row with no line break and no data rows, so no values exist to infer
            // types from.
            string csv = "ColName1,ColName2";

            byte[] csvFileBytes = System.Text.Encoding.UTF8.GetBytes(csv);

            FileData csvFile = new FileData("Test.csv", csvFileBytes);

            ORM<CsvDataStructure> orm = new ORM<CsvDataStructure>();
            var storedCsv = orm.Fetch("UnitTests.CsvDataStructures.csv1");
            storedCsv?.Delete();

            // Titles are turned on, so the one row is used only for names and the structure still
            // gets two members.
            ICsvDataStructure dataType = CsvDataStructureHelper.GenerateTypeFromFile(
                "csv1",
                NON_DB_NAMESPACE, UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                false, csvFile, CsvFileType.csv, true);

            var dataMembers = dataType.Children.OrderBy(dm => dm.DisplayOrder).ToArray();

            FrameworkUnitTestAssertion.Assert(
                dataMembers.Length == 2,
                "Should have 2 data members");

            // With no data rows, each column is expected to fall back to string.
            FrameworkUnitTestAssertion.Assert(
                dataMembers[0].RelatedToDataType == typeof(string).FullName,
                "First column should be string");
            FrameworkUnitTestAssertion.Assert(
                dataMembers[1].RelatedToDataType == typeof(string).FullName,
                "Second column should be string");

            //Cleanup
            (dataType as CsvDataStructure).Delete();
        }
    }
}
