/*
 * Exercises FileUtilities and ZipUtilities against a scratch folder, Temp1234Dir, under the system
 * temp path. Init creates the folder with test.txt, which holds one line of text, and an empty
 * test2.txt, and stores their paths in fields that the tests read. TearDown deletes the folder
 * recursively. Each test wraps its calls in try/catch. Positive cases assert on the result and
 * turn any exception into a failure, while negative cases check the caught exception's message for
 * an expected fragment. The zip tests share CreateZip, which fills a ZipDir subfolder and zips it
 * into a temp file that each test deletes itself.
 */
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// Holds no state beyond the three path fields, so every test depends on Init having set them
    /// before it runs.
    /// </summary>
    public class FileUtilitiesTest : IUnitTest
    {
        /// <summary>
        /// The leading separator lets this be appended straight onto directoryPath, a
        /// DirectoryInfo.FullName with no trailing separator, giving ...Temp1234Dir\test2.txt on
        /// Windows.
        /// </summary>
        private static readonly string test2File = string.Format("{0}test2.txt", Path.DirectorySeparatorChar);

        /// <summary>
        /// Full path of test.txt inside the scratch folder. Init writes one line to it, so after
        /// setup it is never empty.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Full path of the scratch folder itself. TearDown deletes it, and tests append file or
        /// subfolder names that begin with a separator.
        /// </summary>
        private string directoryPath;
        /// <summary>
        /// The system temp path from Path.GetTempPath, which ends with a separator. Tests build
        /// sibling paths such as Temp1234Dir2, and the expected short path, from it.
        /// </summary>
        private string directory;

        /// <summary>
        /// Setup reuses the folder if it is already present but recreates both files, so each call
        /// leaves the same contents behind.
        /// </summary>
        [UnitTestSetupMethod]
        public void Init()
        {
            this.directory = Path.GetTempPath();
            var myDir = new DirectoryInfo(this.directory + string.Format("{0}Temp1234Dir", Path.DirectorySeparatorChar));
            // The folder is created only when it is absent, so a folder left over from an earlier
            // run is reused rather than rejected.
            if (!myDir.Exists)
                myDir.Create();
            // Create a file to write to.
            var fs = new FileStream(myDir.FullName + string.Format("{0}test.txt", Path.DirectorySeparatorChar), FileMode.Create);
            // FileMode.Create truncates an existing test.txt to zero bytes, so the append below
            // always leaves exactly one line. Closing releases the handle before the StreamWriter
            // reopens the same file.
            fs.Close();
            // test2.txt is only created and closed, so setup leaves it at zero bytes. The
            // "different files" comparisons rely on it differing from test.txt.
            fs = new FileStream(myDir.FullName + test2File, FileMode.Create);
            fs.Close();
            this.filePath = myDir.FullName + string.Format("{0}test.txt", Path.DirectorySeparatorChar);
            // Every later path in the tests, and TearDown's delete, is built from this value.
            this.directoryPath = myDir.FullName;
            // Opens in append mode. Because the file was just truncated, the result is one line of
            // 70 characters plus a newline (about 72 bytes), long enough for the 10-byte read
            // test.
            TextWriter tw = new StreamWriter(this.filePath, true);
            // write a line of text to the file
            tw.WriteLine("This is a sample test file created to test the file related operation.");
            // close the stream
            tw.Close();
        }

        [UnitTestTeardownMethod]
        public void TearDown()
        {
            // Uses directoryPath, so Init must have set it first.
            var dir = new DirectoryInfo(this.directoryPath);
            // The recursive delete also removes whatever the tests created inside the folder, such
            // as Temp2, My directory, Comparable.txt, ZipDir and UnZipDir. Anything outside it,
            // like Temp1234Dir2 or the temp zip, is cleaned up by its own test.
            dir.Delete(true);
        }

        public void TestBackupFileForValidFilePath()
        {
            try
            {
                var file = new FileInfo(this.filePath);
                FileUtilities.BackupFile(file);
                // Expects the backup beside the original, with ".1" inserted before the extension
                // (test.txt becomes test.1.txt), and expects the original to still be present.
                FrameworkUnitTestAssertion.Assert(File.Exists(this.filePath) && File.Exists(this.directoryPath + string.Format("{0}test.1.txt", Path.DirectorySeparatorChar)),
                    "Fail. Expected filepath : {0} and/or filepath : {1} doesnot exist", this.filePath, this.directoryPath + string.Format("{0}test.1.txt", Path.DirectorySeparatorChar));
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLoadFileForValidFilePath()
        {
            try
            {
                byte[] fileBytes = FileUtilities.LoadFile(this.filePath);
                // The result is expected to be non-empty because Init wrote a line into the file.
                FrameworkUnitTestAssertion.AssertNotEmpty(fileBytes, "Fail. Unable to load file from file path {0}", this.filePath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLoadFileForInvalidFilePath()
        {
            try
            {
                // An empty path. Only a fragment of the message is checked, not the exception
                // type.
                byte[] fileBytes = FileUtilities.LoadFile("");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Empty path name is not legal"), "Fail. Excepted exception should be 'Empty path name is not legal', Recevied {0}", e.Message.ToString());
            }
        }

        public void TestLoadFileForValidFilePathValidStartPositionAndValidLength()
        {
            try
            {
                // Start 0 and length 10 out of roughly 72 bytes, so exactly 10 bytes are expected
                // back.
                byte[] fileBytes = FileUtilities.LoadFile(this.filePath, 0, 10);
                FrameworkUnitTestAssertion.Assert(fileBytes.Length == 10, "Fail. Expected fileBytes.Length is 10 , Received {0}", fileBytes.Length);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLoadFileForValidFilePathZeroPositionZeroLength()
        {
            try
            {
                // A zero length at offset 0 is expected to yield an empty array rather than an
                // exception.
                byte[] fileBytes = FileUtilities.LoadFile(this.filePath, 0, 0);
                FrameworkUnitTestAssertion.Assert(fileBytes.Length == 0, "Fail. Expected fileBytes.length is 0, Received {0}", fileBytes.Length);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLoadFileForValidFilePathInvalidPositionValidLength()
        {
            try
            {
                // Offset 1000 lies far past the end of the ~72-byte file. Even with length 0, the
                // test expects an exception whose message starts with "Offset and length were out
                // of bounds for the array".
                FileUtilities.LoadFile(this.filePath, 1000, 0);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Offset and length were out of bounds for the array"), "Fail. Excepted exception should be 'Offset and length were out of bounds for the array or count is greater than the number of elements from index to the end of the source collection', Recevied {0}", e.Message);
            }
        }

        public void TestLoadFileForValidFilePathValidPositionInvalidLength()
        {
            try
            {
                // Length 1000 exceeds the ~72-byte file, yet this case expects bytes back instead
                // of an exception, unlike the two cases that use offset 1000.
                byte[] fileBytes = FileUtilities.LoadFile(this.filePath, 0, 1000);
                FrameworkUnitTestAssertion.AssertNotEmpty(fileBytes, "Fail. File with path {0} is empty Received {1} ", this.filePath, fileBytes);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLoadFileForValidFilePathInvalidPositionInvalidLength()
        {
            try
            {
                // With both offset and length out of range, the full message text is required, not
                // just the opening words checked in the offset-only case.
                byte[] fileBytes = FileUtilities.LoadFile(this.filePath, 1000, 1000);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Offset and length were out of bounds for the array or count is greater than the number of elements from index to the end of the source collection"), "Fail. Expectd exception should be 'Received Offset and length were out of bounds for the array or count is greater than the number of elements from index to the end of the source collection' Received {0}", e.Message);
            }
        }

        public void TestWriteFileForValidPathValidBuffer()
        {
            string filePath = null;
            byte[] fileBytes = null;
            try
            {
                // Writes over test2.txt, which Init left empty. "TempDataForTesting" is 18 ASCII
                // bytes, and the first 10 are read back.
                filePath = this.directoryPath + test2File;
                var file = new FileInfo(filePath);
                fileBytes = Encoding.ASCII.GetBytes("TempDataForTesting");
                FileUtilities.WriteFile(file, fileBytes);
                // Reads back through LoadFile with an offset and length, so this test also depends
                // on that overload working.
                byte[] FileBytes = FileUtilities.LoadFile(filePath, 0, 10);
                FrameworkUnitTestAssertion.AssertNotEmpty(FileBytes, "Fail. File {0} is empty", filePath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. Unable to create a file with path {0} due to {1}", filePath, e.Message);
            }
        }

        public void TestWriteFileForValidPathNullBuffer()
        {
            try
            {
                var filePath = this.directoryPath + test2File;
                var file = new FileInfo(filePath);
                // A null buffer. The expected text is the standard opening of an
                // ArgumentNullException message.
                FileUtilities.WriteFile(file, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null"), "Fail. Expected exception is 'Value cannot be null' Received {0}", e.Message);
            }
        }

        public void TestResetReadOnlyAttributeForValidPath()
        {
            try
            {
                var filePath = this.directoryPath + test2File;
                var file = new FileInfo(this.filePath);
                // Both files are marked read-only first, so that ResetReadOnlyAttribute on the
                // folder has an attribute to clear.
                file.IsReadOnly = true;
                var file1 = new FileInfo(filePath);
                file1.IsReadOnly = true;

                // Targets the folder, not a file. A later test passes a file path here instead and
                // expects "directory doesn't exist".
                FileUtilities.ResetReadOnlyAttribute(this.directoryPath, false);
                FrameworkUnitTestAssertion.Assert(file.IsReadOnly == false || file1.IsReadOnly == false, "Fail. Expectd files with path {0} and {1} must have readonly property as true", this.filePath, filePath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestResetReadOnlyAttributeForInvalidPath()
        {
            try
            {
                // An empty path is expected to fail with the "not of a legal form" message rather
                // than the missing-directory one.
                FileUtilities.ResetReadOnlyAttribute("", false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("The path is not of a legal form"), "Fail. Expectd exception should be 'The path is not of a legal form' Received {0}", e.Message);
            }
        }

        public void TestResetReadOnlyAttributeForInvalidDirPath()
        {
            try
            {
                // Passes the path of test.txt where a folder is expected.
                FileUtilities.ResetReadOnlyAttribute(this.filePath, false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("directory doesn't exist"), "Fail. Expectd exception should be 'directory doesn't exist' Received {0}", e.Message);
            }
        }

        public void TestIsTrustedValidDirPath()
        {
            try
            {
                // The scratch folder is expected to report true, while the empty path in the next
                // test is expected to report false, both without an exception.
                var isTrusted = FileUtilities.IsTrusted(this.directoryPath);
                FrameworkUnitTestAssertion.Assert(isTrusted, "Fail. Expected value of isTrusted for file with path {0} is True, Received {1}.", this.directoryPath, isTrusted);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestIsTrustedEmptyDirPath()
        {
            try
            {
                var isTrusted = FileUtilities.IsTrusted("");
                FrameworkUnitTestAssertion.Assert(isTrusted == false, "Fail. Expected value of isTrusted for file with path {0} is False, Received {1}.", "", isTrusted);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestDirectoryCopyForValidDir1ValidDir2()
        {
            try
            {
                var directoryPath2 = string.Format("{0}Temp2", Path.DirectorySeparatorChar);
                // Copies the scratch folder into a Temp2 subfolder of itself, with the third
                // argument false. Only the existence of the target folder is asserted, not its
                // contents.
                FileUtilities.DirectoryCopy(this.directoryPath, this.directoryPath + directoryPath2, false);
                var directory = new DirectoryInfo(this.directoryPath + directoryPath2);
                FrameworkUnitTestAssertion.Assert(directory.Exists, "Fail. Dirictory does not exist.The expected dirictory {0} doesnot exist", this.directoryPath + directoryPath2);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestDirectoryCopyForInvalidDir1ValidDir2()
        {
            try
            {
                var directoryPath2 = string.Format("{0}Temp2", Path.DirectorySeparatorChar);
                // An empty source path. It is expected to give a different message than the empty
                // target in the next test.
                FileUtilities.DirectoryCopy("", this.directoryPath + directoryPath2, false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("The path is not of a legal form"), "Fail. Expectd exception should be 'The path is not of a legal form' Received {0}", e.Message);
            }
        }

        public void TestDirectoryCopyForValidDir1InvalidDir2()
        {
            try
            {
                // An empty target path, expected to fail with the "empty string or all whitespace"
                // message.
                FileUtilities.DirectoryCopy(this.directoryPath, "", false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Path cannot be the empty string or all whitespace"), "Fail. Expectd exception should be 'Path cannot be the empty string or all whitespace' Received {0}", e.Message);
            }
        }

        public void TestDirectoryDeleteForValidDirPath()
        {
            try
            {
                var directoryPath2 = string.Format("{0}Temp2", Path.DirectorySeparatorChar);
                // Temp2 is created just before it is deleted, so this test does not depend on the
                // copy test having run.
                var directoryPath = this.directoryPath + directoryPath2;
                var directory = new DirectoryInfo(directoryPath);
                directory.Create();
                FileUtilities.DirectoryDelete(directoryPath, true);
                FrameworkUnitTestAssertion.Assert(!directory.Exists, "Fail. Dirictory should not exist.The expected dirictory {0} should not exist. Received DirictoryExist value is: {1}", directoryPath, directory.Exists);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestDirectoryDeleteForInvalidDirPath()
        {
            try
            {
                // An empty path here is expected to be reported as a missing directory rather than
                // as an illegal path.
                FileUtilities.DirectoryDelete("", true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("directory doesn't exist"), "Fail. Expectd exception should be 'directory doesn't exist' Received {0}", e.Message);
            }
        }

        public void TestShortPathNameForValidFilePath()
        {
            try
            {
                // The expected short form of Temp1234Dir under the temp folder. It uses a
                // backslash, so the expectation is tied to Windows paths. Both sides are
                // lowercased before comparing, so case differences in the returned name do not
                // matter.
                var filePath2 = "TEMP12~1\\test.txt";
                var shortPath = FileUtilities.ToShortPathName(this.filePath);
                FrameworkUnitTestAssertion.Assert(string.Equals(shortPath.ToLower(), (this.directory + filePath2).ToLower()), "Fail. Expected Short Path name of file with path {0} is {1} .Received {2}: ", this.filePath, (this.directory + filePath2), shortPath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestShortPathNameForEmptyFilePath()
        {
            try
            {
                // Empty input is expected to come back null or empty rather than throw. The same
                // holds for ToLongPathName below.
                var shortPath = FileUtilities.ToShortPathName("");
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(shortPath), "Fail. Expected Short Path Name For Empty File Path is: ''(Empty) .Received :{0}", shortPath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLongPathNameForValidFilePath()
        {
            try
            {
                var filePath2 = "TEMP12~1\\test.txt";
                // The reverse of the short-name test: expanding the short form should give back
                // filePath, compared after lowercasing both sides.
                var shortPath = FileUtilities.ToLongPathName(this.directory + filePath2);
                FrameworkUnitTestAssertion.Assert(string.Equals(shortPath.ToLower(), this.filePath.ToLower()), "Fail. Expected Long Path Name For File with file path {0} is: {1} .Received :{2}", (this.directory + filePath2), this.filePath, shortPath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestLongPathNameForEmptyFilePath()
        {
            try
            {
                var longPath = FileUtilities.ToLongPathName("");
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(longPath), "Fail. Expected Long Path Name For Empty File Path is: ''(Empty) .Received :{0}", longPath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestAreFilesTheSameValidPath1ValidPath2()
        {
            try
            {
                var filePath2 = this.directoryPath + string.Format("{0}Comparable.txt", Path.DirectorySeparatorChar);
                var file = new FileInfo(this.filePath);
                // CopyTo without an overwrite flag throws if Comparable.txt already exists. The
                // copy is byte-for-byte identical, so the two files are expected to compare equal.
                file.CopyTo(filePath2);
                var areSame = FileUtilities.AreFilesTheSame(this.filePath, filePath2, false);
                FrameworkUnitTestAssertion.Assert(areSame, "Fail. File with path {0} and {1} are not same expected value of 'areSame' is True. Received : {2}", this.filePath, filePath2, areSame);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestAreFilesTheSameValidPath1EmptyPath2()
        {
            try
            {
                // An empty second path. The test expects the same message as the empty first path
                // in the next test.
                var areSame = FileUtilities.AreFilesTheSame(this.filePath, "", false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("The path is not of a legal form"), "Fail. Expectd exception should be 'The path is not of a legal form' Received {0}", e.Message);
            }
        }

        public void TestAreFilesTheSameEmptyPath1ValidPath2()
        {
            try
            {
                var areSame = FileUtilities.AreFilesTheSame("", this.filePath, false);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("The path is not of a legal form"), "Fail. Expectd exception should be 'The path is not of a legal form' Received {0}", e.Message);
            }
        }

        public void TestAreFilesTheSameValidPath1ValidPath2DifferentFiles()
        {
            try
            {
                var filePath2 = this.directoryPath + test2File;
                // After Init, test.txt holds a line while test2.txt is empty, so the two files
                // differ in length as well as in content.
                var areSame = FileUtilities.AreFilesTheSame(this.filePath, filePath2, false);
                FrameworkUnitTestAssertion.Assert(!areSame, "Fail. file with path {0} and path {1} are same. Expected value of 'areSame' is false. Received : {2}", this.filePath, filePath2, areSame);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestCompareByteArraysForValidArray1ValidArray2SameFiles()
        {
            try
            {
                var fileBytes = FileUtilities.LoadFile(this.filePath);
                var fileBytes1 = FileUtilities.LoadFile(this.filePath);
                // Both arrays are read from test.txt, so they are expected to match.
                var areSame = FileUtilities.CompareByteArrays(fileBytes, fileBytes1);
                FrameworkUnitTestAssertion.Assert(areSame, "Fail. Byte Arrays of file with path {0} and {1} are different. Expected value of 'areSame' is true. Received : {2}", this.filePath, this.filePath, areSame);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestCompareByteArraysForValidArray1ValidArray2DifferentFiles()
        {
            try
            {
                var fileBytes = FileUtilities.LoadFile(this.filePath);
                // test2.txt is empty after Init, so the ~72-byte array from test.txt is compared
                // with a zero-length array.
                var fileBytes1 = FileUtilities.LoadFile(this.directoryPath + test2File);
                var areSame = FileUtilities.CompareByteArrays(fileBytes, fileBytes1);
                FrameworkUnitTestAssertion.Assert(!areSame, "Fail. Byte Arrays of file with path {0} and {1} are Same. Expected value of 'areSame' is false. Received : {2}", this.filePath, this.directoryPath + test2File, areSame);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestDeleteIfFileExistsForValidFilePath()
        {
            try
            {
                // Temp1234Dir2 is a sibling of the scratch folder, not inside it, so TearDown does
                // not remove it. The test deletes it at the end.
                var myDir1 = new DirectoryInfo(this.directory + string.Format("{0}Temp1234Dir2", Path.DirectorySeparatorChar));
                if (!myDir1.Exists)
                    myDir1.Create();
                var filePath = myDir1.FullName + string.Format("{0}test.txt", Path.DirectorySeparatorChar);
                // Creates an empty test.txt there for DeleteIfFileExists to remove.
                var fs1 = new FileStream(myDir1.FullName + string.Format("{0}test.txt", Path.DirectorySeparatorChar), FileMode.Create);
                fs1.Close();
                FileUtilities.DeleteIfFileExists(filePath);
                FrameworkUnitTestAssertion.Assert(File.Exists(filePath) == false, "Unable to delete existing file with path {0}. Expected value of 'File.Exists(filePath)' is false, Received {1}", filePath, File.Exists(filePath));
                // The non-recursive Delete succeeds only because the folder is empty once the file
                // has been removed.
                myDir1.Delete();
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestCheckExistsAndCreateDirForValidDirectoryPath()
        {
            try
            {
                // The folder name contains a space. The folder lives inside the scratch folder, so
                // TearDown removes it.
                FileUtilities.CheckExistsAndCreateDir(this.directoryPath + string.Format("{0}My directory", Path.DirectorySeparatorChar));
                var directoryInfo = new DirectoryInfo(this.directoryPath + string.Format("{0}My directory", Path.DirectorySeparatorChar));
                FrameworkUnitTestAssertion.Assert(directoryInfo.Exists, "Unable to Validate Existing dirictory and/or creating Directory for valid Path {0}. Expected value of 'dirictoryInfo.Exist' is true. Received : {1}.", this.directoryPath + string.Format("{0}My directory", Path.DirectorySeparatorChar), directoryInfo.Exists);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail. {0}", e.Message);
            }
        }

        public void TestCheckExistsAndCreateDirForInvalidDirectoryPath()
        {
            try
            {
                // An empty path is expected to fail with the "empty string or all whitespace"
                // message.
                FileUtilities.CheckExistsAndCreateDir("");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Path cannot be the empty string or all whitespace"), "Fail. Expectd exception should be 'Path cannot be the empty string or all whitespace' Received {0}", e.Message);
            }
        }

        public void TestUnzipFile()
        {
            FileInfo zipFile = null;
            try
            {
                // CreateZip has already written ZipDir into zipFile by the time it returns.
                zipFile = this.CreateZip();

                // Built from the temp path, which ends with a separator, so no separator is needed
                // before Temp1234Dir. Both ZipDir and UnZipDir land inside the scratch folder.
                var zipSourceDir = this.directory + string.Format("Temp1234Dir{0}ZipDir", Path.DirectorySeparatorChar);
                var destinationDir = this.directory + string.Format("Temp1234Dir{0}UnZipDir", Path.DirectorySeparatorChar);
                var unzipDir = new DirectoryInfo(destinationDir);
                if (!unzipDir.Exists)
                    unzipDir.Create();

                var myDir = new DirectoryInfo(zipSourceDir);
                ZipUtilities.ZipDirectory(zipFile, myDir);
                var sourceFileBytes = File.ReadAllBytes(zipSourceDir + string.Format("{0}FileToZip.txt", Path.DirectorySeparatorChar));
                // UnZipDir must hold FileToZip.txt at its top level after this call, or the read
                // below throws and the test fails.
                ZipUtilities.UnzipFile(zipFile, unzipDir);
                var destinationFileBytes = File.ReadAllBytes(destinationDir + string.Format("{0}FileToZip.txt", Path.DirectorySeparatorChar));
                // Only the lengths are compared. For example, the 100 lines written with \r\n give
                // 390 bytes on both sides.
                FrameworkUnitTestAssertion.Assert(sourceFileBytes.Length == destinationFileBytes.Length, "Fails. File length before zip and after unzip are different. Expected: {0}, received {1}", sourceFileBytes.Length, destinationFileBytes.Length);
            }
            catch (Exception e)
            {
                // Passes the exception object itself rather than e.Message.
                FrameworkUnitTestAssertion.Assert(false, "Fails. Exception {0}", e);
            }

            // Runs after the try/catch whatever the outcome. The zip lives in the temp folder
            // outside Temp1234Dir, so TearDown would not remove it.
            if (zipFile != null && zipFile.Exists)
                zipFile.Delete();
        }

        public void TestZipFile()
        {
            FileInfo zipFile = null;
            try
            {
                zipFile = this.CreateZip();

                // Reads the archive back. A non-empty file shows that something was written over
                // the zero-byte temp file.
                byte[] fileBytes = File.ReadAllBytes(zipFile.FullName);
                FrameworkUnitTestAssertion.AssertNotEmpty(fileBytes, "Fail. Unable to create zip.");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fails. Exception {0}", e);
            }

            if (zipFile != null && zipFile.Exists)
                zipFile.Delete();
        }

        /// <summary>
        /// Creates ZipDir under the scratch folder, writes FileToZip.txt there with the numbers 0
        /// to 99 one per line, and zips ZipDir into a new temp file, which it returns. The caller
        /// owns the returned file and must delete it.
        /// </summary>
        private FileInfo CreateZip()
        {
            var zipSourceDir = this.directory + string.Format("Temp1234Dir{0}ZipDir", Path.DirectorySeparatorChar);
            var myDir = new DirectoryInfo(zipSourceDir);
            if (!myDir.Exists)
                myDir.Create();
            // Path.GetTempFileName creates a uniquely named zero-byte file in the temp folder and
            // returns its path. The archive is written to that file.
            var zipFile = new FileInfo(Path.GetTempFileName());
            var sourceFile = zipSourceDir + Path.DirectorySeparatorChar + "FileToZip.txt";
            // FileMode.Create truncates any earlier FileToZip.txt, so the appending writer below
            // always starts from an empty file.
            var fs1 = new FileStream(sourceFile, FileMode.Create);
            fs1.Close();
            TextWriter tw = new StreamWriter(sourceFile, true);
            // 10 one-digit and 90 two-digit numbers give 190 characters plus 100 newlines: 290
            // bytes with \n or 390 with \r\n.
            for (var i = 0; i < 100; i++)
                tw.WriteLine(i.ToString());

            tw.Close();

            ZipUtilities.ZipDirectory(zipFile, myDir);

            return zipFile;
        }
    }
}
