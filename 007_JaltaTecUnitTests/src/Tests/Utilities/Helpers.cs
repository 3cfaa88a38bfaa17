using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using JaltaTec.UnitTests.Tests.Design.Integration;
using Newtonsoft.Json.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// What the tests of the portal's HTTP API share: the portal's address (from
    /// IntegrationSettings.xml), signing in, posting requests and checking the XML and JSON that
    /// come back, and the accounts and permissions they make.
    /// </summary>
    public static class Helpers
    {
        /// <summary>The portal's address: DecisionsRemoteReachableUrl + "/decisions".</summary>
        public static string GetBaseUrl()
        {
            return IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl.TrimEnd('/') + "/decisions";
        }

        /// <summary>The address of this instance's portal ("Primary").</summary>
        public static string GetBaseUrlWithInstance()
        {
            return GetBaseUrl() + "/Primary";
        }

        /// <summary>Signs in with the tests' account (TestSettings).</summary>
        public static SessionUserContext LoginAndGetSessionUserContext()
        {
            return AccountService.Instance.LoginUser(new PasswordCredentialsUserContext
            {
                UserID = TestSettings.GetSettings().UserID,
                Password = TestSettings.GetSettings().Password
            });
        }

        /// <summary>A new portal account with a unique e-mail address and the password "decisions".</summary>
        public static Account GetNewAccount()
        {
            Account account = new Account
            {
                EmailAddress = "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@testsite.example",
                EntityFolderID = "ACCOUNTS FOLDER",
                CanUsePortal = true
            };
            return AccountService.Instance.AddNewAccount(new SystemUserContext(), account, null, "decisions");
        }

        public static void SetFolderPermissionByGroup(string groupId, string folderId, FolderPermission permission)
        {
            FolderService.Instance.SetGroupPermission(new SystemUserContext(), folderId, groupId, permission);
        }

        /// <summary>Posts the text (format "xml" or "json") to the URL and returns the answer's text.</summary>
        public static string PostXMLOrJsonString(string url, string body, string format)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = string.Equals(format, "json", StringComparison.OrdinalIgnoreCase) ? "application/json" : "text/xml";
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>Fails unless the text is JSON that holds no error.</summary>
        public static void ValidateJSONData(string text)
        {
            JToken token = null;
            try
            {
                token = JToken.Parse(text);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways("The answer is not JSON ({0}): {1}", e.Message, text);
            }
            JObject obj = token as JObject;
            FrameworkUnitTestAssertion.Assert(obj == null || (obj["ErrorMessage"] == null && obj["Exception"] == null), "The answer holds an error: {0}", text);
        }

        /// <summary>Fails unless the text is XML that holds an element of the name.</summary>
        public static void ValidateXMLData(string text, string elementName)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.LoadXml(text);
            }
            catch (XmlException e)
            {
                FrameworkUnitTestAssertion.AssertAlways("The answer is not XML ({0}): {1}", e.Message, text);
            }
            FrameworkUnitTestAssertion.Assert(document.GetElementsByTagName(elementName).Count > 0 || document.DocumentElement.LocalName == elementName, "The answer has no '{0}' element: {1}", elementName, text);
        }

        /// <summary>Reads the object from the element at the path (its root named <paramref name="elementName"/>) of the XML answer.</summary>
        public static T DeserializeXmlObject<T>(string xml, string elementName, string path)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlNode node = document.DocumentElement.SelectSingleNode(path) ?? document.GetElementsByTagName(elementName)[0];
            FrameworkUnitTestAssertion.AssertNotNull(node, "No '{0}' in the answer", path);
            DataContractSerializer serializer = new DataContractSerializer(typeof(T), elementName, node.NamespaceURI);
            using (XmlReader reader = new XmlNodeReader(node))
            {
                return (T)serializer.ReadObject(reader);
            }
        }

        /// <summary>The details of the portal's error page in the text, or null when it is no error page.</summary>
        public static string CheckErrorPageAndGetErrorDetails(string text)
        {
            if (text == null || text.IndexOf("error", StringComparison.OrdinalIgnoreCase) < 0)
                return null;
            Match details = Regex.Match(text, "<(?:pre|div)[^>]*class=\"?error[^>]*>(.*?)</(?:pre|div)>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return details.Success ? details.Groups[1].Value.Trim() : null;
        }

        /// <summary>Whether the image at the address can be fetched.</summary>
        public static bool IsImageLoaded(string source)
        {
            if (string.IsNullOrEmpty(source))
                return false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(source);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK && (response.ContentType ?? "").StartsWith("image", StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
