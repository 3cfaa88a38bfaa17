/*
 * Wraps two ways of talking to SharePoint: the SOAP web service proxies for Lists and Copy, and
 * the client object model. The SOAP proxies are pointed at a host's _vti_bin endpoints with
 * network credentials. In the client object model, a ClientContext queues loads and changes and
 * sends them only on ExecuteQuery. The client-model methods open a context from
 * SharePointSettings, find a list by title, and walk slash-separated folder paths to check, create
 * or upload into them. UploadDocument picks an upload mechanism from the server's major version,
 * then passes the file to UpdateDocumentProperties, which checks it out, maps a metadata
 * dictionary onto list fields and checks it back in. Taxonomy and person fields get special
 * resolution: term paths are matched through a term set, and people through email or group name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Net;
using Decisions.Sharepoint.SPCopyWS;
using Decisions.Sharepoint.SPListsWS;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System;
using TorveNor;
using System.Security.Authentication;
using TorveNor.Data.DataTypes;
using Decisions.Sharepoint;
using HtmlAgilityPack;


namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// Static helpers with no instance state; the only shared state is the logger, the public
    /// mutable static fields, and the process-wide certificate callback that
    /// GetSharepointListsService installs.
    /// </summary>
    public class SharepointUtilities
    {
        private static TorveNor.Log log = new TorveNor.Log("SharepointUtilities");

        /// <summary>
        /// Prefix and URI pairs registered by RunXPathQuery, so queries such as SelectLists (sp)
        /// and SelectListRow (z) can address elements in SharePoint's response namespaces; the
        /// prefixes must match those used in the query strings.
        /// </summary>
        const string SharePointNamespacePrefix = "sp";
        const string SharePointNamespaceURI = @"http://schemas.microsoft.com/sharepoint/soap/";

        const string ListItemsNamespacePrefix = "z";
        const string ListItemsNamespaceURI = @"#RowsetSchema";

        const string DirectoryNamespacePrefix = "d";
        const string DirectoryNamespaceURI = @"http://schemas.microsoft.com/sharepoint/soap/directory/";

        /// <summary>
        /// Runs the specified XPath query against an XML node.
        /// </summary>
        /// <param name="XmlNodeToQuery">The XML node to query.  This should be from a SharePoint service (such as the Lists service's
        /// GetList function or GetListItems function)</param>
        /// <param name="XPathQuery">The XPath query to run.</param>
        /// <returns></returns>
        public static XmlNodeList RunXPathQuery(XmlNode XmlNodeToQuery, string XPathQuery)
        {
            // The node's outer XML is re-parsed into a fresh document, so a query starting with //
            // such as //sp:List searches only inside the given node and not the document it came
            // from.
            XmlDocument document = new XmlDocument();
            document.LoadXml(XmlNodeToQuery.OuterXml);
            // The namespace manager must share the new document's name table for prefixed names to
            // resolve.
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
            namespaceManager.AddNamespace(SharePointNamespacePrefix, SharePointNamespaceURI);
            namespaceManager.AddNamespace(ListItemsNamespacePrefix, ListItemsNamespaceURI);
            namespaceManager.AddNamespace(DirectoryNamespacePrefix, DirectoryNamespaceURI);

            // Returns an empty node list, not null, when nothing matches.
            return document.SelectNodes(XPathQuery, namespaceManager);
        }

        /// <summary>
        /// Query strings meant for RunXPathQuery. ListTitle and FieldName name values read from the
        /// matched elements.
        /// </summary>
        public const string SelectLists = @"//sp:List";

        public const string ListTitle = "Title";


        public const string SelectListFields = @"//sp:Field";
        /// <summary>
        /// FieldName ("Name") is also used in UploadDocument as the metadata key filled with the
        /// file name on older servers.
        /// </summary>
        public const string FieldName = "Name";

        public const string SelectListRow = @"//z:row";

        /// <summary>
        /// A static field rather than a const, so any caller can reassign it.
        /// </summary>
        public static string SUCCESSFUL_RESULT = "0x00000000";

        /// <summary>
        /// Sets ServicePointManager's certificate validation callback, which is process-wide and
        /// replaces any callback set before. It then returns a Lists proxy with credentials from
        /// CreateSharepointService.
        /// </summary>
        public static Decisions.Sharepoint.SPListsWS.Lists GetSharepointListsService(SharepointCredentials credentials)
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback
            (
                delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    // A certificate passes only when the platform's own chain and name checks
                    // reported no policy errors.
                    return sslPolicyErrors == SslPolicyErrors.None;
                }
            );
            return CreateSharepointService(credentials);
        }

        public static Decisions.Sharepoint.SPCopyWS.Copy GetSharepointDocumentService(SharepointCredentials credentials)
        {
            Decisions.Sharepoint.SPCopyWS.Copy copy = SharepointCopyService.Instance;
            string httpProtocol = "http";
            if (credentials.UseSSL)
            {
                httpProtocol = "https";
            }
            // The format puts the scheme at {1} and the host at {0}, giving the scheme, then the
            // host, then /_vti_bin/copy.asmx. The host is used as given, with no trailing-slash
            // handling.
            copy.Url = String.Format("{1}://{0}/_vti_bin/copy.asmx", credentials.SharepointHost, httpProtocol);
            // Url and Credentials are set on the object that SharepointCopyService.Instance
            // returns; the domain is passed as the third part of the network credential.
            copy.Credentials = new NetworkCredential(credentials.SharepointUserName, credentials.SharepointPassword, credentials.SharepointDomain);            
            return copy;
        }

        /// <summary>
        /// Builds only the endpoint URL; credentials are added by CreateSharepointService.
        /// </summary>
        public static Decisions.Sharepoint.SPListsWS.Lists CreateSharepointListService(SharepointCredentials credentials)
        {
            Decisions.Sharepoint.SPListsWS.Lists service = SharepointListsService.Instance;
            string httpProtocol = "http";
            if (credentials.UseSSL)
            {
                httpProtocol = "https";
            }
            // With a null or empty host, Url is left as the proxy already had it.
            if (!string.IsNullOrEmpty(credentials.SharepointHost))
            {
                // A host ending in "/" skips the extra slash, so "server01/" and "server01" both
                // produce server01/_vti_bin/Lists.asmx after the scheme.
                if (credentials.SharepointHost.EndsWith("/"))
                    service.Url = String.Format("{0}://{1}_vti_bin/Lists.asmx", httpProtocol, credentials.SharepointHost);
                else
                    service.Url = String.Format("{0}://{1}/_vti_bin/Lists.asmx", httpProtocol, credentials.SharepointHost);
            }
            return service;
        }

        public static Decisions.Sharepoint.SPListsWS.Lists CreateSharepointService(SharepointCredentials credentials)
        {
            // Unlike GetSharepointListsService, this path leaves the certificate callback
            // untouched.
            NetworkCredential networkCredential = new NetworkCredential(credentials.SharepointUserName, credentials.SharepointPassword, credentials.SharepointDomain);
            Decisions.Sharepoint.SPListsWS.Lists service = CreateSharepointListService(credentials);
            service.Credentials = networkCredential;
            return service;
        }

        /// <summary>
        /// Converts the passed in <code>DateTime</code> to a string in the ISO 8601 extended format. 
        /// It looks like this: 1927-09-29T18:19:02.117Z-4


        /// </summary>
        /// <param name="dateTimeToConvert">The <code>DateTime</code> to convert.</param>
        /// <returns>A string representing the date and time of the <code>DateTime</code> in 
        /// ISO 8601 extended format.</returns>
        public static string DateTimeToISO8601(DateTime DateTimeToConvert)
        {
            // The offset comes from the machine's local zone at the current moment, not from
            // DateTimeToConvert. A value in a different daylight-saving period therefore still
            // gets today's offset.
            DateTime nowDateTime = DateTime.Now;
            TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(nowDateTime);

            // The "s" format gives yyyy-MM-ddTHH:mm:ss with no fraction; then a literal Z and the
            // offset in total hours follow. For example, UTC-4 appends "Z-4", UTC+5:30 appends
            // "Z5.5" (using the current culture's decimal separator), and UTC appends "Z0".
            return DateTimeToConvert.ToString("s") + @"Z" + utcOffset.TotalHours.ToString();
        }

        /// <summary>
        /// Joins folderName and fileName onto the list's root folder URL with single slashes,
        /// skipping empty parts. For example, root /Docs, folder a/b and file x.pdf give
        /// /Docs/a/b/x.pdf. Slashes inside folderName are kept as they are.
        /// </summary>
        public static string FetchServerRelativeUrl(Microsoft.SharePoint.Client.ClientContext context,
            Microsoft.SharePoint.Client.List listOrDocLibrary,
            string folderName = null,
            string fileName = null)
        {
            try
            {
                log.Debug("Loading document library and its root folder - " + folderName + ".");
                context.Load(listOrDocLibrary);
                context.Load(listOrDocLibrary.RootFolder);
                // This round trip is needed before RootFolder.ServerRelativeUrl can be read. It
                // also sends anything already queued on the context.
                context.ExecuteQuery();

                var serverRelativeUrl = listOrDocLibrary.RootFolder.ServerRelativeUrl;
                if (!string.IsNullOrEmpty(folderName))
                {
                    if (!serverRelativeUrl.EndsWith("/"))
                        serverRelativeUrl += "/";

                    serverRelativeUrl += folderName;
                }

                if (!string.IsNullOrEmpty(fileName))
                {
                    if (!serverRelativeUrl.EndsWith("/"))
                        serverRelativeUrl += "/";

                    serverRelativeUrl += fileName;
                }

                return serverRelativeUrl;
            }
            catch (Exception e)
            {
                // Logs and rethrows with the original stack, so callers such as UploadDocument see
                // the client library's exception type.
                log.Error(e, "Error fetching server relative URL.");
                throw;
            }
        }

        /// <summary>
        /// Reads the file's Name and ServerRelativeUrl, so those properties must already be loaded
        /// on file. The whole content is buffered in memory.
        /// </summary>
        public static FileData GetFileDataFromSharepointFile(Microsoft.SharePoint.Client.ClientContext context,
            Microsoft.SharePoint.Client.File file)
        {
            var fileData = new FileData();
            fileData.FileName = file.Name;
            // OpenBinaryDirect makes its own HTTP request rather than joining the context's queued
            // batch.
            var fileInfo = Microsoft.SharePoint.Client.File.OpenBinaryDirect(context, file.ServerRelativeUrl);
            using (var memoryStream = new MemoryStream())
            {
                fileInfo.Stream.CopyTo(memoryStream);
                fileData.Contents = memoryStream.ToArray();
            }
            return fileData;
        }

        /// <summary>
        /// Uploads document.Contents into the titled library, into folderName when one is given.
        /// When documentIdToUpdate is set, it replaces the file of that existing item instead.
        /// Metadata is applied only when both fields and metadata are non-null. Overwrite is always
        /// on, so a same-named file is replaced.
        /// </summary>
        public static void UploadDocument(SharePointSettings settings,
            FileData document, string documentLibraryName, string folderName,
            SharePointListItemField[] fields = null, IDictionary<string, object> metadata = null,
            string documentIdToUpdate = null)
        {
            // Validation covers settings, contents and library name only; folderName may be null
            // or empty, meaning the library root.
            if (settings == null)
                throw new Exception("SharePointSettings null or missing");

            if (document == null || document.Contents == null)
                throw new Exception("Document null or missing");
            if (string.IsNullOrEmpty(documentLibraryName))
                throw new Exception("Document library name null or missing");

            // A TargetSite that is not an absolute URI throws here, before any request is made.
            Uri siteUri = new Uri(settings.TargetSite);

            // The stream is opened outside the context so it stays alive until the final
            // ExecuteQuery, which is when a ContentStream upload is actually read.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(document.Contents))
            {
                using (Microsoft.SharePoint.Client.ClientContext context = new Microsoft.SharePoint.Client.ClientContext(siteUri))
                {
                    settings.InitializeClientContext(context);
                    // This first round trip fills context.ServerVersion, which the upload choice
                    // below reads.
                    context.ExecuteQuery();

                    // Major version 14 uses SaveBinaryDirect, 15 and above use ContentStream, and
                    // any other or unknown version keeps the byte-array Content. For example, 16
                    // selects ContentStream and 12 selects Content.
                    UploadType uploadType = UploadType.Content;
                    if (context.ServerVersion != null)
                    {
                        if (context.ServerVersion.Major == 14)
                        {
                            uploadType = UploadType.SaveBinaryDirect;
                        }
                        else if (context.ServerVersion.Major >= 15)
                        {
                            uploadType = UploadType.ContentStream;
                        }
                    }

                    log.Debug("Getting document by title - " + documentLibraryName + ".");
                    // GetByTitle is only resolved on the next ExecuteQuery, so a missing library
                    // surfaces there.
                    Microsoft.SharePoint.Client.List documentLibrary = context.Web.Lists.GetByTitle(documentLibraryName);


                    string fileNameWithoutPath = document.FileName;

                    Microsoft.SharePoint.Client.File uploadedFile;

                    if (!string.IsNullOrEmpty(documentIdToUpdate))
                    {
                        log.Debug("Loading item to update. Id - " + documentIdToUpdate + ", Name - " + documentLibraryName);
                        // The id string is sent as given. The leaf name from FileLeafRef then
                        // replaces document.FileName, so the new bytes overwrite that item's file.
                        Microsoft.SharePoint.Client.ListItem editItem = documentLibrary.GetItemById(documentIdToUpdate);
                        context.Load(editItem);
                        context.ExecuteQuery();
                        fileNameWithoutPath = editItem["FileLeafRef"] as string;
                        if (string.IsNullOrEmpty(fileNameWithoutPath))
                            throw new Exception("Update failed: Document name not found");
                    }

                    if (uploadType == UploadType.SaveBinaryDirect)
                    {
                        log.Debug("Uploading with SaveBinaryDirect");

                        // SaveBinaryDirect needs the full server-relative URL and writes
                        // immediately in its own request. The File object is then looked up by
                        // that URL for the metadata step.
                        string fileUrl = FetchServerRelativeUrl(context,
                            documentLibrary, folderName, fileNameWithoutPath);
                        Microsoft.SharePoint.Client.File.SaveBinaryDirect(context, fileUrl, stream, true);
                        uploadedFile = context.Web.GetFileByServerRelativeUrl(fileUrl);
                    }
                    else
                    {
                        Microsoft.SharePoint.Client.Folder folder;

                        if (!string.IsNullOrEmpty(folderName))
                        {
                            try
                            {
                                log.Debug("Fetching folder - " + folderName);
                                // The folder URL is built from the library root, so folderName is
                                // relative to the library.
                                folder = context.Web.GetFolderByServerRelativeUrl(
                                    FetchServerRelativeUrl(context, documentLibrary, folderName));
                            }
                            catch (FileNotFoundException)
                            {
                                throw new Exception("Folder not found");
                            }
                        }
                        else
                        {
                            // With no folder name, the upload goes to the library's root folder.
                            folder = documentLibrary.RootFolder;
                        }

                        Microsoft.SharePoint.Client.FileCreationInformation newFile = new Microsoft.SharePoint.Client.FileCreationInformation();
                        if (uploadType == UploadType.Content)
                        {
                            log.Debug("Uploading with Contents property");
                            // Content sends the whole byte array inside the batched request.
                            newFile.Content = document.Contents;
                        }
                        else if (uploadType == UploadType.ContentStream)
                        {
                            log.Debug("Uploading with ContentStream property");
                            // ContentStream reads from the open stream when the batch is executed.
                            newFile.ContentStream = stream;
                        }

                        // Only the leaf name is given, so the file is created directly in folder.
                        newFile.Url = fileNameWithoutPath;
                        newFile.Overwrite = true;
                        log.Debug("Adding file inside the folder - " + fileNameWithoutPath + ".");
                        // The add is only queued here; it reaches the server on the next
                        // ExecuteQuery.
                        uploadedFile = folder.Files.Add(newFile);
                    }


                    if (fields != null && metadata != null)
                    {
                        // On servers below major version 15, a "Name" key that is present with a
                        // null value is set to the file name, changing the caller's dictionary.
                        // With a null ServerVersion the lifted comparison is false and nothing is
                        // filled.
                        if (metadata.ContainsKey(FieldName) && metadata[FieldName] == null
                            && context.ServerVersion?.Major < 15)
                        {
                            metadata[FieldName] = fileNameWithoutPath;
                        }

                        log.Debug("Update properties on item start");
                        // isUpdate is left at false, so the file is checked in with
                        // OverwriteCheckIn.
                        UpdateDocumentProperties(uploadedFile, context, documentLibrary, fields, metadata);
                        log.Debug("Update properties on item end");
                    }


                    // The final round trip sends whatever is still queued (add, field updates,
                    // check-in); server errors surface here.
                    context.Load(uploadedFile);
                    context.ExecuteQuery();
                }
            }
        }

        /// <summary>
        /// Upload mechanisms that UploadDocument picks from the server's major version.
        /// </summary>
        private enum UploadType
        {
            Content,
            ContentStream,
            SaveBinaryDirect
        }

        /// <summary>
        /// Creates every missing folder along a slash-separated path under the list's root folder.
        /// It descends through existing folders, one round trip per level, until the first missing
        /// segment. From then on every remaining segment is queued as a child of the previous one
        /// without lookups. For example, with a/b/c where only a exists, a is found, then b is
        /// added under a and c under b. Empty segments from leading, trailing or doubled slashes
        /// are skipped.
        /// </summary>
        public static void AddFolder(SharePointSettings settings, string folderPath, string listName)
        {
            if (settings == null)
                throw new Exception("Settings null or missing");

            if (string.IsNullOrEmpty(folderPath))
                throw new Exception("Folder path is empty or null");
            if (string.IsNullOrEmpty(listName))
                throw new Exception("List name is empty or null.");

            Uri siteUri = new Uri(settings.TargetSite);

            using (Microsoft.SharePoint.Client.ClientContext context = new Microsoft.SharePoint.Client.ClientContext(siteUri))
            {
                log.Debug("Initializing client context.");
                settings.InitializeClientContext(context);
                log.Debug("Getting list by title " + listName + ".");
                Microsoft.SharePoint.Client.List documentLibrary = context.Web.Lists.GetByTitle(listName);
                documentLibrary.EnableFolderCreation = true;
                Microsoft.SharePoint.Client.Folder rootFolder = documentLibrary.RootFolder;

                context.Load(rootFolder);
                context.Load(documentLibrary);
                // The root folder and list are loaded before the walk, so rootFolder.Folders can
                // be queried from the first segment.
                context.ExecuteQuery();
                string[] folderPaths = folderPath.Split('/');

                bool nonExistentFolderFound = false;

                foreach (string folderName in folderPaths)
                {
                    if (!string.IsNullOrEmpty(folderName))
                    {
                        // Once one segment is missing, none of its descendants can exist, so
                        // lookups stop.
                        if (!nonExistentFolderFound)
                        {
                            Microsoft.SharePoint.Client.FolderCollection docLibFolders = rootFolder.Folders;
                            context.Load(docLibFolders);
                            context.ExecuteQuery();
                            Microsoft.SharePoint.Client.Folder sharepointFolder =
                                docLibFolders.FirstOrDefault(f => f.Name == folderName);
                            if (sharepointFolder != null)
                                rootFolder = sharepointFolder;
                            else
                            {
                                nonExistentFolderFound = true;
                            }
                        }

                        if (nonExistentFolderFound)
                        {
                            // The queued folder returned by Add can serve as the parent of the
                            // next Add before anything is sent.
                            rootFolder = rootFolder.Folders.Add(folderName);
                        }
                    }
                }

                // One round trip creates all queued folders; if the whole path already existed,
                // nothing is queued.
                context.ExecuteQuery();
            }
        }

        /// <summary>
        /// Returns true only if every non-empty segment matches a child folder by exact,
        /// case-sensitive name, and stops at the first miss. Each level costs one round trip. A
        /// missing list throws at the first ExecuteQuery.
        /// </summary>
        public static bool FolderExists(SharePointSettings settings, string folderPath, string listName)
        {
            if (settings == null)
                throw new Exception("Settings null or missing");

            if (string.IsNullOrEmpty(folderPath))
                throw new Exception("Folder path is empty or null");
            if (string.IsNullOrEmpty(listName))
                throw new Exception("List name is empty or null.");

            Uri siteUri = new Uri(settings.TargetSite);
            // Stays false for a path made only of slashes, since no segment is checked.
            bool folderExists = false;
            using (Microsoft.SharePoint.Client.ClientContext context = new Microsoft.SharePoint.Client.ClientContext(siteUri))
            {
                settings.InitializeClientContext(context);
                log.Debug("Get list by title - " + listName);
                Microsoft.SharePoint.Client.List documentLibrary = context.Web.Lists.GetByTitle(listName);

                Microsoft.SharePoint.Client.Folder rootFolder = documentLibrary.RootFolder;
                string[] folderPaths = folderPath.Split('/');
                foreach (string folderName in folderPaths)
                {
                    if (!string.IsNullOrEmpty(folderName))
                    {
                        log.Debug("Fetching child folders - " + folderName + ".");
                        Microsoft.SharePoint.Client.FolderCollection subFolders = rootFolder.Folders;
                        context.Load(subFolders);
                        context.ExecuteQuery();
                        Microsoft.SharePoint.Client.Folder sharepointFolder = subFolders.FirstOrDefault(f => f.Name == folderName);
                        if (sharepointFolder == null)
                        {
                            folderExists = false;
                            break;
                        }
                        else
                        {
                            folderExists = true;
                            // The match becomes the parent for the next segment, so a/b checks b
                            // only inside a.
                            rootFolder = sharepointFolder;
                        }
                    }
                }
            }

            return folderExists;
        }

        /// <summary>
        /// Queues check-out, field updates, the item update and check-in on the file's list item.
        /// Check-in uses MinorCheckIn when isUpdate is true and OverwriteCheckIn otherwise. The
        /// check-in is not sent here; a later ExecuteQuery by the caller commits it.
        /// UpdatePropertiesOnListItem runs its own ExecuteQuery calls, which send the queued
        /// check-out before field values are set.
        /// </summary>
        public static void UpdateDocumentProperties(Microsoft.SharePoint.Client.File file, Microsoft.SharePoint.Client.ClientContext context, Microsoft.SharePoint.Client.List list, SharePointListItemField[] fields, IDictionary<string, Object> data, bool isUpdate = false)
        {
            try
            {
                log.Debug("Checking out file");
                file.CheckOut();
                log.Debug("Updating properties on item.");
                UpdatePropertiesOnListItem(context, list, file.ListItemAllFields, fields, data);
                file.ListItemAllFields.Update();
                log.Debug("Checking file in.");
                file.CheckIn(string.Empty, isUpdate ?
                    Microsoft.SharePoint.Client.CheckinType.MinorCheckIn :
                    Microsoft.SharePoint.Client.CheckinType.OverwriteCheckIn);
            }
            catch (Exception e)
            {
                // On any failure, the check-out is undone in its own round trip. A failure of that
                // undo is only logged, and the first exception is rethrown with its stack.
                log.Error(e);
                try
                {
                    log.Debug("Undoing checkout.");
                    file.UndoCheckOut();
                    context.ExecuteQuery();
                }
                catch (Exception ex)
                {
                    log.Error(ex, "Error while undoing the checkout.");
                }
                throw;
            }
        }

        /// <summary>
        /// Picks list fields whose InternalName appears in fields and whose Title is a key in data,
        /// so data is keyed by display title while fields selects by internal name. Values are
        /// gathered in fieldValueMap and then written to newItem by internal name. Nothing happens
        /// with a null context; fields and data must be non-null.
        /// </summary>
        public static void UpdatePropertiesOnListItem(Microsoft.SharePoint.Client.ClientContext context, Microsoft.SharePoint.Client.List list, Microsoft.SharePoint.Client.ListItem newItem, SharePointListItemField[] fields, IDictionary<string, Object> data)
        {
            if (context != null)
            {
                log.Debug("Loading fields of list.");
                // Loading the fields needs a round trip, which also sends any operations the
                // caller queued earlier on this context.
                context.Load(list, l => l.Fields);
                context.ExecuteQuery();

                log.Debug("Updating the list");
                log.Debug($"Input data for update ${data}");
                // Passed as null on every call. Since the parameter is by value, each taxonomy
                // field creates and loads its own session.
                Microsoft.SharePoint.Client.Taxonomy.TaxonomySession taxonomySession = null;
                Dictionary<Microsoft.SharePoint.Client.Field, object> fieldValueMap =
                    new Dictionary<Microsoft.SharePoint.Client.Field, object>();
                foreach (Microsoft.SharePoint.Client.Field field in list.Fields)
                {
                    if (fields.Any(t => t.InternalName == field.InternalName) && data.ContainsKey(field.Title))
                    {
                        log.Debug($"Field Name - {field.Title}, Field Type - {field.GetType()}");
                        if (field is Microsoft.SharePoint.Client.Taxonomy.TaxonomyField)
                        {
                            // The actual value is resolved later from data by
                            // UpdateTaxnomyFieldValue.
                            fieldValueMap[field] = null; // Empty place holder for insertion order
                        }
                        else if (field is Microsoft.SharePoint.Client.FieldUser fieldUser)
                        {
                            // Person fields are skipped entirely on major version 14 and below;
                            // this reads ServerVersion without a null check.
                            if (context.ServerVersion.Major <= 14)
                                continue;

                            var userVal = GetUserFieldValue(context, field, newItem, data);
                            // A null result leaves the field out of the map, so the item's
                            // existing value is not touched.
                            if (userVal != null)
                                fieldValueMap[field] = userVal;
                        }
                        else
                        {
                            log.Debug($"Updating field value - {field.InternalName} - {data[field.Title]}");
                            // Other field types take the raw data value unchanged, with no
                            // conversion to the field's type.
                            fieldValueMap[field] = data[field.Title];
                        }
                    }
                }
                
                foreach (Microsoft.SharePoint.Client.Field key in fieldValueMap.Keys)
                {
                    if (key is Microsoft.SharePoint.Client.Taxonomy.TaxonomyField)
                    {
                        UpdateTaxnomyFieldValue(context, key as Microsoft.SharePoint.Client.Taxonomy.TaxonomyField, taxonomySession, newItem, data);
                    }
                    else
                    {
                        newItem[key.InternalName] = fieldValueMap[key];
                    }
                    
                    // Update is queued once per written field; all of them go out with the
                    // caller's next ExecuteQuery.
                    newItem.Update();
                }

                log.Debug("Updated list item");
            }
        }

        /// <summary>
        /// Separates levels of a term path, as in "Parent;Child" for GetTaxonomyFieldValue.
        /// </summary>
        public static char TAXONOMY_FIELD_DELIMITER = ';';

        /// <summary>
        /// Turns the data value for a managed metadata field into terms of the field's term set and
        /// writes them with the field's setters. The term store is chosen by SspId, and the term
        /// set by TermSetId with its top-level terms loaded. Multi-value fields take an
        /// IEnumerable&lt;string&gt; of paths and drop those that do not resolve. Single-value
        /// fields take a string and leave the item unchanged when it is empty or unresolved.
        /// </summary>
        private static void UpdateTaxnomyFieldValue(
            Microsoft.SharePoint.Client.ClientContext context,
            Microsoft.SharePoint.Client.Taxonomy.TaxonomyField field, Microsoft.SharePoint.Client.Taxonomy.TaxonomySession taxonomySession,
            Microsoft.SharePoint.Client.ListItem listItem, IDictionary<string, Object> data)
        {
            log.Debug("Taxonomy Field Update Start " + field.Title);
            if (taxonomySession == null)
            {
                // A session and its term stores are loaded here whenever the caller passes null.
                taxonomySession = Microsoft.SharePoint.Client.Taxonomy.TaxonomySession.GetTaxonomySession(context);
                context.Load(taxonomySession, ts => ts.TermStores);
                context.ExecuteQuery();
            }
            Guid termSetId = field.TermSetId;
            log.Debug($"TermSetId for field {field.Title} - {termSetId}");
            Guid termStoreId = field.SspId;
            log.Debug($"Term Store Id for field {field.Title} - {termStoreId}");
            var termStore = taxonomySession.TermStores.FirstOrDefault(t => t.Id == termStoreId);
            Microsoft.SharePoint.Client.Taxonomy.TermSet termSet = termStore.GetTermSet(termSetId);
            if (termSet == null)
                log.Debug("Term Set is null");
            context.Load(termSet, ts => ts.Terms);
            context.ExecuteQuery();

            if (field.AllowMultipleValues)
            {
                // A plain string is not an IEnumerable<string>, so it becomes an empty list and an
                // empty term collection is written.
                var selectedValues = data[field.Title] as IEnumerable<string> ?? new string[0];
                List<Microsoft.SharePoint.Client.Taxonomy.Term> terms = selectedValues.Select(
                    t => GetTaxonomyFieldValue(t, context, termSet, field))
                    .Where(term => term != null)
                    .ToList();
                field.SetFieldValueByCollection(listItem,
                    new System.Collections.ObjectModel.Collection<Microsoft.SharePoint.Client.Taxonomy.Term>(terms),
                    termStore.Languages.FirstOrDefault());
            }
            else
            {
                var selectedValue = data[field.Title] as string;
                if (!string.IsNullOrEmpty(selectedValue))
                {
                    Microsoft.SharePoint.Client.Taxonomy.Term value =
                        GetTaxonomyFieldValue(selectedValue, context, termSet, field);
                    if (value != null)
                    {
                        field.SetFieldValueByTerm(listItem, value, termStore.Languages.FirstOrDefault());
                    }
                }
            }
        }

        /// <summary>
        /// Walks a ;-separated path with case-insensitive names. The first segment is matched
        /// against the set's top-level terms, and each later one against the previous term's
        /// children, with one round trip per level. For example, "Region;North" finds Region at top
        /// level, then North among its children. Segments are not trimmed, so "A; B" looks for "
        /// B". Returns null for empty input or any miss.
        /// </summary>
        private static Microsoft.SharePoint.Client.Taxonomy.Term GetTaxonomyFieldValue(string termName,
            Microsoft.SharePoint.Client.ClientContext context, Microsoft.SharePoint.Client.Taxonomy.TermSet termSet,
            Microsoft.SharePoint.Client.Taxonomy.TaxonomyField field)
        {
            if (!string.IsNullOrEmpty(termName))
            {
                log.Debug("TermName - " + termName);
                string[] termPath = termName.Split(TAXONOMY_FIELD_DELIMITER);
                //If Path is specified, we want to find the term in the hierarchy
                Microsoft.SharePoint.Client.Taxonomy.Term termVal = null;
                for (int i = 0; i < termPath.Length; i++)
                {
                    if (i == 0)
                    {
                        // The top level needs no round trip because the caller already loaded
                        // termSet.Terms.
                        termVal = termSet.Terms.FirstOrDefault(t =>
                            t.Name.ToLower() == termPath[i].ToLower());
                    }
                    else
                    {
                        context.Load(termVal.Terms);
                        context.ExecuteQuery();
                        termVal = termVal.Terms.FirstOrDefault(t =>
                            t.Name.ToLower() == termPath[i].ToLower());
                    }
                    if (termVal == null)
                    {
                        log.Debug("Term not found for field " + field.Title);
                        break;
                    }
                    else
                    {
                        log.Debug($"Term value for {termPath[i]} - {termVal.Id}");
                    }
                }

                if (termVal != null)
                {
                    log.Debug($"Taxonmy field Value {termVal.Id}");
                    return termVal;
                }
                log.Debug("Taxonomy Field Update End " + field.Title);
            }

            return null;
        }

        /// <summary>
        /// A multi-user field expects a string[] of emails and returns a FieldUserValue[] of those
        /// that resolve; that array may be empty and then still overwrites the field. Other value
        /// types also give an empty array. A single-user field expects one string and returns its
        /// value, or null so the caller skips the field.
        /// </summary>
        private static object GetUserFieldValue(Microsoft.SharePoint.Client.ClientContext context, Microsoft.SharePoint.Client.Field field, Microsoft.SharePoint.Client.ListItem listItem, IDictionary<string, Object> data)
        {
            Microsoft.SharePoint.Client.FieldUser userField = field as Microsoft.SharePoint.Client.FieldUser;
            if (userField.AllowMultipleValues)
            {
                var userEmails = data[field.Title] as string[] ?? new string[0];
                var fieldUserValues = userEmails
                    .Select(email => GetUserOrGroup(email, context, userField))
                    .Where(userVal => userVal != null)
                    .ToArray();

                return fieldUserValues;
            }
            else
            {
                var userEmail = data[field.Title] as string;
                var fieldUserValue = GetUserOrGroup(userEmail, context, userField);
                if (fieldUserValue != null)
                {
                    return fieldUserValue;
                }
            }

            return null;
        }

        /// <summary>
        /// First looks the value up as a site user by email. If the user is found and the field
        /// limits choices to a group (SelectionGroup not 0), the user must be a member or null is
        /// returned. If no user is found and the field allows people and groups, the value is tried
        /// as a site group name. The result carries only LookupId.
        /// </summary>
        private static Microsoft.SharePoint.Client.FieldUserValue GetUserOrGroup(
            string value, Microsoft.SharePoint.Client.ClientContext context,
            Microsoft.SharePoint.Client.FieldUser field)
        {
            if (!string.IsNullOrEmpty(value))
            {
                Microsoft.SharePoint.Client.User user = context.Web.SiteUsers.GetByEmail(value);
                try
                {
                    context.Load(user, u => u.Id);
                    context.ExecuteQuery();
                }
                catch (Exception e)
                {
                    // Only this exact message clears user; other exceptions are also caught but
                    // leave user set.
                    if (e.Message == "User cannot be found.")
                    {
                        user = null;
                        log.Debug("User not found - " + value);
                    }
                }

                var groupId = field.SelectionGroup;
                if (user != null)
                {
                    if (groupId != 0)
                    {
                        Microsoft.SharePoint.Client.Group group = context.Web.SiteGroups.GetById(groupId);
                        if (group != null)
                        {
                            context.Load(group, g => g.Users, g => g.Title);
                            context.ExecuteQuery();

                            // Membership is decided by comparing user ids against the group's
                            // loaded Users.
                            if (!group.Users.Any(t => t.Id == user.Id))
                            {
                                log.Debug("User (" + value + ") does not belong to " + group.Title);
                                return null;
                            }
                        }
                        else
                        {
                            log.Debug($"Group not found - {groupId}");
                        }
                    }

                    return new Microsoft.SharePoint.Client.FieldUserValue()
                    {
                        LookupId = user.Id
                    };
                }

                // The group fallback runs only when no user was found and the field's mode is
                // PeopleAndGroups.
                if (field.SelectionMode == Microsoft.SharePoint.Client.FieldUserSelectionMode.PeopleAndGroups)
                {
                    Microsoft.SharePoint.Client.Group group = context.Web.SiteGroups.GetByName(value);
                    try
                    {
                        context.Load(group, g => g.Id);
                        context.ExecuteQuery();
                    }
                    catch (Exception e)
                    {
                        // As with users, only the exact "Group cannot be found." message clears
                        // group.
                        if (e.Message == "Group cannot be found.")
                        {
                            group = null;
                            log.Debug("Group not found - " + value);
                        }
                    }

                    if (group != null)
                    {
                        return new Microsoft.SharePoint.Client.FieldUserValue()
                        {
                            LookupId = group.Id
                        };
                    }
                }
            }

            return null;
        }
    }
}
