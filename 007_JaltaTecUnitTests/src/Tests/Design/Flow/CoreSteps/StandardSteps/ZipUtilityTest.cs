/*
 * Exercises the zip helpers on a generated text file, plus a flow that unzips into a directory.
 * Three tests write the numbers 0 to 999 into a temp file, compress it with CreateZipFile,
 * AddFileToZip or ZipFiles, and assert that the zip has fewer bytes than the input. In those tests
 * exceptions become assertion failures through AssertAlways and are not rethrown. The fourth test
 * runs a stored flow by id and checks that two expected files appear in a resources directory,
 * which it clears before and after.
 */
namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    using System;
    using System.IO;
    using System.Linq;
    using TorveNor;
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.Data.DataTypes;
    using TorveNor.Design.Flow;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Settings;

    [FrameworkUnitTestCategory("Flow Steps")]
    public class ZipUtilityTest : IUnitTest
    {
        /// <summary>
        /// Id of the stored flow that performs the unzip; it must exist for
        /// UnzipFileToDirectoryTest to run.
        /// </summary>
        private const string unzipFileToDirectoryFlowId = "ec8648b4-0f22-11e9-a390-902b34bb47a3";

        public void CreateZipFileTest()
        {
            string directoryPath = string.Empty;
            string unzipFileName = string.Empty;
            long unzipFileDataLength = 0;
            FileData createdFileData = null;
            try
            {
                directoryPath = Path.GetTempPath();
                unzipFileName = Path.Combine(directoryPath, "UnCompressedFile.txt");

                createdFileData = this.CreateZipFile(unzipFileName, "NewZip.zip", out unzipFileDataLength);


                // The zip must come out under the 2890 bytes of raw text.
                FrameworkUnitTestAssertion.Assert(createdFileData.Contents.Length < unzipFileDataLength,
                                  "Fail : Zip file '{0}' not properly compressed.",
                                  createdFileData.FileName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (File.Exists(unzipFileName))
                    File.Delete(unzipFileName);
            }
        }

        /// <summary>
        /// Builds the text file on disk, reads it back and returns it zipped under zipFileName. The
        /// raw size goes out through unzipFileDataLength so callers can compare it with the zip.
        /// </summary>
        private FileData CreateZipFile(string fileName, string zipFileName, out long unzipFileDataLength)
        {
            // Creating and closing the file first leaves it empty. This matters because the writer
            // below appends, so a file left by an earlier run would otherwise grow.
            using (FileStream fileStream = File.Create(fileName))
            {
                fileStream.Close();
            }
            TextWriter textWriter = new StreamWriter(fileName, true);
            // Writes 0 to 999 with no separator: 10 one-digit, 90 two-digit and 900 three-digit
            // numbers give 10 + 180 + 2700 = 2890 characters, one byte each under the writer's
            // default UTF-8.
            for (int i = 0; i < 1000; i++)
            {
                textWriter.Write(i.ToString());
            }
            // Closing flushes the writer, so ReadAllBytes below sees the full text.
            textWriter.Close();

            FileData unzipFileData = new FileData(fileName, File.ReadAllBytes(fileName));
            unzipFileDataLength = unzipFileData.Contents.Length;

            FileData compressFileData = ZipUtilities.CreateZipFile(zipFileName, unzipFileData);
            return compressFileData;
        }

        public void AddFileToZipTest()
        {
            string directoryPath = string.Empty;
            string unzipFileName = string.Empty;
            long unzipFileDataLength = 0;
            FileData createdFileData = null;
            string addedFileName = string.Empty;
            try
            {
                directoryPath = Path.GetTempPath();
                unzipFileName = Path.Combine(directoryPath, "UnCompressedFile.txt");

                createdFileData = this.CreateZipFile(unzipFileName, "NewZip.zip", out unzipFileDataLength);

                // A second file with the same 2890-byte content, made the same way: created empty,
                // then appended to.
                addedFileName = Path.Combine(directoryPath, "NewFile.txt");
                using (FileStream fileStream = File.Create(addedFileName))
                {
                    fileStream.Close();
                }
                TextWriter textWriter = new StreamWriter(addedFileName, true);
                for (int i = 0; i < 1000; i++)
                {
                    textWriter.Write(i.ToString());
                }
                textWriter.Close();

                FileData newAddedFileData = new FileData(addedFileName, File.ReadAllBytes(addedFileName));

                long newAddedFileDataLength = newAddedFileData.Contents.Length;
                // Raw total of both files is 2890 + 2890 = 5780 bytes; the zip holding both must
                // be smaller.
                long unCompressFileDataLength = newAddedFileDataLength + unzipFileDataLength;
                // Takes the zip made above plus the new file and returns the resulting zip as
                // FileData, whose size is compared with the raw total.
                FileData addedFileData = ZipUtilities.AddFileToZip(createdFileData, newAddedFileData);

                long compressFileDataLength = addedFileData.Contents.Length;

                FrameworkUnitTestAssertion.Assert(compressFileDataLength < unCompressFileDataLength,
                                  "Fail : Either file '{0}' not get properly added or previous zip file '{1}' not properly compressed.",
                                  newAddedFileData.FileName, createdFileData.FileName);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Both temp text files are deleted here even when an assertion or exception
                // occurred.
                if (File.Exists(unzipFileName))
                    File.Delete(unzipFileName);

                if (File.Exists(addedFileName))
                    File.Delete(addedFileName);
            }
        }

        public void ZipFileTest()
        {
            string directoryPath = string.Empty;
            string unzipFileName = string.Empty;
            try
            {
                directoryPath = Path.GetTempPath();
                unzipFileName = Path.Combine(directoryPath, "UnCompressedFile.txt");
                using (FileStream fileStream = File.Create(unzipFileName))
                {
                    fileStream.Close();
                }
                TextWriter textWriter = new StreamWriter(unzipFileName, true);
                for (int i = 0; i < 1000; i++)
                {
                    textWriter.Write(i.ToString());
                }
                textWriter.Close();

                FileData unzipFileData = new FileData(unzipFileName, File.ReadAllBytes(unzipFileName));
                long unzipFileDataLength = unzipFileData.Contents.Length;

                // ZipFiles takes an array of files; passing one lets the result be compared with
                // that single file's 2890 bytes.
                FileData compressFileData = ZipUtilities.ZipFiles("NewZip.zip", new FileData[] { unzipFileData });

                FrameworkUnitTestAssertion.Assert(compressFileData.Contents.Length < unzipFileDataLength,
                                  "Fail : File not properly compressed.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (File.Exists(unzipFileName))
                    File.Delete(unzipFileName);
            }
        }

        public void UnzipFileToDirectoryTest()
        {
            // Paths are built from InstanceSettings.BaseDirectory two levels up; the flow is
            // expected to unzip into this Unzip directory.
            string directoryPath = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources", "Unzip");
            string testFile1 = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources\Unzip", "TestFile1.txt");
            string testFile2 = Path.Combine(InstanceSettings.BaseDirectory, @"..\..\modules\Decisions.UnitTests\Resources\Unzip", "TestFile2.txt");

            // Deleting the directory first means the existence check below can only pass if this
            // run's flow created it.
            if (Directory.Exists(directoryPath))
            {
                Directory.Delete(directoryPath, true);
            }

            // The cast to DataPair[] picks the overload that takes data pairs and supplies no
            // input. The call runs before the try, so a failure here skips the finally cleanup.
            FlowEngine.Start(unzipFileToDirectoryFlowId, (DataPair[])null);

            try
            {
                FrameworkUnitTestAssertion.Assert(Directory.Exists(directoryPath),
                                 "Fail : Unzip file is not exits into the directory");

                // GetFiles returns full paths built from directoryPath, and Contains compares
                // exact strings, so testFile1 and testFile2 must be built in the same form from
                // the same base.
                string[] files = Directory.GetFiles(directoryPath);

                FrameworkUnitTestAssertion.Assert(files.Contains(testFile1),
                                 "Fail : Unzip file does not contain TestFile1");

                FrameworkUnitTestAssertion.Assert(files.Contains(testFile2),
                                 "Fail : Unzip file does not contain TestFile2");
            }
            finally
            {

                if (Directory.Exists(directoryPath))
                    Directory.Delete(directoryPath, true);
            }
        }
    }
}
