/*
 * Exercises the file and directory operations of FileSteps, and the outcome selection of
 * FileMatchStep, against the real file system. Most tests build a fixture under the system temp
 * directory or read the current working directory. They call one FileSteps method and check the
 * result against plain System.IO calls, which serve as the reference. Most tests wrap the work in
 * try blocks whose catch turns any exception into a failed assertion through AssertAlways. Their
 * finally blocks remove the created files and directories, or assert that they are already gone.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Data.DataTypes;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>
    /// The tests share only the fileSteps field; every other fixture is local to a method, and the
    /// recursive search helper is static.
    /// </summary>
    [FrameworkUnitTestCategory("Flow Steps")]
    public class FileStepsTests : IUnitTest
    {
        /// <summary>
        /// The instance under test, assigned by Initialize; each test method reads it rather than
        /// creating its own.
        /// </summary>
        private FileSteps fileSteps;

        /// <summary>
        /// Marked as the framework's setup method so fileSteps is set before the test methods call
        /// it.
        /// </summary>
        [UnitTestSetupMethod()]
        public void Initialize()
        {
            this.fileSteps = new FileSteps();
        }

        /// <summary>
        /// Checks FileExists in both directions: true right after the file is created, and false
        /// once the finally block has deleted it.
        /// </summary>
        public void FileExistsTest()
        {
            string tempFilePath = string.Empty;
            string fileName = string.Empty;
            bool result = false;
            try
            {
                // GetTempPath is used so the fixture lands in a writable location regardless of
                // the working directory.
                tempFilePath = Path.GetTempPath();
                fileName = Path.Combine(tempFilePath, "test.txt");
                // FileMode.Create makes an empty file, truncating any leftover test.txt from an
                // earlier run, so the existence check does not depend on prior state.
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    fs.Close();
                }

                result = this.fileSteps.FileExists(fileName);
                FrameworkUnitTestAssertion.Assert(result, "Fail: File not exists in given file path - '{0}'", tempFilePath);
            }
            catch (Exception ex)
            {
                // Any exception from setup or the call under test is reported as a failure with
                // its message instead of escaping the test.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Delete only if present, then assert FileExists now reports false; this negative
                // check runs even when the try block failed.
                if (File.Exists(fileName))
                    File.Delete(fileName);

                result = this.fileSteps.FileExists(fileName);
                FrameworkUnitTestAssertion.Assert(!result, "Fail: File exists in given file path - '{0}'", tempFilePath);
            }
        }

        /// <summary>
        /// Checks DirectoryExists for a fresh directory under the temp path, then checks it reports
        /// false after the directory is removed.
        /// </summary>
        public void DirectoryExistsTest()
        {
            string tempFilePath = string.Empty;
            DirectoryInfo newDirInfo = null;
            bool result = false;
            try
            {
                tempFilePath = Path.GetTempPath();
                // The path is built by string concatenation with a backslash, and FullName is what
                // is passed to DirectoryExists and Directory.Delete afterwards.
                newDirInfo = new DirectoryInfo(tempFilePath + "\\Temp1234Dir");
                newDirInfo.Create();

                result = this.fileSteps.DirectoryExists(newDirInfo.FullName);
                FrameworkUnitTestAssertion.Assert(result, "Fail: Directory is not present in given path - '{0}'", tempFilePath);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Directory.Delete without the recursive flag suffices because the directory was
                // created empty.
                if (newDirInfo != null && Directory.Exists(newDirInfo.FullName))
                    Directory.Delete(newDirInfo.FullName);

                // Repeats the existence query after cleanup, so a true here means DirectoryExists
                // disagrees with Directory.Exists.
                result = this.fileSteps.DirectoryExists(newDirInfo.FullName);
                FrameworkUnitTestAssertion.Assert(!result, "Fail: Directory is still present in given path - '{0}'", tempFilePath);
            }
        }

        /// <summary>
        /// Compares only the count of files returned by ListFilesInDirectory with a recursive
        /// System.IO listing of the working directory; file names and order are not compared.
        /// </summary>
        public void TestForListingFilesInDirectory()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            // SearchOption.AllDirectories means the expected count includes files in every
            // subdirectory, so ListFilesInDirectory must also search recursively for the counts to
            // match.
            string[] filesExp = Directory.GetFiles(currentDirectory, "*.*", SearchOption.AllDirectories);
            int countExp = filesExp.Length;

            string[] filesAct = this.fileSteps.ListFilesInDirectory(currentDirectory);
            int countAct = filesAct.Length;

            FrameworkUnitTestAssertion.Assert(countExp.Equals(countAct), "Fail : Directory File count not matched. Expected count is '{0}' but actual getting was '{1}'", countExp, countAct);
        }

        /// <summary>
        /// Checks that RenameFile takes a bare new name and renames the file within its own
        /// directory: the new name must exist in the temp directory and the old path must not.
        /// </summary>
        public void RenameFileTest()
        {
            string tempFilePath = string.Empty;
            string filePath = string.Empty;
            try
            {
                tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, "tets.txt");
                // The stream is closed at once so the rename is not blocked by an open handle.
                FileStream fs = new FileStream(filePath, FileMode.Create);
                fs.Close();
                // Only the file name is passed as the second argument, so the expected location is
                // Path.Combine(tempFilePath, "NewTestFile.txt").
                this.fileSteps.RenameFile(filePath, "NewTestFile.txt");

                bool isExists = System.IO.File.Exists(Path.Combine(tempFilePath, "NewTestFile.txt"));
                FrameworkUnitTestAssertion.Assert(isExists, "Fail : 'NewTestFile.txt' file does not exists.");

                isExists = System.IO.File.Exists(filePath);
                FrameworkUnitTestAssertion.Assert(!isExists, "Fail : 'tets.txt' file does not exists.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Only the renamed file is cleaned up, since a successful rename leaves nothing at
                // the original path.
                if (File.Exists(Path.Combine(tempFilePath, "NewTestFile.txt")))
                    File.Delete(Path.Combine(tempFilePath, "NewTestFile.txt"));
            }
        }

        /// <summary>
        /// Writes a byte array through CreateFile and checks the file exists; DeleteFile is
        /// exercised as cleanup, reached only when the file is present.
        /// </summary>
        public void CreateFileAndDeleteFileTest()
        {
            string filePath = string.Empty;
            try
            {
                string tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, "tets.txt");
                string str = "Decision-making can be regarded as the cognitive process resulting in the selection of a belief " +
                    " or a course of action among several alternative possibilities.";

                // The text is pure ASCII, so ASCII encoding yields exactly one byte per character.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                this.fileSteps.CreateFile(filePath, bytes);

                bool isExists = System.IO.File.Exists(filePath);
                FrameworkUnitTestAssertion.Assert(isExists, "Fail : '{0}' File not created.", filePath);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Cleanup goes through fileSteps.DeleteFile rather than File.Delete, so a failure
                // there surfaces as an exception from the finally block.
                if (System.IO.File.Exists(filePath))
                    fileSteps.DeleteFile(filePath);
            }
        }

        /// <summary>
        /// Same pattern as the byte-array test, but through CreateTextFile with a string; only
        /// existence is checked, not the written contents.
        /// </summary>
        public void CreateTextFileTest()
        {
            string tempFilePath = string.Empty;
            string filePath = string.Empty;
            try
            {
                tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, "tets.txt");
                string str = "Decision-making can be regarded as the cognitive process resulting in the selection of a belief " +
                    " or a course of action among several alternative possibilities.";

                this.fileSteps.CreateTextFile(filePath, str);

                bool isExists = System.IO.File.Exists(filePath);
                FrameworkUnitTestAssertion.Assert(isExists, "Fail : '{0}' File not created.", filePath);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (System.IO.File.Exists(filePath))
                    this.fileSteps.DeleteFile(filePath);
            }
        }

        /// <summary>
        /// Creates a directory through DirectoryCreate and checks it with Directory.Exists;
        /// DeleteDirectory is then called with true as the second argument during cleanup.
        /// </summary>
        public void CreateDirectoryAndDeleteDirectoryTest()
        {
            string tempFilePath = string.Empty;
            string directoryPath = string.Empty;
            try
            {
                tempFilePath = Path.GetTempPath();
                directoryPath = Path.Combine(tempFilePath, "Temp1234Dir");
                // Uses the same Temp1234Dir name as DirectoryExistsTest, but builds the path with
                // Path.Combine.
                this.fileSteps.DirectoryCreate(directoryPath);

                bool isExists = Directory.Exists(directoryPath);
                FrameworkUnitTestAssertion.Assert(isExists, "Fail : '{0}' directory not created.", directoryPath);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (Directory.Exists(directoryPath))
                    this.fileSteps.DeleteDirectory(directoryPath, true);
            }
        }

        /// <summary>
        /// Picks a random .xml file in the working directory, touches it, and asserts that its last
        /// write time moved strictly forward.
        /// </summary>
        public void TouchFileTest()
        {
            try
            {
                string currentDirectory = Directory.GetCurrentDirectory();
                // The working directory must hold at least one .xml file; with none, Next(0, 0)
                // returns 0 and ElementAt throws, which the catch reports as a failure.
                string[] fileList = Directory.GetFiles(currentDirectory, "*.xml");
                string fileName = fileList.ElementAt(new Random().Next(0, fileList.Count()));

                FileInfo fi = new FileInfo(fileName);
                // The timestamp is read before the touch, because FileInfo caches its attributes
                // once they are first read.
                DateTime dt1 = fi.LastWriteTime;

                this.fileSteps.TouchFile(fileName);
                // The directory is re-listed and a fresh FileInfo is built so the second timestamp
                // is read from disk, not from the cached fi.
                string[] fileList1 = Directory.GetFiles(currentDirectory, "*.xml");
                // fileName is a full path from GetFiles, so Contains finds the same entry; if it
                // is not found, no assertion is made.
                string fileName1 = fileList1.FirstOrDefault(f => f.Contains(fileName));
                if (fileName1 != null)
                {
                    FileInfo fi1 = new FileInfo(fileName1);
                    DateTime dt2 = fi1.LastWriteTime;
                    // Strict greater-than means TouchFile must set a write time later than the
                    // original one; an equal timestamp fails.
                    FrameworkUnitTestAssertion.Assert(dt2 > dt1, "Fail : File '{0}' not get touched.", fileName);
                }
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
        }

        /// <summary>
        /// Takes a random file from the working directory and compares how many files FindFiles
        /// reports for its base name with a brute-force recursive search over every logical drive.
        /// </summary>
        public void FindFileTest()
        {
            string currentDirectory = Directory.GetCurrentDirectory();

            string[] fileList = Directory.GetFiles(currentDirectory);
            // The upper bound of Random.Next is exclusive, so the index ranges over 0 to Count -
            // 1.
            string fileName = fileList.ElementAt(new Random().Next(0, fileList.Count()));
            FileInfo fi = new FileInfo(fileName);
            // The extension is stripped so the search matches the base name with any extension.
            string searchFileName = System.IO.Path.GetFileNameWithoutExtension(fi.Name);

            List<string> foundFiles = new List<string>();
            string[] logicalDriveFiles = Environment.GetLogicalDrives();
            foreach (var driceFileName in logicalDriveFiles)
            {
                // Each drive root is scanned with the pattern name.*; for example, a picked file
                // app.config gives the pattern app.*.
                AddMatchingFiles(driceFileName, searchFileName + ".*", foundFiles);
            }
            int countExp = foundFiles.Count();
            // Only the length of the returned array is compared, so FindFiles must cover the same
            // drives and skip the same unreadable folders to agree.
            string[] filetList = this.fileSteps.FindFiles(searchFileName);

            FrameworkUnitTestAssertion.Assert(filetList.Length.Equals(countExp), "Fail : Filename '{0}' is not matched in system file.", searchFileName);
        }

        /// <summary>
        /// Recursively collects files matching pattern from directory and all of its descendants
        /// into found, which the caller owns and which accumulates across calls.
        /// </summary>
        private static void AddMatchingFiles(string directory, string pattern, List<string> found)
        {
            try
            {
                // Files of this directory are added before descending, so a failure while listing
                // subdirectories still keeps this level's matches.
                found.AddRange(Directory.GetFiles(directory, pattern));
                foreach (string subDirectory in Directory.GetDirectories(directory))
                {
                    AddMatchingFiles(subDirectory, pattern, found);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Compares the count from ListSubDirectories with a recursive DirectoryInfo listing of the
        /// working directory, so nested subdirectories must be included too.
        /// </summary>
        public void ListSubDirectoriesTest()
        {
            string dirName = Directory.GetCurrentDirectory();
            DirectoryInfo theDir = new DirectoryInfo(dirName);
            DirectoryInfo[] subDirs = theDir.GetDirectories("*.*", SearchOption.AllDirectories);

            string[] subDirList = this.fileSteps.ListSubDirectories(dirName);
            FrameworkUnitTestAssertion.Assert(subDirs.Length.Equals(subDirList.Length), "Fail : Subdirectories count not matched. Expected count is '{0}' but getting '{1}'", subDirs.Length, subDirList.Length);
        }

        /// <summary>
        /// Writes a file in the working directory, forces its last write time to a fixed past date,
        /// and checks that GetLastWriteTime returns that same value.
        /// </summary>
        public void GetLastWriteTimeTest()
        {
            string fileName = string.Empty;
            try
            {
                string currentDirectory = Directory.GetCurrentDirectory();
                DirectoryInfo dirInfo = new DirectoryInfo(currentDirectory);
                // The file is placed in the working directory rather than the temp directory, and
                // is removed in the finally block.
                fileName = dirInfo.FullName + "\\MyTest.txt";
                FileStream fs = new FileStream(fileName, FileMode.Create);
                fs.Close();

                // Each WriteLine adds a newline, so the file holds 1000 numbered lines; only the
                // timestamp matters here, and the contents just make the file non-empty.
                TextWriter tw = new StreamWriter(fileName, true);
                for (int i = 0; i < 1000; i++)
                    tw.WriteLine(i.ToString());
                tw.Close();

                DateTime compareDate = new DateTime(1985, 4, 3);
                // The write time is set after the writer is closed, so closing the writer cannot
                // overwrite the date being tested.
                File.SetLastWriteTime(fileName, compareDate);
                DateTime lastWriteTimeAct = this.fileSteps.GetLastWriteTime(fileName);

                // DateTime.Equals compares ticks and ignores Kind, so the local-time value read
                // back equals the unspecified-kind date that was set.
                FrameworkUnitTestAssertion.Assert(lastWriteTimeAct.Equals(compareDate), "Last Write time is incorrect. Expected datetime is '{0}' but getting '{1}'", compareDate, lastWriteTimeAct);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (System.IO.File.Exists(fileName))
                    System.IO.File.Delete(fileName);
            }
        }

        /// <summary>
        /// Checks that MoveFile takes a target directory rather than a full path, and that the file
        /// keeps its name there and disappears from the source directory.
        /// </summary>
        public void MoveFileTest()
        {
            DirectoryInfo parentDirInfo = null;
            DirectoryInfo targetDirInfo = null;
            try
            {
                string tempFilePath = Path.GetTempPath();
                parentDirInfo = new DirectoryInfo(tempFilePath + "\\ParentTemp1234Dir");
                parentDirInfo.Create();
                string file = parentDirInfo.FullName + "\\MyTest.txt";
                FileStream fs = new FileStream(file, FileMode.Create);
                fs.Close();

                // Guards the fixture itself, so a failure here points at setup rather than at
                // MoveFile.
                FrameworkUnitTestAssertion.Assert(System.IO.File.Exists(file), "Fail : File '{0}' is not created in parent directory", file);

                targetDirInfo = new DirectoryInfo(tempFilePath + "\\TargetTemp1234Dir");
                targetDirInfo.Create();
                // The second argument is the directory path; the expected destination is that
                // directory plus the original file name.
                this.fileSteps.MoveFile(file, targetDirInfo.FullName);

                string movedFile = targetDirInfo.FullName + "\\MyTest.txt";
                FrameworkUnitTestAssertion.Assert(System.IO.File.Exists(movedFile), "Fail : File 'MyTest.txt' is not moved to targeted directory '{0}'", targetDirInfo.FullName);
                FrameworkUnitTestAssertion.Assert(!System.IO.File.Exists(file), "Fail : File is still in parent directory '{0}'", parentDirInfo.FullName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Both directories are deleted recursively, whatever state the move left behind.
                if (parentDirInfo != null && Directory.Exists(parentDirInfo.FullName))
                    Directory.Delete(parentDirInfo.FullName, true);
                if (targetDirInfo != null && Directory.Exists(targetDirInfo.FullName))
                    Directory.Delete(targetDirInfo.FullName, true);
            }
        }

        /// <summary>
        /// Loads a file of known size through LoadFile and checks that the contents length equals
        /// the on-disk length and that FileName is the bare name without its directory.
        /// </summary>
        public void LoadFileTest()
        {
            string tempFilePath = string.Empty;
            string filePath = string.Empty;
            string fileName = "test.txt";
            try
            {
                tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, fileName);
                FileStream fs = new FileStream(filePath, FileMode.Create);
                fs.Close();

                // Writing 0 through 999 with no separators gives 10 one-digit, 90 two-digit and
                // 900 three-digit numbers, so 10 + 180 + 2700 = 2890 characters.
                TextWriter tw = new StreamWriter(filePath, true);
                for (int i = 0; i < 1000; i++)
                {
                    tw.Write(i.ToString());
                }
                tw.Close();

                // The FileInfo is built after the writer closes, so its Length reflects the full
                // content.
                var fileExp = new FileInfo(filePath);

                var loadedFileAct = this.fileSteps.LoadFile(filePath);

                // The comparison is in bytes, so the check holds as long as LoadFile returns the
                // raw file bytes.
                FrameworkUnitTestAssertion.Assert(fileExp.Length.Equals((long)loadedFileAct.Contents.Length), "Fail : File is not properly loaded. As length of file before load is '{0}' but after load it becomes '{1}'", fileExp.Length, loadedFileAct.Contents.Length);

                // The comparison is against fileName, the bare name, so LoadFile must strip the
                // directory from the path it was given.
                FrameworkUnitTestAssertion.Assert(loadedFileAct.FileName.Equals(fileName), "Invalid file name. Expected filename is '{0}' but getting '{1}'", filePath, loadedFileAct.FileName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
                // Confirms the cleanup succeeded, so a stale test.txt does not carry into the
                // other tests that reuse that name.
                FrameworkUnitTestAssertion.Assert(!System.IO.File.Exists(filePath), "Fail :  File '{0}' is still present.", filePath);
            }
        }

        /// <summary>
        /// Combines the LoadFile and MoveFile checks: the returned data must match the source size
        /// and name, and the file must end up in the target directory and nowhere else.
        /// </summary>
        public void LoadFileAndMoveFileTest()
        {
            DirectoryInfo parentDirInfo = null;
            DirectoryInfo targetDirInfo = null;
            string newFileName = "NewTest.txt";
            try
            {
                string tempFilePath = Path.GetTempPath();
                parentDirInfo = new DirectoryInfo(Path.Combine(tempFilePath, "ParentTemp1234Dir"));
                parentDirInfo.Create();
                // The fixture is named NewTest.txt, and both the FileName check and the moved-path
                // check depend on that name.
                var file = parentDirInfo.FullName + "\\" + newFileName;

                using (FileStream fs = File.Create(file))
                {
                    fs.Close();
                }

                TextWriter tw = new StreamWriter(file, true);
                for (int i = 0; i < 1000; i++)
                {
                    tw.Write(i.ToString());
                }
                tw.Close();

                FrameworkUnitTestAssertion.Assert(System.IO.File.Exists(file), "Fail : File '{0}' is not created in parent directory", file);

                FileInfo fileExp = new FileInfo(file);

                // The size is captured before the call, because LoadAndMoveFile removes the file
                // from this path.
                long fileSizeExp = fileExp.Length;

                // The directory names match those used by MoveFileTest, and each test deletes them
                // in its finally block.
                targetDirInfo = new DirectoryInfo(tempFilePath + "\\TargetTemp1234Dir");
                targetDirInfo.Create();
                // The target directory must exist before the call, since it is created just above.
                FileData loadedFileAct = this.fileSteps.LoadAndMoveFile(file, targetDirInfo.FullName);
                FrameworkUnitTestAssertion.Assert(fileSizeExp.Equals((long)loadedFileAct.Contents.Length), "Fail : File is not properly loaded. As length of file before load is '{0}' but after load it becomes '{1}'", fileExp.Length, loadedFileAct.Contents.Length);

                // The name is expected unchanged after the move, so FileName is the bare source
                // name.
                FrameworkUnitTestAssertion.Assert(loadedFileAct.FileName.Equals(newFileName), "Invalid file name. Expected filename is '{0}' but getting '{1}'", file, loadedFileAct.FileName);

                var movedFile = targetDirInfo.FullName + "\\NewTest.txt";
                FrameworkUnitTestAssertion.Assert(System.IO.File.Exists(movedFile), "Fail : File 'MyTest.txt' is not moved to targeted directory '{0}'", targetDirInfo.FullName);
                FrameworkUnitTestAssertion.Assert(!System.IO.File.Exists(file), "Fail : File is still in parent directory '{0}'", parentDirInfo.FullName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (parentDirInfo != null && Directory.Exists(parentDirInfo.FullName))
                    Directory.Delete(parentDirInfo.FullName, true);
                if (targetDirInfo != null && Directory.Exists(targetDirInfo.FullName))
                    Directory.Delete(targetDirInfo.FullName, true);
            }
        }

        /// <summary>
        /// Checks that LoadAndDeleteFile returns the full contents and the bare file name, and
        /// leaves nothing at the original path.
        /// </summary>
        public void LoadAndDeleteFileTest()
        {
            string tempFilePath = string.Empty;
            string filePath = string.Empty;
            string fileName = "TestFile.txt";
            try
            {
                tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, fileName);

                using (FileStream fs = File.Create(filePath))
                {
                    fs.Close();
                }

                TextWriter tw = new StreamWriter(filePath, true);
                for (int i = 0; i < 1000; i++)
                {
                    tw.Write(i.ToString());
                }
                tw.Close();

                FileInfo fileExp = new FileInfo(filePath);

                // The size is read first, because the call under test removes the file.
                long fileSizeExp = fileExp.Length;
                var loadedFileAct = this.fileSteps.LoadAndDeleteFile(filePath);

                FrameworkUnitTestAssertion.Assert(fileSizeExp.Equals((long)loadedFileAct.Contents.Length), "Fail : File is not properly loaded. As length of file before load is '{0}' but after load it becomes '{1}'", fileExp.Length, loadedFileAct.Contents.Length);

                FrameworkUnitTestAssertion.Assert(loadedFileAct.FileName.Equals(fileName), "Invalid file name. Expected filename is '{0}' but getting '{1}'", filePath, loadedFileAct.FileName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // There is no cleanup step here; the file's absence is expected to come from
                // LoadAndDeleteFile itself, and it is asserted even when the try block failed.
                FrameworkUnitTestAssertion.Assert(!System.IO.File.Exists(filePath), "Fail : File '{0}' still exists.", filePath);
            }
        }

        /// <summary>
        /// Checks that LoadAndRenameFile returns the contents under the original name, then renames
        /// the file in place within the temp directory.
        /// </summary>
        public void LoadAndRenameFileTest()
        {
            string tempFilePath = string.Empty;
            string filePath = string.Empty;
            string fileName = "test.txt";
            string newFileName = "NewTestFile.txt";
            try
            {
                tempFilePath = Path.GetTempPath();
                filePath = Path.Combine(tempFilePath, fileName);

                using (FileStream fs = File.Create(filePath))
                {
                    fs.Close();
                }

                TextWriter tw = new StreamWriter(filePath, true);
                for (int i = 0; i < 1000; i++)
                {
                    tw.Write(i.ToString());
                }
                tw.Close();

                var fileExp = new FileInfo(filePath);

                long fileSizeExp = fileExp.Length;
                FileData loadedFileAct = this.fileSteps.LoadAndRenameFile(filePath, newFileName);
                FrameworkUnitTestAssertion.Assert(fileSizeExp.Equals((long)loadedFileAct.Contents.Length), "Fail : File is not properly loaded. As length of file before load is '{0}' but after load it becomes '{1}'", fileExp.Length, loadedFileAct.Contents.Length);

                // FileName is expected to be the name before the rename, test.txt, not the new
                // name.
                FrameworkUnitTestAssertion.Assert(loadedFileAct.FileName.Equals(fileName), "Invalid file name. Expected filename is '{0}' but getting '{1}'", filePath, loadedFileAct.FileName);

                // newFileName is turned into a full temp path here, and the finally block then
                // uses it to delete the renamed file.
                newFileName = Path.Combine(tempFilePath, newFileName);
                bool isExists = System.IO.File.Exists(newFileName);
                FrameworkUnitTestAssertion.Assert(isExists, "Fail : 'NewTestFile.txt' file does not exists.");

                isExists = System.IO.File.Exists(filePath);
                FrameworkUnitTestAssertion.Assert(!isExists, "Fail : 'tets.txt' file does not exists.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (File.Exists(newFileName))
                    File.Delete(newFileName);
                // Confirms that the renamed file was removed so later runs start without it.
                FrameworkUnitTestAssertion.Assert(!System.IO.File.Exists(newFileName), "Fail : File '{0}' is present.", newFileName);
            }
        }

        /// <summary>
        /// Writes four files with identical bytes into a fresh temp subdirectory, then checks that
        /// LoadAllFiles returns one entry per file, each with the expected length and a name from
        /// the list.
        /// </summary>
        public void LoadAllFileTest()
        {
            DirectoryInfo parentDirInfo = null;

            string str = "Decision-making can be regarded as the cognitive process resulting in the selection of a belief " +
                    " or a course of action among several alternative possibilities.";
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
            // Every file holds the same bytes, so a single expected length applies to all of them.
            long fileLengthExp = bytes.Length;

            List<string> listOfFile = new List<string>();
            listOfFile.Add("ParentTextFile.txt");
            listOfFile.Add("DerivedTextFile.txt");
            listOfFile.Add("ChildTextFile.txt");
            listOfFile.Add("InheritedTextFile.txt");
            try
            {
                string tempFilePath = Path.GetTempPath();
                parentDirInfo = new DirectoryInfo(Path.Combine(tempFilePath, "ParentTempDirectory"));
                parentDirInfo.Create();
                foreach (string file in listOfFile)
                {
                    this.fileSteps.CreateFile(Path.Combine(parentDirInfo.FullName, file), bytes);
                }
                // The expected count is read from disk rather than taken as 4, so any files
                // already in the directory are counted as well.
                int fileListCountExp = parentDirInfo.GetFiles().Length;

                // The order of the returned entries is not relied on; each entry is matched to the
                // list by name.
                FileData[] loadedFiles = this.fileSteps.LoadAllFiles(parentDirInfo.FullName);

                FrameworkUnitTestAssertion.Assert(fileListCountExp.Equals(loadedFiles.Length), "Fail : Directory should contain '{0}' files instead of '{1}'", fileListCountExp, loadedFiles.Length);

                foreach (var loadedFile in loadedFiles)
                {
                    FrameworkUnitTestAssertion.Assert(fileLengthExp.Equals((long)loadedFile.Contents.Length), "Fail : file '{0}' not properly loaded. Expected file content length is '{1}' but it has '{2}'", loadedFile.FileName, fileLengthExp, loadedFile.Contents.Length);

                    // Contains finds a candidate by substring, and the Equals in the next
                    // assertion then requires an exact match, so a name that merely contains
                    // another one still fails.
                    string fileName = listOfFile.FirstOrDefault(f => f.Contains(loadedFile.FileName));
                    FrameworkUnitTestAssertion.Assert(fileName != null && fileName.Equals(loadedFile.FileName), "Fail : Expected file name is '{0}' but get '{1}'", fileName, loadedFile.FileName);
                }
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Recursive delete removes the directory together with the four files.
                if (Directory.Exists(parentDirInfo.FullName))
                    Directory.Delete(parentDirInfo.FullName, true);
            }
        }

        /// <summary>
        /// Checks FileMatchStep in nested stages: a null File input must throw, a missing File
        /// input must throw, and only then are the outcome selections checked. A missing exception
        /// at either stage skips the nested block and reaches the AssertAlways matching that stage.
        /// </summary>
        public void MatchFileTest()
        {
            FileMatchStep match = new FileMatchStep();
            StepStartData startData = new StepStartData();
            // The key is present but its value is null, which is kept distinct from the
            // missing-key case tested next.
            startData["File"] = null;
            try
            {
                // If this call does not throw, control skips the catch and reaches the final
                // AssertAlways for null input.
                match.Run(startData);
            }
            catch (TorveNor.BusinessRuleException)
            {
                // Missing single FileData
                match = new FileMatchStep();
                // A fresh StepStartData has no File entry at all, so this Run must also throw a
                // BusinessRuleException.
                startData = new StepStartData();
                try
                {
                    match.Run(startData);
                }
                catch (TorveNor.BusinessRuleException)
                {
                    // Multiple criteria match types
                    match = new FileMatchStep();

                    // Seven outcomes split by extension and size, with the .png criteria listed
                    // before the .txt ones, so the selected path depends on the file's content
                    // rather than its place in the list.
                    match.FileCriteria = new[] {
                        new FileCriteria() {
                            OutcomePathName = "PngSmall",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    // Only an upper bound is set, so this accepts .png files from
                                    // 0 to 15 bytes.
                                    FileExtension =".png",
                                    MaximumSizeInBytes = 15
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "PngBig",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    // Only a lower bound, so 1501 bytes and above; together with
                                    // the small and medium ranges this covers every .png size
                                    // without gaps.
                                    FileExtension =".png",
                                    MinimumSizeInBytes = 1501
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "PngMedium",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    // Both bounds are set, covering 16 to 1500 bytes, which closes
                                    // the gap between the small and big ranges.
                                    FileExtension =".png",
                                    MinimumSizeInBytes = 16,
                                    MaximumSizeInBytes = 1500
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "TxtSmall",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    // The .txt criteria reuse the same three size bands as the
                                    // .png ones.
                                    FileExtension =".txt",
                                    MaximumSizeInBytes = 15
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "TxtBig",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    FileExtension =".txt",
                                    MinimumSizeInBytes = 1501
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "TxtMedium",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    FileExtension =".txt",
                                    MinimumSizeInBytes = 16,
                                    MaximumSizeInBytes = 1500
                                }
                            }
                        },
                        new FileCriteria() {
                            OutcomePathName = "AnyHuge",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    // No extension is set, so this option is limited by size only
                                    // and would accept any file of at least 5,000,000 bytes.
                                    MinimumSizeInBytes = 5000000
                                }
                            }
                        }
                    };

                    startData = new StepStartData();
                    // In UTF-8 the text small text content is 18 bytes (5 + 1 + 4 + 1 + 7), and
                    // this input is reused by the later cases.
                    var input = new FileData("small.txt", System.Text.Encoding.UTF8.GetBytes("small text content"));
                    startData["File"] = input;

                    // Traced: the .png criteria fail on extension, TxtSmall fails at 18 > 15,
                    // TxtBig fails at 18 < 1501, TxtMedium holds since 16 <= 18 <= 1500, and
                    // AnyHuge fails at 18 < 5000000.
                    var result = match.Run(startData);
                    FrameworkUnitTestAssertion.Assert(result.ResultPath == "TxtMedium", "Fail : Expected 'TxtMedium' result for tested file.");

                    match = new FileMatchStep();
                    // An empty criteria array is expected to give the No Match result rather than
                    // throw, even for an empty file.
                    match.FileCriteria = new FileCriteria[0];

                    startData = new StepStartData();
                    var emptyInput = new FileData("empty.txt", new byte[0]);
                    startData["File"] = emptyInput;

                    result = match.Run(startData);
                    FrameworkUnitTestAssertion.Assert(result.ResultPath == "No Match", "Fail : Expected 'No Match' result for no criteria.");

                    match = new FileMatchStep();
                    match.FileCriteria = new[] {
                        new FileCriteria() {
                            // A criterion with no options is expected to be passed over rather
                            // than counted as a match.
                            OutcomePathName = "NeverMatch",
                            FileMatchOptions = new FileMatchOption[0]
                        },
                        new FileCriteria() {
                            OutcomePathName = "AlwaysMatch",
                            FileMatchOptions = new []{
                                new FileMatchOption()
                            }
                        }
                    };

                    startData = new StepStartData();
                    startData["File"] = input;

                    result = match.Run(startData);
                    FrameworkUnitTestAssertion.Assert(result.ResultPath == "AlwaysMatch", "Fail : Expected 'AlwaysMatch' result, skipping criteria with no options.");

                    match = new FileMatchStep();
                    // The two options in one criterion act as alternatives, and the test expects
                    // neither to accept the 18-byte .txt file.
                    match.FileCriteria = new[] {
                        new FileCriteria() {
                            OutcomePathName = "BigTxtOrSmallPng",
                            FileMatchOptions = new []{
                                new FileMatchOption() {
                                    FileExtension =".txt",
                                    MinimumSizeInBytes = 5000
                                },
                                new FileMatchOption() {
                                    FileExtension =".png",
                                    MaximumSizeInBytes = 50
                                }
                            }
                        }
                    };

                    startData = new StepStartData();
                    startData["File"] = input;
                    // Traced: the .txt option needs at least 5000 bytes and the file has 18; the
                    // .png option fails on extension, so No Match is expected.
                    result = match.Run(startData);
                    FrameworkUnitTestAssertion.Assert(result.ResultPath == "No Match", "Fail : Expected 'No Match' result for tested file.");
                    // Returns so that the two failure assertions after the catch blocks are not
                    // reached once every stage has passed.
                    return;
                }
                // Reached only when the missing-input Run returned normally instead of throwing.
                FrameworkUnitTestAssertion.AssertAlways("Fail : Expected BusinessRuleException for missing FileData input");
            }
            // Reached only when the null-input Run returned normally instead of throwing.
            FrameworkUnitTestAssertion.AssertAlways("Fail : Expected BusinessRuleException for null FileData input");
        }
    }
}
