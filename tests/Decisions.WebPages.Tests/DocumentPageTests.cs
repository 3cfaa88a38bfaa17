/*
 * Stores a small text file as a document in a new root folder once, then requests GetDocument.aspx
 * for it with the fixture's session. Without an action, the bytes come back as an attachment named
 * after the stored file with a generic binary type. With Action=View, they come back inline with a
 * text type.
 */
using System.Net;
using System.Text;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.WebPages.Tests
{
    /// <summary>GetDocument.aspx (078) under the web server, for a document the platform keeps.</summary>
    [TestFixture]
    public class DocumentPageTests
    {
        /// <summary>
        /// The body is compared with these bytes one by one, so the file must come back unchanged.
        /// </summary>
        private static readonly byte[] Contents = Encoding.UTF8.GetBytes("Meeting notes\nline two\n");
        private string documentId;

        [OneTimeSetUp]
        public void StoreDocument()
        {
            string folderId = FolderService.Instance.CreateRootFolder(new SystemUserContext(), "DOCUMENTS", "Documents", null);
            documentId = DocumentService.Instance.AddDocument(new SystemUserContext(), folderId, new TitleDescriptionAndFile { Title = "Notes", File = new FileData("notes.txt", Contents) });
        }

        private WebFixture.Response Get(string query)
        {
            // The query is appended as given, so it must be empty or start with "&".
            return WebFixture.Request(WebFixture.Url("document-web") + "/GetDocument.aspx?documentId=" + documentId + "&sessionId=" + WebFixture.Session + query);
        }

        [Test]
        public void GetDocument_gives_the_stored_file_as_a_download()
        {
            WebFixture.Response response = Get("");

            Assert.That(response.Status, Is.EqualTo(HttpStatusCode.OK), response.Text);
            Assert.That(response.Body, Is.EqualTo(Contents));
            // WebHeaderCollection ignores case in header names, so the lower-case key finds the
            // header.
            Assert.That(response.Headers["content-disposition"], Is.EqualTo("attachment;filename=notes.txt"));
            // StartsWith leaves room for a charset after the type.
            Assert.That(response.Headers["Content-Type"], Does.StartWith("application/octet-stream"));
        }

        [Test]
        public void GetDocument_with_Action_View_gives_it_inline_with_its_type()
        {
            WebFixture.Response response = Get("&Action=View");

            Assert.That(response.Status, Is.EqualTo(HttpStatusCode.OK), response.Text);
            Assert.That(response.Body, Is.EqualTo(Contents));
            Assert.That(response.Headers["content-disposition"], Is.EqualTo("inline"));
            Assert.That(response.Headers["Content-Type"], Does.StartWith("text/plain"));
        }
    }
}
