using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Decisions.OAuth;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.OAuth.OAuth2;

namespace Decisions.Salesforce
{
    /// <summary>
    /// Public methods on this class are registered as workflow steps under this category path.
    /// </summary>
    [AutoRegisterMethodsOnClass(true, "Integration/Salesforce/Advanced")]
	public class SalesforceAdvancedSteps
	{
        /// <summary>
        /// Runs a specified query given a SalesForce authenticated OAuth Token. SalesforceRecord makeup is dependent on the specific query result.
        /// </summary>
        /// <param name="tokenId">
        /// The Token's ID is passed as input to the Step for the Query
        /// </param>
        /// <param name="soqlQuery">
        /// The SOQL Query to execute. Example:SELECT ID FROM Foo__c. 
        /// </param>
        /// <returns>
        /// Returns the results from the query
        /// </returns>
        public static SalesforceQueryResult RunSOQLQuery([TokenPicker]string tokenId, string soqlQuery)
        {
            OAuthToken token = GetTokenById(tokenId);
            // The query text is URL-encoded so that spaces, quotes and ampersands survive inside
            // the q parameter. This call uses API version v20.0, while the other steps use v26.0,
            // v44.0 or v46.0.
            WebResponse response = OAuth2Utility.HttpGet(token.InstanceUrl + "/services/data/v20.0/query/?q=" + HttpUtility.UrlEncode(soqlQuery), null, token, 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Deserializing to object produces nested dictionaries and object arrays, so the
            // indexers below are resolved at runtime. totalSize comes back as an int and widens
            // into the long parameter. A missing key throws.
            dynamic jsonResponse = serializer.Deserialize<object>(responseText);

            // Convert the records into an array of dynamic objects we can use on the steps. The JSON
            // array arrives as object[] on .NET and as an ArrayList on Mono, so it is copied to an array.
            return new SalesforceQueryResult(jsonResponse["totalSize"], jsonResponse["done"], new System.Collections.ArrayList(jsonResponse["records"]).ToArray());
        }
        /// <summary>
        /// Runs a specified query given a SalesForce authenticated OAuth Token.
        /// </summary>
        /// <param name="tokenId">
        /// The Token's ID is passed as input to the Step for the Query
        /// </param>
        /// <param name="soqlQuery">
        /// The SOQL Query to execute. Example:SELECT ID FROM Foo__c. 
        /// </param>
        /// <returns>
        /// Returns the results in raw JSON from the query
        /// </returns>
        public static string RunSOQLQueryGetJson([TokenPicker]string tokenId, string soqlQuery)
        {
            OAuthToken token = GetTokenById(tokenId);
            // Same request as RunSOQLQuery, but the body is returned unparsed. A null response
            // gives a null string.
            WebResponse response = OAuth2Utility.HttpGet(token.InstanceUrl + "/services/data/v20.0/query/?q=" + HttpUtility.UrlEncode(soqlQuery), null, token, 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);            

            return responseText;
        }
        /// <summary>
        /// Executes an insert statement within a salesforce instance given an OAuth token. 
        /// </summary>
        /// <param name="tokenId">
        /// The Token's ID is passed as input to the Step for the Query
        /// </param>
        /// <param name="serviceUrlAfterInstance">
        /// The Service URL after the instance URL. /services/data/v44.0/sobjects/<** YOUR SERVICE URL HERE **>
        /// </param>
        /// <param name="data">
        /// The data to send in JSON format.
        /// </param>
        /// <returns>
        /// Returns the results in raw JSON from the request
        /// </returns>
        public static string SalesforceInsertData([TokenPicker]string tokenId, string serviceUrlAfterInstance, string data)
        {
            OAuthToken token = GetTokenById(tokenId);
            // serviceUrlAfterInstance is appended to InstanceUrl as it is, so it must begin with
            // "/". For example "/services/data/v44.0/sobjects/Account/" produces the full
            // endpoint. data is sent as the JSON body.
            WebResponse response = OAuth2Utility.HttpPost(token.InstanceUrl + serviceUrlAfterInstance, data, token, "POST", "application/json", 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);

            return responseText;
        }
        /// <summary>
        /// Executes an update statement within a salesforce instance given an OAuth token. 
        /// </summary>
        /// <param name="tokenId">
        /// The Token's ID is passed as input to the Step for the Query
        /// </param>
        /// <param name="serviceUrlAfterInstance">
        /// The Service URL after the instance URL. /services/data/v44.0/sobjects/<** YOUR SERVICE URL HERE **>
        /// </param>
        /// <param name="data">
        /// The data to send in JSON format.
        /// </param>
        /// <returns>
        /// Returns the results in raw JSON from the update request
        /// </returns>
        public static string SalesforceUpdateData([TokenPicker]string tokenId, string serviceUrlAfterInstance, string data)
        {
            OAuthToken token = GetTokenById(tokenId);
            // Updates go through the POST helper with the method overridden to PATCH. The URL
            // normally names a single record, for example ".../sobjects/Account/<id>".
            WebResponse response = OAuth2Utility.HttpPost(token.InstanceUrl + serviceUrlAfterInstance, data, token, "PATCH", "application/json", 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);

            return responseText;
        }
        /// <summary>
        /// Executes an delete statement within a salesforce instance given an OAuth token. 
        /// </summary>
        /// <param name="tokenId">
        /// The Token's ID is passed as input to the Step for the Query
        /// </param>
        /// <param name="serviceUrlAfterInstance">
        /// The Service URL after the instance URL. /services/data/v44.0/sobjects/<** YOUR SERVICE URL HERE **>
        /// </param>
        /// <returns>
        /// Returns the results in raw JSON from the delete request
        /// </returns>
        public static string SalesforceDeleteData([TokenPicker]string tokenId, string serviceUrlAfterInstance)
        {
            OAuthToken token = GetTokenById(tokenId);
            // DELETE is sent with no body through the helper that sets the method. A delete that
            // succeeds may return an empty body, so the result can be an empty string.
            WebResponse response = OAuth2Utility.HttpGetWithMethod(token.InstanceUrl + serviceUrlAfterInstance, null, token, "DELETE", 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);

            return responseText;
        }

        private static Decisions.OAuth.OAuthToken GetTokenById(string tokenId)
        {
            ORM<Decisions.OAuth.OAuthToken> orm = new ORM<Decisions.OAuth.OAuthToken>();
            // Looks up the stored OAuth token by its ID. Only CopyDocumentToLightning checks the
            // result for null before reading InstanceUrl.
            return orm.Fetch(tokenId, false, false);
        }
        private static string GetStringFromResponse(WebResponse response)
        {
            Encoding encoding = Encoding.UTF8;
            // A null response produces null rather than an empty string, and the steps return that
            // null to the workflow.
            if (response != null)
            {
                var reader = new StreamReader(response.GetResponseStream(), encoding);
                string resultingStringFromQuery = string.Empty;
                resultingStringFromQuery = reader.ReadToEnd();

                // Closing the reader and then the response hands the connection back. Any later
                // read from the stream would fail.
                reader.Close();
                response.Close();
                return resultingStringFromQuery;
            }
            else
                return null;
        }

        /// <summary>
        /// Retrieve a list of all the object types for a given Salesforce environment
        /// </summary>
        /// <param name="tokenId">The associated oAuth token ID to use</param>
        /// <returns>The describe global object that contains available information</returns>
        public DataTypes.DescribeGlobalResult DescribeGlobalObjects([TokenPicker]string tokenId)
        {
            OAuthToken token = GetTokenById(tokenId);
            // The list of object types comes from v26.0. The JSON property names must match the
            // members of DescribeGlobalResult for them to be filled.
            WebResponse response = OAuth2Utility.HttpGet(token.InstanceUrl + "/services/data/v26.0/sobjects/", null, token, 0, "OAuth", true);
            string responseText = GetStringFromResponse(response);
            JavaScriptSerializer serializer = new JavaScriptSerializer();

            return serializer.Deserialize<DataTypes.DescribeGlobalResult>(responseText);
        }

        /// <summary>
        /// Copies a document to the Salesforce.com instance connected with the specified OAuth token.  The document is identified by its Document ID in the Document object of Salesforce and copied along with its metadata into a newly-created Lightning File.
        /// </summary>
        /// <param name="tokenId">Salesforce OAuth token ID for connecting to target instance to copy the document to</param>
        /// <param name="documentId">ID of Document object that will be queried to get the file contents and metadata</param>
        /// <param name="folderId">Destination Lightning Library ID in Target Salesforce instance - this must already exist and must be accessible by the destination user account</param>
        /// <param name="copyAuditFields">True to copy the original record's Author ID as the file's Created By ID, set the same Last Modified By ID, and duplicate the Last Modified Date.  False to use the system date and user for both "created" and "last modified" values</param>
        /// <returns>The instance URL relative address of the newly-created Lightning File - this can be referenced via this base address in API queries and URL links</returns>
        [AutoRegisterMethod("Copy Document to Salesforce Lightning", false)]
        public static String CopyDocumentToLightning(
            [TokenPicker][PropertyClassification("Token ID", 2)]String tokenId,
            [PropertyClassification("Document ID", 0)]String documentId,
            [PropertyClassification("Destination Folder ID", 1)]String folderId,
            [PropertyClassification("Copy Audit Fields", 3)]Boolean copyAuditFields = true)
        {
            OAuthToken token = GetTokenById(tokenId);

            if (token == null)
                throw new InvalidOperationException("Token with ID '" + tokenId + "' not found");

            if (String.IsNullOrEmpty(documentId))
                throw new ArgumentException("Document ID is missing");

            // Backslashes are doubled before quotes are escaped. If the order were reversed, the
            // backslash added for a quote would be doubled again and the quote would end the
            // literal. Example: O'x becomes O\'x, and a\b becomes a\\b.
            string escapedDocumentId = documentId.Replace("\\", "\\\\").Replace("'", "\\'");
            string soqlQuery = "select Id, Body, Name, Description, Type, Keywords, FolderId, AuthorId, CreatedDate, " +
                "LastModifiedById, LastModifiedDate from Document where Id = '" + escapedDocumentId  + "'";

            // The document query is pinned to v46.0. The full query is URL-encoded after escaping,
            // so the escaped quotes reach the server intact.
            WebResponse response = OAuth2Utility.HttpGet(token.InstanceUrl + "/services/data/v46.0/query/?q=" +
                HttpUtility.UrlEncode(soqlQuery), null, token, 0, "OAuth", true);

            string responseText = GetStringFromResponse(response);
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Deserialization fills the typed classes below by matching JSON keys to property
            // names.
            SfDocQueryResult queryResult = serializer.Deserialize<SfDocQueryResult>(responseText);

            // If we didn't get back exactly the expected document, abort
            if (queryResult.done && queryResult.totalSize == 0)
                throw new InvalidOperationException("No document with ID '" + documentId + "' was found");
            // Anything other than a finished query with exactly one record is rejected and the
            // counts are reported. That covers done=false, more than one match, or a null records
            // array.
            if (!(queryResult.done && queryResult.totalSize == 1 && queryResult.records != null &&
                queryResult.records.Length == 1))
                throw new InvalidOperationException($"Unexpected query result: done={queryResult.done}, totalSize={queryResult.totalSize}," +
                    $" actual count: {queryResult?.records.Length ?? 0}");

            var recordToCopy = queryResult.records[0];

            // The actual bytes are stored in the doc body field, so we download it from the instance URL

            if (String.IsNullOrEmpty(recordToCopy.Body))
                throw new InvalidOperationException("Document body contents not found for ID '" + documentId + "'");

            // The Body field holds a path relative to the instance, not the file bytes. This
            // second authenticated GET downloads the actual content.
            response = OAuth2Utility.HttpGet(token.InstanceUrl + recordToCopy.Body, null, token, 0, "OAuth", true);

            // Get the response content itself
            byte[] contentData;
            // The whole file is buffered in memory, so memory use grows with the document size.
            using (var ms = new MemoryStream())
            using (response)
            using (var responseStream = response.GetResponseStream())
            {
                // The response and its stream are disposed after copying, along with the
                // MemoryStream.
                responseStream.CopyTo(ms);
                contentData = ms.ToArray();
            }

            // Copy the fields over from the Document ContentType to the new ContentVersion
            sfdcContentVersion newItem = new sfdcContentVersion
            {
                FirstPublishLocationId = folderId,
                Description = recordToCopy.Description,
                OwnerId = recordToCopy.AuthorId,
                PathOnClient = recordToCopy.Name,
                TagCsv = recordToCopy.Keywords,
                Title = recordToCopy.Name
            };

            // When this is false the audit fields stay null, and the server fills in the current
            // user and time.
            if (copyAuditFields)
            {
                newItem.CreatedById = recordToCopy.AuthorId;
                newItem.CreatedDate = recordToCopy.CreatedDate;
                newItem.LastModifiedById = recordToCopy.LastModifiedById;
                newItem.LastModifiedDate = recordToCopy.LastModifiedDate;
            }

            // Call out to the API helper function which puts together the multipart form request
            string createdAddress = AdvancedSalesforceSteps.UploadContentVersion(token, newItem, contentData);

            return createdAddress;
        }
    }

    /// <summary>
    /// POJO for reading the result of querying the Salesforce API for Document object data
    /// </summary>
    class SfDocumentForFetch
    {
        /// <summary>
        /// These property names must match the field names in the SOQL select list, because the
        /// serializer maps them by name. Dates are kept as the strings returned by the API.
        /// </summary>
        public String Id { get; set; }
        public String Body { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String Type { get; set; }
        public String Keywords { get; set; }
        public String AuthorId { get; set; }
        public String CreatedDate { get; set; }
        public String LastModifiedById { get; set; }
        public String LastModifiedDate { get; set; }
    }

    class SfDocQueryResult
    {
        /// <summary>
        /// The lowercase names match the JSON keys totalSize, done and records in the query
        /// response. Renaming them breaks deserialization.
        /// </summary>
        public Int32 totalSize { get; set; }
        public bool done { get; set; }
        public SfDocumentForFetch[] records { get; set; }
    }
}
