/*
 * Provides two flow steps that upload a file to Salesforce over its REST API, using an OAuth token
 * stored by id. UploadDocument creates a Document record, while UploadSalesforceFile validates its
 * inputs, loads the token and hands a ContentVersion description to UploadContentVersion. Each
 * upload sends a multipart/form-data POST with two parts: a JSON part holding the record's fields,
 * then a binary part holding the file bytes. An HTTP error response becomes an
 * InvalidOperationException carrying the server's body. Only the ContentVersion path reads the
 * success body; it returns the new record's id from it.
 */
using Decisions.OAuth;
using Decisions.Salesforce;
using Decisions.Salesforce.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace Decisions.Salesforce
{
    [AutoRegisterMethodsOnClass(true, "Integration/Salesforce/Advanced")]
    public static class AdvancedSalesforceSteps
    {
        /// <summary>
        /// Posts a legacy Document record as multipart form data. Nothing is returned; a failed
        /// upload throws InvalidOperationException with the server's error body.
        /// </summary>
        public static void UploadDocument([TokenPicker] string tokenId, string folderId, string documentName, byte[] fileContents )
        {
            DynamicORM orm = new DynamicORM();
            // The token supplies both the instance base URL and the access token value for the
            // header. The fetched object is cast without a null check.
            OAuthToken token = (OAuthToken)orm.Fetch(typeof(OAuthToken), tokenId, false, false);
            sfdcDocument document = new sfdcDocument();
            document.Name = documentName;
            document.FolderId = folderId;
            // The boundary separates the parts, so it must not appear inside the file bytes. It is
            // "----" followed by the current tick count in hex, so it differs from call to call.
            string boundary = "----" + DateTime.Now.Ticks.ToString("x");

            // The API version is pinned in the path. The POST goes to the Document sobject
            // collection, which creates a new record.
            string url = token.InstanceUrl + "/services/data/v24.0/sobjects/Document/";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            // This request sends the token under the "OAuth" scheme, while UploadContentVersion
            // uses "Bearer".
            request.Headers.Add("Authorization: OAuth " + token.TokenData);

            // ContentType and Method must be set before GetRequestStream. HttpWebRequest rejects
            // header changes once the request stream has been obtained.
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            Stream rs = request.GetRequestStream();
            string header = "";

            // Every part opens with CRLF, "--boundary" and CRLF, and its own headers end with a
            // blank line before the content.
            header = header + "\r\n--" + boundary + "\r\n";
            header += "Content-Disposition: form-data; name='entity_document'\r\n";
            header += "Content-Type: application/json\r\n\r\n";
            var serializer = new JavaScriptSerializer();
            // JavaScriptSerializer writes every public property of sfdcDocument, so the fields
            // left unset here (Description, Keywords, Type) are sent as null.
            var json = serializer.Serialize(document);
            header += json;

            header = header + "\r\n--" + boundary + "\r\n";
            // The filename in this part is fixed. The record's visible name comes from the Name
            // field in the JSON part.
            header += "Content-Disposition: form-data; name='Body'; filename=\"test.pdf\"\r\n";
            header += "Content-Type: binary/octet-stream\r\n\r\n";

            // ASCII encoding turns any character above 127 in the name or folder id into '?'
            // before sending.
            byte[] headerbytes = System.Text.Encoding.ASCII.GetBytes(header);
            rs.Write(headerbytes, 0, headerbytes.Length);
            // The raw bytes follow the part header directly. A null fileContents throws
            // NullReferenceException here, after the header has already been written.
            rs.Write(fileContents, 0, fileContents.Length);

            // The closing delimiter is the boundary followed by "--", which marks the last part.
            byte[] trailer = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            rs.Write(trailer, 0, trailer.Length);
            rs.Close();

            WebResponse wresp = null;
            StreamReader reader2;

            try
            {
                // GetResponse throws WebException for error status codes, and also when no
                // response arrives at all.
                wresp = request.GetResponse();
            }
            catch (WebException e)
            {
                wresp = e.Response; //300, 404 -500 Responses will show here
                // Without a response there is no body to report, so the original WebException is
                // kept as the inner exception.
                if (wresp == null)
                    throw new InvalidOperationException("Error during upload: " + e.Message, e);
                reader2 = new System.IO.StreamReader(wresp.GetResponseStream());
                string errorData = reader2.ReadToEnd();
                reader2.Close();
                wresp.Close();
                throw new InvalidOperationException("Error during upload: " + errorData);
            }

            // A connection failure without any response is raised from the catch above.
            if (wresp == null)
            {
                return;
            }

            // On success the response body is not parsed. The stream and the response are only
            // closed, which releases the connection.
            reader2 = new System.IO.StreamReader(wresp.GetResponseStream());
            reader2.Close();
            wresp.Close();
        }

        [AutoRegisterMethod("Upload File to Salesforce Lightning", false)]
        public static string UploadSalesforceFile(
                [TokenPicker, PropertyClassification("Token ID", 3)] string tokenId,
                [PropertyClassification("Destination Folder ID", 2)] string folderId,
                [PropertyClassification("Document Name", 0)] string documentName,
                [PropertyClassification("File Contents", 1)] byte[] fileContents)
        {
            // The checks run in this order: token id, token lookup, document name, file contents.
            // folderId is not checked; a null value drops FirstPublishLocationId from the JSON
            // because of the null-ignoring serializer settings.
            if (String.IsNullOrEmpty(tokenId)) throw new ArgumentException("No token specified");
            var orm = new ORM<OAuthToken>();
            var token = orm.Fetch(tokenId, false, false);
            if (token == null) throw new InvalidOperationException("Token with ID '" + tokenId + "' not found");
            if (String.IsNullOrEmpty(documentName)) throw new ArgumentException("Document name is required");
            if (fileContents == null) throw new ArgumentException("File contents missing");

            // documentName fills both PathOnClient and Title. For example, "report.pdf" becomes
            // both the title and the client path.
            var contentVersion = new sfdcContentVersion()
            {
                FirstPublishLocationId = folderId,
                PathOnClient = documentName,
                Title = documentName
            };

            return UploadContentVersion(token, contentVersion, fileContents);

        }

        /// <summary>
        /// Takes an already loaded token and builds the same two-part body as UploadDocument, but
        /// for ContentVersion. It returns the new record's id, or throws.
        /// </summary>
        internal static string UploadContentVersion(OAuthToken token, sfdcContentVersion contentVersion, byte[] fileContents)
        {
            string boundary = "----" + DateTime.Now.Ticks.ToString("x");
            // This path uses a newer API version than UploadDocument. The POST creates a
            // ContentVersion record.
            string url = token.InstanceUrl + "/services/data/v46.0/sobjects/ContentVersion";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Headers.Add("Authorization: Bearer " + token.TokenData);

            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            Stream rs = request.GetRequestStream();
            string header = "";

            header = header + "\r\n--" + boundary + "\r\n";
            header += "Content-Disposition: form-data; name='entity_content'\r\n";
            header += "Content-Type: application/json\r\n\r\n";
            // NullValueHandling.Ignore leaves out every null property. With only Title,
            // PathOnClient and FirstPublishLocationId set, only those three keys are sent.
            header += JsonConvert.SerializeObject(contentVersion, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            header = header + "\r\n--" + boundary + "\r\n";
            // The binary part is named VersionData. Its filename is fixed and does not affect the
            // Title or PathOnClient sent in the JSON part.
            header += "Content-Type: application/octet-stream\r\n";
            header += "Content-Disposition: form-data; name='VersionData'; filename=\"uploaded.file\"\r\n\r\n";

            // UTF-8 keeps non-ASCII characters in the title and path intact instead of replacing
            // them. GetBytes writes no byte-order mark.
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding(false);
            byte[] headerbytes = UTF8.GetBytes(header);
            rs.Write(headerbytes, 0, headerbytes.Length);
            rs.Write(fileContents, 0, fileContents.Length);

            byte[] trailer = UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            rs.Write(trailer, 0, trailer.Length);
            rs.Close();

            WebResponse wresp = null;

            try
            {
                wresp = request.GetResponse();
                StreamReader reader2 = new StreamReader(wresp.GetResponseStream());
                var resultData = reader2.ReadToEnd();
                reader2.Close();
                wresp.Close();
                // A body of {"id":"X1"} returns "X1". A missing or empty id throws. A body that is
                // not JSON makes JObject.Parse throw a Json.NET exception, which the WebException
                // catch below does not handle.
                JObject respObject = JObject.Parse(resultData);
                if (respObject["id"] != null && !String.IsNullOrEmpty(respObject["id"].ToString()))
                    return respObject["id"].ToString();
                else
                    throw new InvalidOperationException("Got a response, but ID wasn't included");
            }
            catch (WebException e)
            {

                // Only WebException is caught here. The InvalidOperationException thrown above for
                // a missing id passes straight out of the method.
                wresp = e.Response; //300, 404 -500 Responses will show here
                // Without a response there is no body to report, so the original exception is kept
                // as the inner exception.
                if (wresp == null)
                    throw new InvalidOperationException("Error during upload: " + e.Message, e);
                StreamReader reader2 = new StreamReader(wresp.GetResponseStream());
                var resultData = reader2.ReadToEnd();
                reader2.Close();
                wresp.Close();
                throw new InvalidOperationException("Error during upload: " + resultData);
            }
        }
    }

    /// <summary>
    /// Supplies the JSON body of the Document part. The property names are serialized as written,
    /// so they must match the record's field names.
    /// </summary>
    public class sfdcDocument
    {
        public string Description { get; set; }
        public string Keywords { get; set; }
        public string FolderId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// Supplies the JSON body of the ContentVersion part. Because null properties are omitted, only
    /// the fields a caller sets are sent.
    /// </summary>
    public class sfdcContentVersion
    {
        public string Title { get; set; }
        public string PathOnClient { get; set; }
        public string FirstPublishLocationId { get; set; }
        public string Description { get; set; }
        public string TagCsv { get; set; }
        public string OwnerId { get; set; }
        public string CreatedById { get; set; }
        public string CreatedDate { get; set; }
        public string LastModifiedById { get; set; }
        public string LastModifiedDate { get; set; }
    }
}
