/*
 * Exercises DocumentService operations against a running portal, using fixed folder and document
 * IDs that must already exist there. Most tests create a document through AddDocument, which
 * writes a random temp file, uploads it and records that file's path in tempFileFullPath. The test
 * then calls the service, asserts on the result and, in finally, passes the created documents and
 * temp paths to DeleteDocument. Initialization has to run first, since every test reads
 * currentContext and DeleteDocument uses documentOrm. Expected-error checks call the service with
 * one bad argument inside their own try and match the exception message text.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace JaltaTec.UnitTests.Tests.Portal
{
    /// <summary>
    /// Unit Test for <see cref="DocumentService"/>
    /// </summary>
  public  class DocumentTest : IUnitTest
    {
        #region Variables

        /// <summary>
        /// Identifiers of records the tests read but never create. DASHBOARD_FOLDER_ID receives
        /// most uploads and API_TESTS_FOLDER_ID is a copy target. IMAGE_DOCUMENT_ID's stored name
        /// and byte length are compared against fixed values, and SPECIAL_CHARACTER_DOCUMENT_ID is
        /// only placed in hand-built download URLs.
        /// </summary>
        private const string DASHBOARD_FOLDER_ID = "89833005-3ffe-11e4-bee4-902b3460db21";
        private const string SPECIAL_CHARACTER_DOCUMENT_ID = "d3c9d63e-a887-11e4-a877-902b34b80ee3";
        private const string IMAGE_DOCUMENT_ID = "13fcab49-a6ed-11e4-a691-902b34b80ee3";
        private const string API_TESTS_FOLDER_ID = "8825e4d1-603b-11e4-843d-902b34b816c8";

        /// <summary>
        /// Path of the temp file written by the most recent AddDocument call. Each call overwrites
        /// it, so a test that adds several documents must copy the value after each call to delete
        /// them all.
        /// </summary>
        private string tempFileFullPath = string.Empty;

        /// <summary>
        /// Writes progress and unexpected-error details for the URL-based tests.
        /// </summary>
        private Log log = new Log(typeof(DocumentTest));

        /// <summary>
        /// Captured in Initialization and passed as the user context to nearly every service call.
        /// TestDocumentWithSpecialSymbolNullAndInvalidSession also formats it into a sessionId
        /// query value.
        /// </summary>
        private AbstractUserContext currentContext;

        /// <summary>
        /// Used only by DeleteDocument, which removes created documents through it rather than
        /// through DocumentService.
        /// </summary>
        private ORM<Document> documentOrm;

        /// <summary>
        /// Default document name. Temp files are named after the document, so most tests write and
        /// delete the same path in the temp folder.
        /// </summary>
        private const string RANDOM_FILE = "Random.txt";

        #endregion

        /// <summary>
        /// Must run before any test: every test reads currentContext, and cleanup depends on
        /// documentOrm, and both stay null until here.
        /// </summary>
        [UnitTestSetupMethod]
        public void Initialization()
        {
            currentContext = UserContextHolder.GetCurrent();
            documentOrm = new ORM<Document>();
        }

        /// <summary>
        /// Tests for getting document by passing folderId and document is new document created.
        /// </summary>
        public void DocumentAddGetAndDeleteTest()
        {
            // Declared outside try so that finally can pass them to DeleteDocument; a null left by
            // a failed AddDocument is skipped there.
            Document document = null;
            Document[] docObjs = null;
            try
            {
                document = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                // The new document is searched for in the folder listing by ID rather than by
                // position, since the folder can hold other documents too.
                docObjs = DocumentService.Instance.GetDocumentsByFolderId(currentContext, DASHBOARD_FOLDER_ID);

                // FirstOrDefault yields null when the listing lacks the new document, and the next
                // assertion turns that into a failure.
                var docObj = docObjs.FirstOrDefault(a => a.DocumentID == document.DocumentID);
                FrameworkUnitTestAssertion.AssertNotNull(docObj, "Fail : Expected document can not be null.");
                FrameworkUnitTestAssertion.Assert(document.DocumentID.Equals(docObj.DocumentID), "Fail : Should return DocumentId:'{0}' instead of DocumentId:'{1}'", document.DocumentID, docObj.DocumentID);
            }
            catch (Exception error)
            {
                // Any exception escaping the steps above is reported as a failure carrying its
                // message; cleanup still runs in finally.
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { document }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests for adding thumbnail to document.
        /// </summary>
        public void AddThumbnailToDocumentTest()
        {
            Document doc = null;
            string thumbnailPath = string.Empty;

            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);

                // A second random temp file serves as thumbnail content. Its path is kept in
                // thumbnailPath so that finally deletes it together with the document's temp file.
                FileInfo thumbailFileInfo = CreateAndWriteRandomDataInFile("thumbnail.txt");
                thumbnailPath = thumbailFileInfo.FullName;

                byte[] bytes = File.ReadAllBytes(thumbnailPath);
                FileData thumbnailData = new FileData(thumbailFileInfo.Name, bytes);

                FileData thumbnailFileData;

                // Each argument-check block makes one call with a single invalid argument and
                // asserts on the exception text; the assertion runs only when the call throws.
                try
                {
                    // A null user context is expected to be rejected with a SecurityException
                    // message.
                    DocumentService.Instance.AddThumbnailToDocument(null, doc.DocumentID, thumbnailData);
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("[SecurityException] userContext cannot be null"), "Error : {0}", error.Message);
                }

                try
                {
                    DocumentService.Instance.AddThumbnailToDocument(currentContext, null, thumbnailData);
                }
                catch (Exception error)
                {
                    // The expected text follows the ArgumentNullException message layout, with the
                    // parameter name on a second line joined by Environment.NewLine. Renaming the
                    // parameter or changing the message format breaks the match.
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: documentID"), "Error : {0}", error.Message);
                }

                try
                {
                    DocumentService.Instance.AddThumbnailToDocument(currentContext, doc.DocumentID, null);
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: fileData"), "Error : {0}", error.Message);
                }

                try
                {
                    // A valid name with null content must be refused as an empty file.
                    DocumentService.Instance.AddThumbnailToDocument(currentContext, doc.DocumentID, new FileData(RANDOM_FILE, null));
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("file is empty"), "Error : {0}", error.Message);
                }

                // The valid call. Reading the thumbnail back checks that the name given in
                // FileData is kept; that name is the temp file's bare name taken from
                // FileInfo.Name.
                DocumentService.Instance.AddThumbnailToDocument(currentContext, doc.DocumentID, thumbnailData);
                thumbnailFileData = DocumentService.Instance.GetDocumentThumbnailData(currentContext, doc.DocumentID);
                FrameworkUnitTestAssertion.Assert(thumbnailFileData.FileName.Equals("thumbnail.txt"), "Fail : File name should be 'thumbnail.txt' instead of '{0}'", thumbnailFileData.FileName);

                // Reloads the document so that HasThumbnail reflects the stored record rather than
                // the instance obtained before the thumbnail was added.
                doc = DocumentService.Instance.GetDocument(UserContextHolder.GetCurrent(), doc.DocumentID);
                FrameworkUnitTestAssertion.Assert(doc.HasThumbnail, "Fail : Should return true as thumbnail was added.");
            }
            catch (Exception error)
            {

                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                // thumbnailPath is still empty if creation failed before it was set;
                // DeleteDocument skips empty paths.
                DeleteDocument(new Document[] { doc }, tempFileFullPath, thumbnailPath);
            }
        }

        /// <summary>
        /// Tests the document file information.
        /// </summary>
        public void GetDocumentFileInfoTest()
        {
            Document doc = null;
            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                // A freshly created temp file holds 18,500 bytes (see
                // CreateAndWriteRandomDataInFile), so both sides normally read that value; the
                // test only requires them to match.
                FileInfoData fileInfoData = DocumentService.Instance.GetDocumentFileInfo(currentContext, doc.DocumentID);
                long documentLength = fileInfoData.Length;

                FrameworkUnitTestAssertion.Assert(documentLength.Equals(doc.DocumentSize), "Fail : Length should be '{0}' instead of '{1}'.", doc.DocumentSize, documentLength);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { doc }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests for getting image data as png.
        /// For this test case 'TitleDescriptionAndFile' is used.
        /// </summary>
        public void GetImageDocumentDataTest()
        {
            Document doc = null;

            string currentDirectory = Directory.GetCurrentDirectory();
            // The image is looked for in an images folder under the working directory's parent,
            // using Windows-style separators. If it is absent, the test fails without contacting
            // the service.
            string projectImagePath = Path.Combine(currentDirectory, @"..\", @"images\reporting_tiles\Designer Project.png");

            if (File.Exists(projectImagePath))
            {
                byte[] imageBytes = File.ReadAllBytes(projectImagePath);
                // The name given here is the one GetDocumentDataAsPng is later expected to return.
                FileData fd = new FileData("DesignerProjectImageFile", imageBytes);

                try
                {
                    TitleDescriptionAndFile tdaf = new TitleDescriptionAndFile();
                    tdaf.File = fd;
                    tdaf.Title = "Image File";
                    tdaf.Description = "Iamge file document has Designer Project.png image.";

                    string imageFileName;

                    // The five calls below each break one rule of AddDocument, in this order: null
                    // folder, null TitleDescriptionAndFile, null title, null file, and a file with
                    // null content.
                    try
                    {
                        DocumentService.Instance.AddDocument(currentContext, null, tdaf);
                    }
                    catch (Exception error)
                    {
                        FrameworkUnitTestAssertion.Assert(error.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: folderId"), "Error : {0}", error.Message);
                    }

                    try
                    {
                        DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, null);
                    }
                    catch (Exception error)
                    {
                        FrameworkUnitTestAssertion.Assert(error.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: fileData"), "Error : {0}", error.Message);
                    }

                    try
                    {
                        DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, new TitleDescriptionAndFile() { File = fd, Title = null, Description = "Random data." });
                    }
                    catch (Exception error)
                    {
                        // Only the fragment naming fileData.Title is matched, so any message that
                        // mentions that member passes.
                        FrameworkUnitTestAssertion.Assert(error.Message.Contains("fileData.Title"), "Error : {0}", error.Message);
                    }

                    try
                    {
                        DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, new TitleDescriptionAndFile() { File = null, Title = "Random File", Description = "Random data." });
                    }
                    catch (Exception error)
                    {
                        FrameworkUnitTestAssertion.Assert(error.Message.Contains("TitleDescriptionAndFile.File cannot be null" + Environment.NewLine + "Parameter name: fileData"), "Error : {0}", error.Message);
                    }

                    try
                    {
                        DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, new TitleDescriptionAndFile() { File = new FileData("Empty file", null), Title = "Random File", Description = "Random data." });
                    }
                    catch (Exception error)
                    {
                        FrameworkUnitTestAssertion.Assert(error.Message.Contains("[BusinessRule] File is empty"), "Error : {0}", error.Message);
                    }

                    // The returned string is used as the new document's ID in GetDocument.
                    imageFileName = DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, tdaf);
                    doc = DocumentService.Instance.GetDocument(currentContext, imageFileName);
                    // The PNG conversion should keep the file name given at upload. A null result
                    // is reported as a failure instead of being dereferenced.
                    fd = DocumentService.Instance.GetDocumentDataAsPng(currentContext, doc.DocumentID);

                    if (fd != null)
                    {
                        FrameworkUnitTestAssertion.Assert(fd.FileName.Equals("DesignerProjectImageFile"), "Fail : Should return 'DesignerProjectImageFile' instead of '{0}'", fd.FileName);
                    }
                    else
                    {
                        FrameworkUnitTestAssertion.AssertAlways("FileData is null.");
                    }
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }
                finally
                {
                    // No temp file was written for this test, so only the document is passed for
                    // deletion.
                    DeleteDocument(new Document[] { doc });
                }
            }
            else
            {
                FrameworkUnitTestAssertion.AssertAlways("Image directory path : '{0}' not found.", projectImagePath);
            }
        }

        /// <summary>
        /// Test for getting document data for image by document id.
        /// Image with document id : '13fcab49-a6ed-11e4-a691-902b34b80ee3'.
        /// </summary>
        public void TestForGettingDocumentDataForImageByDocumentId()
        {
            try
            {
                // Reads a stored document, so nothing is created or cleaned up; the test fails if
                // that document is missing or its file name differs.
                FileData fd = DocumentService.Instance.GetDocumentData(currentContext, IMAGE_DOCUMENT_ID);
                FrameworkUnitTestAssertion.Assert(fd.FileName.Equals("Koala.jpg"), "Fail : Shoould return filename 'Koala.jpg' instead of '{0}'", fd.FileName);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
        }

        /// <summary>
        /// Test for to get the URL for the document and download the document from it's url
        /// </summary>
        public void GetDocumentURLTest()
        {
            log.Info(" 'GetDocumentURLTest' starts running");
            DownloadDocumentTest(RANDOM_FILE , DASHBOARD_FOLDER_ID);
            log.Info(" 'GetDocumentURLTest' ends here");
        }

        /// <summary>
        /// Test for to get the URL for the document and download the document from it's url when documentName contains some special charecter
        /// </summary>
        public void TestDownloadDocumentWithSpecialCharecterInFilename()
        {
            log.Info(" 'TestDownloadDocumentWithSpecialCharecterInFilename' starts running");
            // The name contains spaces and an ampersand, so this run checks that the URL returned
            // for such a name still serves the full content.
            DownloadDocumentTest("Drag & Drop Document.txt", DASHBOARD_FOLDER_ID);
            log.Info(" 'TestDownloadDocumentWithSpecialCharecterInFilename' ends here");
        }

        /// <summary>
        /// Tests for the document URL and downloads the document from it's url.
        /// </summary>
        /// <param name="documentName">Name of the document.</param>
        /// <param name="folderId">The folder unique identifier.</param>
        private void DownloadDocumentTest(string documentName, string folderId)
        {
            Document doc = null;
            string newTempFileFullPath = string.Empty;
            string documentURL = string.Empty;
            try
            {
                doc = AddDocument(documentName, folderId);
                documentURL = DocumentService.Instance.GetDocumentDataURL(currentContext, doc.DocumentID);
                string tempPath = Path.GetTempPath();
                // The download target is the temp folder plus the document name, which is the same
                // path AddDocument uploaded from. The download therefore replaces that file, and
                // the size check below reads the downloaded bytes.
                newTempFileFullPath = Path.Combine(tempPath, documentName);
                try
                {
                    log.Info("Downloading document where document url is: "+documentURL);
                    // A download failure is logged and reported but does not leave the method; the
                    // existence check below decides what is asserted next.
                    WebClient client = new WebClient();
                    client.DownloadFile(documentURL, newTempFileFullPath);
                }
                catch (Exception error)
                {
                    log.Error(error, "An unexpected error is occured when Downloading document via url");
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }
                if (File.Exists(newTempFileFullPath))
                {
                    FileInfo info = new FileInfo(newTempFileFullPath);
                    // A length equal to the stored DocumentSize is taken as evidence that the
                    // served content is the uploaded document.
                    FrameworkUnitTestAssertion.Assert(info.Length == doc.DocumentSize, "File size does not match, indicates that the content downloaded is not the one in the original document,");
                    FrameworkUnitTestAssertion.Assert(true, "Fail: Expected file : {0} not downloaded.", newTempFileFullPath);
                }
                else
                {
                    FrameworkUnitTestAssertion.AssertAlways("File path : '{0}' not found.", newTempFileFullPath);
                }
            }
            catch (WebException error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                // tempFileFullPath and newTempFileFullPath normally name the same file here. The
                // second delete then finds nothing and is skipped by the File.Exists check.
                if(doc!=null)DeleteDocument(new Document[] { doc }, tempFileFullPath, newTempFileFullPath);
            }
        }

        /// <summary>
        /// Tests the rename document.
        /// </summary>
        public void RenameDocumentTest()
        {
            Document doc = null;

            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);

                try
                {
                    // A null new name is expected to fail with a message naming the
                    // newDocumentName parameter.
                    DocumentService.Instance.RenameDocument(currentContext, doc.DocumentID, null);
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("newPageName cannot be null nor empty" + Environment.NewLine + "Parameter name: newDocumentName"), "Error : {0}", error.Message);
                }

                DocumentService.Instance.RenameDocument(currentContext, doc.DocumentID, "NewDocumentName");

                // Reloads the document so the assertion reads the stored name rather than the
                // earlier instance.
                doc = DocumentService.Instance.GetDocument(currentContext, doc.DocumentID);

                FrameworkUnitTestAssertion.Assert(doc.DocumentName.Equals("NewDocumentName"), "Fail : New name of document should be 'NewDocumentName' instaed of '{0}'", doc.DocumentName);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { doc }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests for getting document by folder identifier and document name.
        /// </summary>
        public void TestForGettingDocumentByFolderIdAndDocumentName()
        {
            Document doc = null;

            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                // Looks up the document by the name the service stored, taken from the created
                // document rather than from RANDOM_FILE, and requires the same ID back.
                Document docInfo = DocumentService.Instance.GetDocumentByFolderIdAndName(currentContext, DASHBOARD_FOLDER_ID, doc.DocumentName);
                FrameworkUnitTestAssertion.Assert(docInfo.DocumentID.Equals(doc.DocumentID), "Fail : Expected document id is '{0}' instead of '{1}'", docInfo.DocumentID, doc.DocumentID);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { doc }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests the method for adding new document from URL.
        /// </summary>
        public void TestForAddingDocumentFromURLToPath()
        {
            log.Info(" 'TestForAddingDocumentFromURLToPath' starts running");
            Document docToAdd = null;
            Document addedDoc = null;
            string dynamicDocument = string.Empty;

            try
            {
                docToAdd = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                string documentURL = DocumentService.Instance.GetDocumentDataURL(currentContext, docToAdd.DocumentID);
                // The target is given as a folder path string rather than an ID, so the API tests
                // folder's path is fetched first.
                string folderPath = FolderService.Instance.GetFolderPath(currentContext, API_TESTS_FOLDER_ID);

                // No File is set: the content comes from documentURL, while the title and
                // description are copied from the source document.
                TitleDescriptionAndFile tdaf = new TitleDescriptionAndFile();
                tdaf.Title = docToAdd.DocumentName;
                tdaf.Description = docToAdd.CustomShortDescription;

                try
                {
                    // The two calls below send a null path and then a null URL; each is expected
                    // to be rejected with a message naming that parameter.
                    DocumentService.Instance.AddDocumentFromUrlToPath(currentContext, null, tdaf, documentURL, DocumentExistsBehavior.Replace);
                }
                catch (Exception error)
                {
                    log.Info("Expected Error");
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("path cannot be null nor empty" + Environment.NewLine + "Parameter name: path"), "Error : {0}", error.Message);
                }

                try
                {
                    DocumentService.Instance.AddDocumentFromUrlToPath(currentContext, folderPath, tdaf, null, DocumentExistsBehavior.Replace);
                }
                catch (Exception error)
                {
                    log.Info("Expected Error");
                    FrameworkUnitTestAssertion.Assert(error.Message.Contains("urlToHttpGetFrom cannot be null nor empty" + Environment.NewLine + "Parameter name: urlToHttpGetFrom"), "Error : {0}", error.Message);
                }

                try
                {
                    log.Info("Calling AddDocumentFromUrlToPath where documentURL is: "+ documentURL);
                    dynamicDocument = DocumentService.Instance.AddDocumentFromUrlToPath(currentContext, folderPath, tdaf, documentURL, DocumentExistsBehavior.Replace);
                }
                catch(Exception error)
                {
                    log.Error(error,"An unexpected error is occured when adding doument from url to path");
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }
                
                // dynamicDocument is used as the new document's ID. The check requires the copy's
                // file name to contain the source document's ID, ignoring case.
                addedDoc = DocumentService.Instance.GetDocument(currentContext, dynamicDocument);
                FrameworkUnitTestAssertion.Assert(addedDoc.DocumentFileName.IndexOf(docToAdd.DocumentID, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should contain original documentId :'{0}'", docToAdd.DocumentID);
            }
            catch (Exception error)
            {
                log.Error(error,"An error is occured when fetching added document");
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                // Both the source and the copy are removed; only one temp file was written.
                DeleteDocument(new Document[] { docToAdd, addedDoc }, tempFileFullPath);
                log.Info(" 'TestForAddingDocumentFromURLToPath' ends here");
            }
        }

        /// <summary>
        /// Tests for adding document from URL to folder.
        /// </summary>
        public void TestAddingDocumentFromURLToFolder()
        {
            log.Info(" 'TestAddingDocumentFromURLToFolder' starts running");
            Document doc = null;
            Document addedDoc = null;
            try
            {
                log.Info("Adding documnet");
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                // The null-conditional protects only the log line; a null doc still fails on the
                // next call and is reported by the outer catch.
                log.Info("Calling GetDocumentDataURL where DocumentID is: "+ doc?.DocumentID);
                string documentURL = DocumentService.Instance.GetDocumentDataURL(currentContext, doc.DocumentID);

                TitleDescriptionAndFile tdaf = new TitleDescriptionAndFile();
                tdaf.Title = doc.DocumentName;
                tdaf.Description = doc.CustomShortDescription;

                string dynamicDocument = null;

                try
                {
                    log.Info("Calling AddDocumentFromUrlToFolder where document url is: "+documentURL);
                    // Works like the path variant but targets the folder by ID and passes no
                    // behavior for an existing document.
                    dynamicDocument = DocumentService.Instance.AddDocumentFromUrlToFolder(currentContext, API_TESTS_FOLDER_ID, tdaf, documentURL);
                }
                catch (Exception error)
                {
                    log.Error(error, "An unexpected error is occured when calling AddDocumentFromUrlToFolder method");
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }

                addedDoc = DocumentService.Instance.GetDocument(currentContext, dynamicDocument);
                FrameworkUnitTestAssertion.Assert(addedDoc.DocumentFileName.IndexOf(doc.DocumentID, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should contain original documentId :'{0}'", doc.DocumentID);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { doc, addedDoc }, tempFileFullPath);
                log.Info("'TestAddingDocumentFromURLToFolder' ends here");
            }
        }

        /// <summary>
        /// Test for adding document in folder.
        /// </summary>
        public void TestForAddingDocumentInFolder()
        {
            Document doc = null;
            Document addedDoc = null;
            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);

                // Appends another 500 GUID strings to the same temp file, so the upload below is
                // larger than the existing document: 18,500 plus 18,500 gives 37,000 bytes for a
                // fresh file.
                FileStream fs = new FileStream(tempFileFullPath, FileMode.Append);
                BinaryWriter bw = new BinaryWriter(fs);
                for (int i = 0; i < 500; i++)
                {
                    Guid g = Guid.NewGuid();
                    bw.Write(g.ToString());
                }
                bw.Close();
                fs.Close();

                byte[] bytes = File.ReadAllBytes(tempFileFullPath);
                FileData fileData = new FileData(doc.DocumentName, bytes);

                // The existing Document is passed with new content under the same name. The
                // assertions require the same ID back, the new byte count as its size, and a
                // result that is not hidden.
                string newDocDynamicFileName = DocumentService.Instance.AddDocumentInFolder(currentContext, doc, fileData);
                addedDoc = DocumentService.Instance.GetDocument(currentContext, newDocDynamicFileName);

                FrameworkUnitTestAssertion.Assert(newDocDynamicFileName.Equals(doc.DocumentID), "Fail : Document '{0}' gets archived and new documentId '{1}'.", newDocDynamicFileName, doc.DocumentID);
                FrameworkUnitTestAssertion.Assert(addedDoc.DocumentSize.Equals(bytes.Length), "Fail : Document size should be '{0}' not '{1}'", bytes.Length, addedDoc.DocumentSize);
                FrameworkUnitTestAssertion.Assert(!addedDoc.Hidden, "Fail : Added document is archived.");
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                // addedDoc is not listed because its ID equals doc's whenever the ID assertion
                // holds; only one temp file exists.
                DeleteDocument(new Document[] { doc }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests the get document by type and folder path.
        /// </summary>
        public void GetDocumentTestByDocumentTypeAndFolderPath()
        {
            List<Document> docs = new List<Document>();
            // Three of the four names end in .txt, so both type queries must return exactly 3; any
            // other text document already in the dashboard folder makes them fail.
            string[] docNames = { "OriginalDocument.txt", "NewRandom.txt", RANDOM_FILE, "Document1.pdf" };
            List<string> tempFilePaths = new List<string>();

            Document[] documents = null;

            try
            {
                foreach (string docName in docNames)
                {
                    docs.Add(AddDocument(docName, DASHBOARD_FOLDER_ID));
                    // tempFileFullPath is copied after each AddDocument because the next call
                    // overwrites it.
                    tempFilePaths.Add(tempFileFullPath);
                }

                string folderPath = FolderService.Instance.GetFolderPath(currentContext, DASHBOARD_FOLDER_ID);
                // The same type filter is applied twice, first by folder ID and then by the
                // folder's path string, and both results must hold 3 documents.
                documents = DocumentService.Instance.GetDocumentsByType(currentContext, DASHBOARD_FOLDER_ID, "txt");

                FrameworkUnitTestAssertion.Assert(documents.Length == 3, "Fail : Should return 3 text file instead of '{0}'", documents.Length);

                documents = DocumentService.Instance.GetDocumentsByTypeAndPath(currentContext, folderPath, "txt");
                FrameworkUnitTestAssertion.Assert(documents.Length == 3, "Fail : Should return 3 text file instead of '{0}'", documents.Length);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(docs.ToArray(), tempFilePaths.ToArray());
            }
        }

        /// <summary>
        /// Checks GetPublicDocumentFileInfo, which takes no user context. A new document is refused
        /// as not public and a null ID is refused by name; once IsPublic is set on the document,
        /// file info is expected back.
        /// </summary>
        public void PublicDocumentTest()
        {
            Document doc = null;
            FileInfoData fileInfo = null;

            try
            {
                doc = AddDocument(RANDOM_FILE, DASHBOARD_FOLDER_ID);
                // AddDocument sits inside this first try, so if it fails, doc stays null and the
                // third block skips its checks.
                DocumentService.Instance.GetPublicDocumentFileInfo(doc.DocumentID);
            }
            catch(Exception error)
            {
                FrameworkUnitTestAssertion.Assert(error.Message.Contains("Document is not marked as public"), "Error : '{0}'", error.Message);
            }

            try
            {
                DocumentService.Instance.GetPublicDocumentFileInfo(null);
            }
            catch(Exception error)
            {
                FrameworkUnitTestAssertion.Assert(error.Message.Contains("documentId cannot be null"), "Error : '{0}'", error.Message);
            }

            try
            {
                if (doc != null)
                {
                    doc.IsPublic = true;
                    fileInfo = DocumentService.Instance.GetPublicDocumentFileInfo(doc.DocumentID);

                    FrameworkUnitTestAssertion.Assert(fileInfo != null, "Fail : FileInfoData can not be null.");
                }
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                DeleteDocument(new Document[] { doc }, tempFileFullPath);
            }
        }

        /// <summary>
        /// Tests for getting archived document and unarchiving it.
        /// </summary>
        public void UpdateArchivedAndUnarchivedDocumentTest()
        {
            // The original upload file. Its path is kept apart from tempFileFullPathList and added
            // to that list only in finally.
            FileInfo fileInfoPhysical = CreateAndWriteRandomDataInFile("OriginalFile.txt");
            string originalFileFullPath = fileInfoPhysical.FullName;

            byte[] bytes = File.ReadAllBytes(originalFileFullPath);
            FileData fileData = new FileData(fileInfoPhysical.Name, bytes);

            List<Document> archivedDocs = new List<Document>();
            string newDynamicDoc = string.Empty;
            List<string> tempFileFullPathList = new List<string>();
            Document originalDoc = null;

            try
            {
                try
                {
                    TitleDescriptionAndFile tdaf = new TitleDescriptionAndFile();
                    tdaf.File = fileData;
                    tdaf.Title = "Original File";
                    tdaf.Description = "Random text file containing Some Random Value.";

                    // newDynamicDoc is the original document's ID; every update and the archive
                    // lookup use it.
                    newDynamicDoc = DocumentService.Instance.AddDocument(currentContext, DASHBOARD_FOLDER_ID, tdaf);
                    originalDoc = DocumentService.Instance.GetDocument(currentContext, newDynamicDoc);

                    // Each name produces a fresh random file that replaces the original document's
                    // content. With the last argument true, each update is expected to leave one
                    // archived copy, so three names give the three copies asserted below.
                    string[] docNames = { "UpdateDocument.txt", "UpdateDocumentVersionFirst.txt", "UpdateDocumentVersionSecond.txt" };
                    foreach (string docName in docNames)
                    {
                        fileInfoPhysical = CreateAndWriteRandomDataInFile(docName);

                        // tempFileFullPath is overwritten here too, but cleanup in this test uses
                        // tempFileFullPathList, so the field's final value does not matter.
                        tempFileFullPath = fileInfoPhysical.FullName;

                        bytes = File.ReadAllBytes(tempFileFullPath);
                        fileData = new FileData(docName, bytes);
                        tempFileFullPathList.Add(tempFileFullPath);

                        DocumentService.Instance.UpdateDocument(currentContext, newDynamicDoc, fileData, true);
                    }
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }

                try
                {
                    // Every archived copy must reference the original document's ID and be hidden,
                    // and there must be exactly 3 of them.
                    archivedDocs.AddRange(DocumentService.Instance.GetArchivedDocumentData(currentContext, newDynamicDoc));

                    foreach (Document doc in archivedDocs)
                    {
                        FrameworkUnitTestAssertion.Assert(doc.DocumentReferenceID.Equals(newDynamicDoc), "Fail : DocumentReferenceID should be OriginalDocumentId:'{0}'.", newDynamicDoc);
                        FrameworkUnitTestAssertion.Assert(doc.Hidden, "Fail : Archive file should be hidden.");
                    }

                    FrameworkUnitTestAssertion.Assert(archivedDocs.Count().Equals(3), "Fail : Archived document should be '2' not '{0}'", archivedDocs.Count());
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }

                try
                {
                    // Each document is reloaded after UnArchive, so the assertions see the state
                    // the server stored.
                    foreach (Document doc in archivedDocs)
                    {
                        // UnArchive takes the copy's ID and name. Afterwards the copy must have no
                        // reference ID and must no longer be hidden.
                        DocumentService.Instance.UnArchive(currentContext, doc.DocumentID, doc.DocumentName);
                        Document unarchivedDoc = DocumentService.Instance.GetDocument(currentContext, doc.DocumentID);
                        FrameworkUnitTestAssertion.Assert(unarchivedDoc.DocumentReferenceID == null, "Fail : DocumentReferenceID should be null.");
                        FrameworkUnitTestAssertion.Assert(!unarchivedDoc.Hidden, "Fail : Unarchive file should not be hidden.");
                    }
                }
                catch (Exception error)
                {
                    FrameworkUnitTestAssertion.AssertAlways(error.Message);
                }
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
            finally
            {
                // The original document joins the archived copies so that one DeleteDocument call
                // removes them all; a null originalDoc is skipped there.
                archivedDocs.Add(originalDoc);
                tempFileFullPathList.Add(originalFileFullPath);

                DeleteDocument(archivedDocs.ToArray(), tempFileFullPathList.ToArray());
            }
        }

        /// <summary>
        /// Tests for getting document data by document id
        /// </summary>
        public void TestDocumentWithSpecialSymbolNullAndInvalidSession()
        {
            try
            {
                // The three URLs call the portal's download endpoint directly: a context-based
                // session with the stored document, an invalid session, and the literal text null
                // as the document ID. currentContext is formatted through its ToString.
                // AssertDocument accepts either a download or a 500 response for each.
                string documentURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}", Helpers.GetBaseUrl(), SPECIAL_CHARACTER_DOCUMENT_ID, currentContext);
                AssertDocument(documentURL);

                documentURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}", Helpers.GetBaseUrl(), SPECIAL_CHARACTER_DOCUMENT_ID, "DummySession");
                AssertDocument(documentURL);

                documentURL = string.Format("{0}/?DocumentId=null&Action=api&sessionId={1}", Helpers.GetBaseUrl(), currentContext);
                AssertDocument(documentURL);
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }
        }

        /// <summary>
        /// Tests to validate supplied document URL
        /// </summary>
        /// <param name="documentURL"></param>
        private void AssertDocument(string documentURL)
        {
            // GetTempPath returns a path that ends in a separator, so plain concatenation yields a
            // valid file path; the same path is reused for every call.
            string documentPath = Path.GetTempPath() + "TestDocument.docx";

            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(documentURL, documentPath);
                if (File.Exists(documentPath))
                {
                    FrameworkUnitTestAssertion.Assert(true, "Fail: Expected file : {0} not downloaded.", documentPath);
                }
            }
            catch (WebException webException)
            {
                // A WebException counts as a pass only if the response status is 500 and the
                // message carries WebClient's standard text for that status.
                FrameworkUnitTestAssertion.Assert((webException.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                FrameworkUnitTestAssertion.Assert(webException.Message.IndexOf("The remote server returned an error: (500) Internal Server Error.", StringComparison.OrdinalIgnoreCase)>-1, "Fail : Error : {0}", webException.Message);
            }
            finally
            {
                // Deleting the file after each call keeps a file from an earlier download from
                // being taken for a new one.
                if (File.Exists(documentPath))
                    File.Delete(documentPath);
            }
        }

        /// <summary>
        /// Downloads a stored image through its data URL and requires the body to be exactly
        /// 780,831 bytes. No document is created, so there is nothing to clean up.
        /// </summary>
        public void TestForGettingImageDocumentURLAndDownloadImageDocument()
        {
            string documentId = IMAGE_DOCUMENT_ID;

            string documentURL = DocumentService.Instance.GetDocumentDataURL(currentContext, documentId);
            byte[] originalBytes = null;

            const int bufferSize = 1024 * 4; // 4 KB

            // The buffer holds 4,097 bytes. Read may return fewer bytes than requested, so only
            // bytesRead bytes are copied on each pass.
            byte[] buffer = new byte[bufferSize + 1];

            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(documentURL), "Fail : DocumentURL is null for documentId '{0}'", documentId);

            using (WebResponse response = Portal.PortalURLTests.MakeGETWebRequest(documentURL, null))
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int bytesRead = 0;

                        // The loop ends when Read returns 0 at the end of the stream; that last
                        // pass writes zero bytes, which leaves the MemoryStream unchanged.
                        do
                        {
                            bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                            ms.Write(buffer, 0, bytesRead);
                        }
                        while (bytesRead != 0);

                        originalBytes = ms.ToArray();
                        FrameworkUnitTestAssertion.Assert(originalBytes.Length == 780831, string.Format("The file is not the correct file, it should have length of 780831, it was {0}", originalBytes.Length));
                    }
                }
            }
        }

        /// <summary>
        /// Creates the random file.
        /// </summary>
        /// <param name="randomFileName">Name of the random file.</param>
        /// <returns></returns>
        private FileInfo CreateAndWriteRandomDataInFile(string randomFileName)
        {
            // The file is named exactly as given inside the temp folder, so calls with equal names
            // reuse one path.
            string tempPath = Path.GetTempPath();
            string newTempFileFullPath = Path.Combine(tempPath, randomFileName);

            // FileMode.Append creates the file if it is absent but adds to it if present. A file
            // not removed earlier therefore grows with each call, and the deletes in
            // DeleteDocument keep sizes at the fresh value.
            FileStream fs = new FileStream(newTempFileFullPath, FileMode.Append);
            BinaryWriter bw = new BinaryWriter(fs);
            // BinaryWriter.Write(string) writes a one-byte length prefix plus 36 UTF-8 bytes for a
            // GUID in its default format, 37 bytes per write; 500 writes give 18,500 bytes for a
            // new file.
            for (int i = 0; i < 500; i++)
            {
                Guid g = Guid.NewGuid();
                bw.Write(g.ToString());
            }
            // Closing flushes the writer's buffered bytes so that the later ReadAllBytes sees the
            // whole file. Closing the writer also closes fs, so the second Close has nothing left
            // to do.
            bw.Close();
            fs.Close();

            FileInfo physicalFileInfo = new FileInfo(newTempFileFullPath);
            return physicalFileInfo;
        }

        /// <summary>
        /// Adds the document.
        /// </summary>
        /// <param name="documentName">Name of the document.</param>
        /// <param name="folderID">The folder identifier.</param>
        /// <returns></returns>
        private Document AddDocument(string documentName, string folderID)
        {
            // Besides creating the document, this sets tempFileFullPath to the file just written;
            // callers rely on that side effect for cleanup.
            FileInfo fileInfoPhysical = CreateAndWriteRandomDataInFile(documentName);
            tempFileFullPath = fileInfoPhysical.FullName;
            byte[] bytes = File.ReadAllBytes(tempFileFullPath);

            // The upload's file name is FileInfo.Name, the bare name without the temp folder.
            FileData fileData = new FileData(fileInfoPhysical.Name, bytes);
            Document doc = null;

            string newDynamicDoc = string.Empty;

            try
            {
                TitleDescriptionAndFile tdaf = new TitleDescriptionAndFile();
                tdaf.File = fileData;
                tdaf.Title = "Original File";
                tdaf.Description = "Original file containing Random Value.";

                // Title and description are fixed, so every document this helper creates carries
                // the same title.
                newDynamicDoc = DocumentService.Instance.AddDocument(currentContext, folderID, tdaf);
                doc = DocumentService.Instance.GetDocument(currentContext, newDynamicDoc);
                // Requires GetDocument with the returned string to yield a document with that same
                // ID. On any failure the error is reported and null is returned, which
                // DeleteDocument skips.
                FrameworkUnitTestAssertion.Assert(doc.DocumentID.Equals(newDynamicDoc), "Fail : Document Id should be same.");
            }
            catch (Exception error)
            {
                FrameworkUnitTestAssertion.AssertAlways(error.Message);
            }

            return doc;
        }

        /// <summary>
        /// Deletes the documents.
        /// </summary>
        /// <param name="documents">The document.</param>
        /// <param name="tempfilePaths">The tempfile path.</param>
        private void DeleteDocument(Document[] documents, params string[] tempfilePaths)
        {
            // Null entries are skipped and existence is checked first, so cleanup after a partial
            // failure, or a second pass over an already deleted document, does not call Delete for
            // it.
            if (documents != null && documents.Length!=0)
            {
                foreach (Document doc in documents)
                {
                    if (doc != null && documentOrm.Exists(doc.DocumentID, false, false))
                        documentOrm.Delete(doc.DocumentID, true);
                }
            }

            // params lets callers pass no path, one path or an array of paths; empty strings and
            // files already gone are skipped.
            if (tempfilePaths != null && tempfilePaths.Length!=0)
            {
                foreach (string tempFilePath in tempfilePaths)
                {
                    if (!string.IsNullOrEmpty(tempFilePath) && File.Exists(tempFilePath))
                        File.Delete(tempFilePath);
                }
            }
        }
    }
}
