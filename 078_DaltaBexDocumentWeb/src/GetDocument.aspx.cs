/*
 * Serves a stored document's bytes over HTTP, either as a download or, for a View action, inline
 * with its MIME type. Page_Load reads the document and session ids from an encrypted RequestInfo
 * token, a session cookie on an authenticated request, or plain query values. It then asks
 * DocumentServiceClient for file info and data, switching to the public calls when the session is
 * rejected. Requests that carry RequestInfo also use a per-instance folder under the temp path as
 * a disk cache, keyed by document id, with a sidecar file holding size and change time. Stale
 * entries are renamed to .todelete and removed later, driven by a request counter shared across
 * the process.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Decisions.Web.Host.Code;
using System.IO;

namespace DaltaBex.Document.Web
{
    public partial class GetDocument : Page
    {
        private static Log log = new Log("GetDocument");
        /// <summary>
        /// Query-string keys that decide where the document and session ids come from.
        /// </summary>
        private const string DOCUMENT_ID = "documentId";
        private const string SESSION_ID = "sessionId";
        private const string REQUEST_INFO_ID = "RequestInfo";

        /// <summary>
        /// Keys naming the cache folder, the expected size and change stamp, and the file name sent
        /// with a cached reply; Action is read by SetupResponse on every path, and
        /// TIME_INFO_EXTENSION is the suffix of each cache entry's sidecar file.
        /// </summary>
        private const string INSTANCE_ID = "InstanceName";
        private const string SIZE_ID = "Size";
        private const string CHANGE_TIME_STAMP_ID = "ChangeTimeStamp";
        private const string FILE_NAME_ID = "FileName";
        private const string TIME_INFO_EXTENSION = ".TimeInfo";
        private const string ACTION_TYPE = "Action";

        /// <summary>
        /// Static, so every request in the process shares it; Cleanup uses it to purge only on
        /// every 101st call.
        /// </summary>
        private static int cleanupCount = 0;
        protected void Page_Load(object sender, EventArgs e)
        {
            string sessionId;
            string documentId;
            if (!GetDocumentAndSessionIdFromRequest(out documentId, out sessionId))
            {
                EndResponse(500, "Invalid Parameters Specified. Document Id and Session Id must be specified.");
                return;
            }

            log.Debug("documentId = {0}", documentId);

            // Every service call below runs as this session unless it is rejected and a public
            // call is used instead.
            SessionUserContext userContext = new SessionUserContext()
            {
                SessionValue = sessionId
            };

            log.Debug("setting up ServiceClientFactory");
            ServiceClientsAspNetHelper.Setup();

            DocumentServiceClient client = new DocumentServiceClient();
            string docCachePath = null;

            // Only token requests try the cache. On a miss with an accepted folder, docCachePath
            // stays set so the fetched bytes are stored below; a rejected folder leaves it null
            // and nothing is cached.
            if (this.Context.Request.QueryString[REQUEST_INFO_ID] != null)
            {
                // True means the cached bytes were already written and the response ended.
                if (TryGetFromCache(userContext, client, documentId, out docCachePath))
                {
                    return;
                }
            }

            log.Debug("getting document file info. DocumentId = '{0}'", documentId);
            FileInfoData documentInfo;

            try
            {
                documentInfo = GetFileInfo(documentId, client, userContext);
            }
            catch (Exception ex)
            {
                LogErrorAndEndResponse(ex, documentId);
                return;
            }

            if (documentInfo == null)
            {
                EndResponse(500, "Document not found.");
                return;
            }

            log.Debug("Getting data for document filename = {0}", documentInfo.FileName);

            FileData fileData;

            try
            {
                fileData = GetDocumentData(documentId, client, userContext);
            }
            catch (System.Exception ex)
            {
                LogErrorAndEndResponse(ex, documentId, documentInfo.FileName);
                return;
            }

            if (fileData == null || fileData.Contents == null)
            {
                EndResponse(500, "Document has no data.");
                return;
            }

            // A non-empty path here means TryGetFromCache accepted the folder but had no usable
            // entry.
            if (!string.IsNullOrEmpty(docCachePath))
            {
                CacheDocument(documentId, docCachePath, documentInfo, fileData);
            }

            // Headers must be set before the body because SetupResponse clears the response
            // buffer.
            SetupResponse(documentInfo.FileName, documentId, client, userContext);

            this.Context.Response.BinaryWrite(fileData.Contents);
            this.Context.Response.End();
        }

        /// <summary>
        /// Writes the bytes under the document id and a sidecar holding "length-stamp", where the
        /// stamp uses the ddMMyyyyHHmmss pattern. TryGetFromCache compares the sidecar text with
        /// the Size and ChangeTimeStamp query values.
        /// </summary>
        private static void CacheDocument(string documentId, string docCachePath, FileInfoData fileInfo, FileData data)
        {
            if (!Directory.Exists(docCachePath)) Directory.CreateDirectory(docCachePath);

            File.WriteAllBytes(Path.Combine(docCachePath, documentId), data.Contents);
            File.WriteAllText(Path.Combine(docCachePath, documentId + TIME_INFO_EXTENSION), fileInfo.Length.ToString() + "-" + fileInfo.LastWriteTime.ToString("ddMMyyyyHHmmss"));
        }

        /// <summary>
        /// Tries the session-bound call first. Only when the failure message marks an invalid
        /// session or a forced password change does it retry the public call.
        /// </summary>
        private FileInfoData GetFileInfo(string documentId, DocumentServiceClient client, SessionUserContext userContext)
        {
            try
            {
                return client.GetDocumentFileInfo(userContext, documentId);
            }
            catch (System.Exception ex)
            {
                if (IsInvalidUserException(ex))
                {
                    try
                    {
                        return client.GetPublicDocumentFileInfo(documentId);
                    }
                    catch (System.Exception)
                    {
                        // If the public call also fails, the caller sees the original session
                        // error rather than the public one.
                        throw ex;
                    }
                }

                // Any other failure is passed on unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same fallback rule as GetFileInfo, applied to the document bytes.
        /// </summary>
        private FileData GetDocumentData(string documentId, DocumentServiceClient client, SessionUserContext userContext)
        {
            try
            {
                return client.GetDocumentData(userContext, documentId);
            }
            catch (System.Exception ex)
            {
                if (IsInvalidUserException(ex))
                {
                    try
                    {
                        return client.GetPublicDocumentData(documentId);
                    }
                    catch (System.Exception)
                    {
                        throw ex;
                    }
                }

                throw;
            }
        }

        /// <summary>
        /// Returns true only after sending a cached copy. It returns false when the folder is
        /// rejected, when no entry exists, when the entry is stale, or when the session may no
        /// longer read the document.
        /// </summary>
        private bool TryGetFromCache(SessionUserContext userContext, DocumentServiceClient client, string documentId, out string docCachePath)
        {
            string instanceName = this.Context.Request.QueryString[INSTANCE_ID];
            string cacheRoot = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "DecisionsDocCache"));
            // An instance name such as "..\x" or an absolute path resolves outside cacheRoot;
            // IsWithinFolder rejects it and caching is skipped.
            docCachePath = Path.GetFullPath(Path.Combine(cacheRoot, instanceName));
            if (!IsWithinFolder(docCachePath, cacheRoot))
            {
                docCachePath = null;
                return false;
            }

            if (!Directory.Exists(docCachePath)) Directory.CreateDirectory(docCachePath);

            // Each cache lookup counts toward the periodic purge of .todelete files, but only in
            // this instance's folder.
            Cleanup(docCachePath);

            if (File.Exists(Path.Combine(docCachePath, documentId)))
            {
                string timeInfo = File.ReadAllText(Path.Combine(docCachePath, documentId + TIME_INFO_EXTENSION));
                string serverTimeStamp = this.Context.Request.QueryString[CHANGE_TIME_STAMP_ID];
                // Size must be present and parse as a long for the comparison to happen.
                long fileSize = long.Parse(this.Context.Request.QueryString[SIZE_ID]);

                // With Size=2048 and ChangeTimeStamp=T, the sidecar must read exactly "2048-T" to
                // count as current.
                if (timeInfo == fileSize.ToString() + "-" + serverTimeStamp)
                {
                    // The service must still allow this session to read the document before the
                    // cached copy is sent; otherwise the normal path reports the error.
                    FileInfoData accessInfo;
                    try
                    {
                        accessInfo = GetFileInfo(documentId, client, userContext);
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    if (accessInfo == null)
                    {
                        return false;
                    }

                    // The cached reply takes its file name from the FileName query value, not from
                    // the service.
                    SetupResponse(this.Context.Request.QueryString[FILE_NAME_ID], documentId, client, userContext);
                    this.Context.Response.WriteFile(Path.Combine(docCachePath, documentId));
                    this.Context.Response.End();
                    return true;
                }

                // A mismatched entry is moved aside so the normal path fetches the document and
                // writes a fresh copy.
                CleanUpCurrentDoc(documentId, docCachePath);
            }

            return false;
        }

        /// <summary>
        /// Appending a separator to the root stops a sibling such as "...DocCacheX" from passing as
        /// inside "...DocCache". The root itself is accepted, compared without case.
        /// </summary>
        private static bool IsWithinFolder(string path, string folder)
        {
            string root = folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(path, root, StringComparison.OrdinalIgnoreCase)
                || path.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        private void LogErrorAndEndResponse(Exception ex, string documentId, string fileName = null)
        {
            string filenameInfo = fileName != null ? $"filename = '{fileName}'" : "";
            log.Error(ex, $"error getting data for document '{documentId}' {filenameInfo}");

            EndResponse(500, "error getting document data. See error log in server for more info.");
        }

        private bool IsInvalidUserException(Exception exception)
        {
            // Matches by message text, ignoring case, for either of two markers. Exception type
            // and inner exceptions are not inspected.
            return (exception != null && exception.Message.IndexOf("TorveNor.ServiceLayer.InvalidUserSessionException", StringComparison.InvariantCultureIgnoreCase) > 0)
                || (exception != null && exception.Message.IndexOf("MustChangePassword", StringComparison.InvariantCultureIgnoreCase) > 0);
        }

        /// <summary>
        /// Renames rather than deletes the sidecar and the data file. Any earlier .todelete file is
        /// removed first, because File.Move fails when the target exists.
        /// </summary>
        private static void CleanUpCurrentDoc(string documentId, string docCachePath)
        {
            string timeInfoFile = Path.Combine(docCachePath, documentId + TIME_INFO_EXTENSION);

            string deleteFile = $"{timeInfoFile}.todelete";
            if (File.Exists(deleteFile)) File.Delete(deleteFile);

            File.Move(timeInfoFile, deleteFile);

            string fileCache = Path.Combine(docCachePath, documentId);
            deleteFile = $"{fileCache}.todelete";

            if (File.Exists(deleteFile)) File.Delete(deleteFile);
            File.Move(fileCache, deleteFile);
        }

        private static void Cleanup(string docCachePath)
        {
            cleanupCount++;

            // do some rudimentary cleanup so the files don't take up the drive space       
            if (cleanupCount > 100)
            {
                cleanupCount = 0;

                string[] files = Directory.GetFiles(docCachePath);
                foreach (string file in files)
                {
                    if (file.EndsWith(".todelete"))
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        /// <summary>
        /// Order of precedence: an encrypted token, then an authenticated request with documentId
        /// and the session cookie, then documentId plus sessionId in the query.
        /// </summary>
        private bool GetDocumentAndSessionIdFromRequest(out string documentId, out string sessionId)
        {
            if (this.Context.Request.QueryString[REQUEST_INFO_ID] != null)
            {
                return GetDocumentAndSessionIdFromRequestInfo(this.Context.Request.QueryString[REQUEST_INFO_ID], out documentId, out sessionId);
            }

            if (Request.IsAuthenticated && this.Context.Request.QueryString[DOCUMENT_ID] != null)
            {
                HttpCookie sessionCookie = this.Context.Request.Cookies["DecisionsSessionId"];

                if (sessionCookie != null)
                {
                    sessionId = sessionCookie.Value;
                    documentId = Request.QueryString[DOCUMENT_ID];

                    return true;
                }

                // An authenticated request with documentId but no session cookie ends here and
                // does not fall through to the plain query form.
                this.EndResponse(500, "Invalid Session Id");
                sessionId = documentId = null;

                return false;
            }

            if (this.Context.Request.QueryString[DOCUMENT_ID] != null && this.Context.Request.QueryString[SESSION_ID] != null)
            {
                documentId = Request.QueryString[DOCUMENT_ID];
                sessionId = Request.QueryString[SESSION_ID];

                return true;
            }

            sessionId = documentId = null;
            return false;
        }

        /// <summary>
        /// The decrypted text is split on '|'. The first piece is the session id and the rest are
        /// rejoined, so "s|a|b" gives session "s" and document "a|b". Text with no '|' gives an
        /// empty document id. A bad base64 string or a failed decryption returns false with both
        /// ids null.
        /// </summary>
        private bool GetDocumentAndSessionIdFromRequestInfo(string b4Base64, out string documentId, out string sessionId)
        {
            EncryptionHelper encryptionHelper = new EncryptionHelper();
            try
            {
                byte[] encrypted = Convert.FromBase64String(b4Base64);
                string decryptedString = encryptionHelper.DefaultDecryptString(encrypted);

                string[] split = decryptedString.Split('|');

                sessionId = split[0];

                if (split.Length == 2)
                {
                    documentId = split[1];
                }
                else
                {
                    List<string> listOfStrings = new List<string>(split);

                    listOfStrings.RemoveAt(0);

                    documentId = String.Join("|", listOfStrings.ToArray());
                }

                return true;
            }
            catch
            {
                documentId = sessionId = null;
                return false;
            }
        }
        /// <summary>
        /// Defaults to a download: octet-stream with the given file name as an attachment.
        /// Action=View looks up the document's type and shows it inline only when a matching type
        /// is known.
        /// </summary>
        private void SetupResponse(string fileName, string documentId, DocumentServiceClient client, SessionUserContext userContext)
        {
            string contentType = "application/octet-stream";
            string contentDisposition = "attachment;filename=" + fileName;

            if (this.Context.Request.QueryString[ACTION_TYPE] != null && this.Context.Request.QueryString[ACTION_TYPE] == "View")
            {
                // get the mime type and ensure it can be shown
                TorveNor.ServiceLayer.Services.Document.Document docObject = client.GetDocument(userContext, documentId);
                // The document's DocumentType value is used as the extension to look up the MIME
                // type.
                DocumentType docType = client.GetDocumentTypeByExtension(userContext, docObject.DocumentType);
                if (docType != null)
                {
                    contentType = docType.MIMEType;
                    contentDisposition = "inline";
                }
            }

            this.Context.Response.Clear();
            this.Context.Response.ContentType = contentType;
            this.Context.Response.AddHeader("Content-Type", contentType);
            this.Context.Response.AddHeader("content-disposition", contentDisposition);
        }

        /// <summary>
        /// Ends the request at once with a status code and description but no body; callers return
        /// right after it.
        /// </summary>
        private void EndResponse(int statusCode, string statusDescription)
        {
            this.Context.Response.StatusCode = statusCode;
            this.Context.Response.StatusDescription = statusDescription;
            this.Context.Response.End();
        }
    }
}
