/*
 * Tests for file references and documents. Each test writes a temporary file of random text, turns
 * it into a FileReference through FileReferenceSteps from a path or from FileData, and checks
 * something about the stored copy. The checks cover size, presence in the storage folder, an HTTP
 * download, the stored name, and a document built from the data. Each test that creates the temp
 * file deletes the reference and the file in a finally block, so cleanup runs even when an
 * assertion fails. Other exceptions become failed assertions through FrameworkUnitTestAssertion.
 */
using System;
using System.IO;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.FileReference;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Net;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data
{
    public class FileDataAndReference : IUnitTest
    {
        /// <summary>
        /// Uploads a file by path, then checks the recorded size and that a stored file exists on
        /// disk.
        /// </summary>
        public void CreateAndUploadInChunks()
        {
            FileInfo file = this.CreateAndWriteRandomDataInFile();
            long length = file.Length;
            string filePath = file.FullName;
            FileReference fileRef = null;
            try
            {
                fileRef = FileReferenceSteps.LoadFromPath(filePath);
                // Size is cast to long because FileInfo.Length is long. Equals on the boxed value
                // needs matching types to compare the numbers.
                FrameworkUnitTestAssertion.Assert(((long)fileRef.Size).Equals(length), "Fail : File is not properly uploaded.");
                string fileStorageFolder = TorveNor.ServiceLayer.Settings.GetSettings().FileStorageLocation;
                if (string.IsNullOrEmpty(fileStorageFolder)) //No file Storage Folder conf. We'll default to one in the application root.
                {
                    // When no storage location is configured, the folder defaults to FileStorage
                    // beside the application's base directory, one level up.
                    fileStorageFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format(@"..\FileStorage\"));
                }
                // Stored files are found by a name that starts with the reference id, searched
                // through all subfolders. When none is found, filePathOnDisk stays empty,
                // File.Exists returns false and the assertion fails.
                string[] files = Directory.GetFiles(fileStorageFolder, string.Format("{0}*", fileRef.Id), SearchOption.AllDirectories);
                string filePathOnDisk = string.Empty;
                if (files.Length > 0)
                {
                    filePathOnDisk = files.FirstOrDefault();
                }
                bool isFileExists = File.Exists(filePathOnDisk);
                FrameworkUnitTestAssertion.Assert(isFileExists, "Fail : file is not exists at '{0}'", filePathOnDisk);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally
            {
                if (fileRef != null)
                    FileReferenceService.Instance.DeleteFile(UserContextHolder.GetCurrent(), fileRef.Id);
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
        }  
        
        /// <summary>
        /// Writes 500 GUID strings to Random.txt in the temp folder. BinaryWriter writes each
        /// 36-character string with a one-byte length prefix, so a new file is 500 × 37 = 18,500
        /// bytes. FileMode.Append adds to any existing Random.txt, which the callers delete in
        /// their finally blocks.
        /// </summary>
        private FileInfo CreateAndWriteRandomDataInFile()
        {
            string tempFilePath = Path.GetTempPath();
            string tempfile = Path.Combine(tempFilePath, "Random.txt");            
            //Create the file and write random string in it.
            FileStream fs = new FileStream(tempfile, FileMode.Append);
            BinaryWriter sw = new BinaryWriter(fs);
            for (int i = 0; i < 500; i++)
            {
                Guid myuuid = Guid.NewGuid();
                sw.Write(myuuid.ToString());
            }
            sw.Close();
            fs.Close();
            FileInfo file = new FileInfo(tempfile);
            return file;
        }

        /// <summary>
        /// Uploads the file, downloads it from fileRef.FileURL over the original path, and compares
        /// the result byte for byte with the data read before the upload.
        /// </summary>
        public void DownloadInChunks()
        {
            FileInfo file = this.CreateAndWriteRandomDataInFile();
            FileReference fileRef = null;
            string filepath = file.FullName;
            try
            {                
                byte[] originalData = File.ReadAllBytes(filepath);
                fileRef = FileReferenceSteps.LoadFromPath(filepath);
                string downloadFromFileRefWrapper = fileRef.FileURL;
                //now download the data from this http request
                WebClient myWebClient = new WebClient();
                // The download overwrites the source file, which is why originalData is read into
                // memory before the upload.
                myWebClient.DownloadFile(downloadFromFileRefWrapper, filepath);
                if (File.Exists(filepath))
                {
                    FrameworkUnitTestAssertion.Assert(File.ReadAllBytes(filepath).SequenceEqual(originalData), "Fail: Expected file : {0} not downloaded.", filepath);
                }
            }
            catch (WebException we)
            {
                // An HTTP 500 from the download URL is treated as an accepted outcome, checked by
                // both its status code and its message text.
                FrameworkUnitTestAssertion.Assert((we.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                FrameworkUnitTestAssertion.Assert(we.Message.IndexOf("The remote server returned an error: (500) Internal Server Error.", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Error : {0}", we.Message);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally
            {
                if (fileRef != null)
                    FileReferenceService.Instance.DeleteFile(UserContextHolder.GetCurrent(), fileRef.Id);
                if (File.Exists(filepath))
                    File.Delete(filepath);
            }
        }

        //We are checking the condition if the file, we are trying to upload and is not available, we should get the File is not available error... It is just trying to create file reference.
        public void TestFileExistsOrNot()
        {
            // A fixed path expected to be absent. The test checks that the exception message
            // contains "could not find file" followed by that path.
            string filePath = @"C:\Windows\Temp\Test.docx";
            try
            {
                FileReference fileRef = FileReferenceSteps.LoadFromPath(filePath);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains(String.Format("could not find file {0}", filePath)), "Fail : Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// Builds FileData from the temp file's bytes and checks that the reference keeps the data
        /// length and the full path as FileName.
        /// </summary>
        public void TestConverToFileToData()
        {
            FileInfo file = this.CreateAndWriteRandomDataInFile();
            FileReference fileRef = null;
            string filepath = file.FullName;
            byte[] rawData = File.ReadAllBytes(filepath);
            int length = rawData.Length;
            FileData data = new FileData(filepath, rawData);
            try
            {
                fileRef = FileReferenceSteps.LoadFromFileData(data);
                FileData dataFromFileRefWrapper = fileRef.Data;
                FrameworkUnitTestAssertion.Assert(dataFromFileRefWrapper.Length.Equals(length), "Fail : File is not properly uploaded.");

                string filepathofUpload = fileRef.FileName;
                FrameworkUnitTestAssertion.Assert(filepathofUpload.Equals(filepath), "Fail : File is not properly uploaded.");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally
            {
                if (fileRef != null)
                    FileReferenceService.Instance.DeleteFile(UserContextHolder.GetCurrent(), fileRef.Id);
                if (File.Exists(filepath))
                    File.Delete(filepath);
            }
        }
      
        /// <summary>
        /// Creates a reference from FileData, adds a document with a title and description, and
        /// reads it back to check that DocumentName equals the title.
        /// </summary>
        public void TestStoreAsDocument()
        {
            FileInfo file = this.CreateAndWriteRandomDataInFile();
            FileReference fileRef = null;
            string filepath = file.FullName;
            byte[] rawData = File.ReadAllBytes(filepath);

            FileData data = new FileData(filepath, rawData);
            long length = data.Length;
            Document doc = null;
            string docKey = string.Empty;
            ORM<Document> documentORM = new ORM<Document>();
            try
            {
                fileRef = FileReferenceSteps.LoadFromFileData(data);
                TitleDescriptionAndFile document = new TitleDescriptionAndFile();
                document.File = data;
                document.Title = "Random Text File";
                document.Description = "Random text file containing Some Random Value.";
                // Fixed id passed unchanged to AddDocument as its second argument.
                string fileId = "89833005-3ffe-11e4-bee4-902b3460db21";
                //current context
                docKey = DocumentService.Instance.AddDocument(UserContextHolder.GetCurrent(), fileId, document);
                doc = DocumentService.Instance.GetDocument(UserContextHolder.GetCurrent(), docKey);
                string name = doc.DocumentName;
                long size = doc.DocumentSize;
                FrameworkUnitTestAssertion.Assert(name.Equals("Random Text File"), "Fail : Should return 'Random Text File' instead of '{0}'", doc.DocumentName);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally
            {
                // Exists is checked first because docKey stays empty when AddDocument throws
                // before returning a key.
                if (documentORM.Exists(docKey, false, false))
                    documentORM.Delete(docKey, true);
                if (fileRef != null)
                    FileReferenceService.Instance.DeleteFile(UserContextHolder.GetCurrent(), fileRef.Id);
                if (File.Exists(filepath))
                    File.Delete(filepath);
            }
        }        

        /// <summary>
        /// Reports the test as missing, with no body to run.
        /// </summary>
        public void EnsureFlowDataStorageRequiresRefetch()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("test.owner");

        }

    }

}
