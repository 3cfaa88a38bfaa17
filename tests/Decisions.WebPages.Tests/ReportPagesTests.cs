/*
 * Stores three movie rows and a report definition with title, studio and price columns over the
 * movie data source, then requests the report's CSV, HTML and RSS export pages. The CSV and HTML
 * pages are reached with the fixture's session, and the RSS page with a report key issued for the
 * system user. The titles hold a comma, markup characters and an accented letter to check quoting,
 * escaping and encoding. The last test checks that a bad session gives a server error and a
 * missing session gives not found.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using MovieData = JaltaTec.UnitTests.Tests.Design.Reporting.MovieData;
using MovieDatabase;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.WebPages.Tests
{
    /// <summary>
    /// The report export pages (070) under the web server, over a report the platform keeps: the
    /// movies of the demos' movie source (023), three columns of it.
    /// </summary>
    [TestFixture]
    public class ReportPagesTests
    {
        /// <summary>
        /// Used both to store the rows and to check the output; the checks use EquivalentTo, so row
        /// order does not matter.
        /// </summary>
        private static readonly string[] Titles = { "Crouching Tiger, Hidden Dragon", "Brazil <Director's cut> & more", "Amélie" };
        private string reportId;

        [OneTimeSetUp]
        public void StoreReport()
        {
            ORM<MovieData> movies = new ORM<MovieData>();
            movies.Store(new MovieData { ID = "m1", DVD_Title = Titles[0], Studio = "Sony", Price = 9.5m });
            movies.Store(new MovieData { ID = "m2", DVD_Title = Titles[1], Studio = "Universal", Price = 14m });
            movies.Store(new MovieData { ID = "m3", DVD_Title = Titles[2], Studio = "Miramax", Price = 12m });

            SystemUserContext system = new SystemUserContext();
            string folderId = FolderService.Instance.CreateRootFolder(system, "REPORTS", "Reports", null);
            MovieDataSource source = new MovieDataSource();
            // The source itself is the report's filter, and its three fields are found by name;
            // Single throws if a name is missing or appears twice.
            ReportDefinition definition = new ReportDefinition
            {
                Filters = new IReportFilter[] { source },
                Columns = new[] { "DVD_Title", "Studio", "Price" }.Select(name => new ReportColumn(source.ReportFields.Single(f => f.FieldName == name))).ToArray()
            };
            ElementRegistration report = new ElementRegistration { Name = "Movies", EntityName = "Movies", EntityDescription = "Every movie", ElementAttribute = new[] { ElementType.Report }, EntityFolderID = folderId };
            // The definition is written out and saved with the registration into the new folder;
            // ComponentRegistrationId is read after the save as the report's id.
            ConfigurationStorageService.Instance.SaveWithConfigurationData(system, report, WritableHelper.Write(definition));
            reportId = report.ComponentRegistrationId;
        }

        private string Page(string page, string query)
        {
            // The query is appended after "&", so it must not start with one.
            return WebFixture.Url("report-web") + "/" + page + "?reportId=" + reportId + "&" + query;
        }

        [Test]
        public void The_movie_report_source_gives_the_stored_movies()
        {
            // Reads the source directly, outside the web server, to confirm the stored rows reach
            // it.
            DataTable rows = new MovieDataSource().GetData();

            Assert.That(rows.Rows.Cast<DataRow>().Select(r => r["DVD_Title"]), Is.EquivalentTo(Titles));
        }

        [Test]
        public void ReportCSV_gives_the_rows_as_a_csv_download()
        {
            WebFixture.Response response = WebFixture.Request(Page("ReportCSV.aspx", "sessionId=" + WebFixture.Session + "&writeTitles=true"));

            Assert.That(response.Status, Is.EqualTo(HttpStatusCode.OK), response.Text);
            Assert.That(response.Headers["Content-Disposition"], Is.EqualTo("attachment;filename=Movies.csv"));
            string[] lines = response.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // With writeTitles=true the first line is the header, checked only for having three
            // comma-separated titles.
            Assert.That(lines[0].Split(','), Has.Length.EqualTo(3));
            // Only the title holding a comma is quoted; markup and the accented letter pass
            // through unchanged, and the prices 9.5m and 14m are written as 9.5 and 14.
            Assert.That(lines.Skip(1), Is.EquivalentTo(new[]
            {
                "\"Crouching Tiger, Hidden Dragon\" ,Sony ,9.5",
                "Brazil <Director's cut> & more ,Universal ,14",
                "Amélie ,Miramax ,12"
            }));
        }

        [Test]
        public void ReportHtml_gives_the_rows_as_an_html_table()
        {
            WebFixture.Response response = WebFixture.Request(Page("ReportHtml.aspx", "sessionId=" + WebFixture.Session));

            Assert.That(response.Status, Is.EqualTo(HttpStatusCode.OK), response.Text);
            // The page shows the report's name, its description and the name of its folder.
            Assert.That(response.Text, Does.Contain(">Movies<").And.Contain(">Every movie<").And.Contain("Folder: Reports"));
            Assert.That(response.Text, Does.Contain("<td class=\"first\">Crouching Tiger, Hidden Dragon</td><td>Sony</td><td>9.5</td>"));
            // In HTML the markup characters become entities, and the apostrophe becomes &#39;.
            Assert.That(response.Text, Does.Contain("Brazil &lt;Director&#39;s cut&gt; &amp; more"));
        }

        [Test]
        public void ReportRSS_gives_the_rows_of_a_shared_key_as_a_feed()
        {
            // The key lets the RSS page be requested with no session id.
            string key = ReportViewService.Instance.GetReportKey(new SystemUserContext(), reportId);

            WebFixture.Response response = WebFixture.Request(WebFixture.Url("report-web") + "/ReportRSS.aspx?Key=" + key);

            Assert.That(response.Status, Is.EqualTo(HttpStatusCode.OK), response.Text);
            // Loaded from the raw bytes, so the parser reads the encoding from the document
            // itself.
            XElement channel = XDocument.Load(new System.IO.MemoryStream(response.Body)).Root.Element("channel");
            Assert.That(channel.Element("title").Value, Is.EqualTo("Movies"));
            Assert.That(channel.Elements("item").Select(i => i.Element("title").Value), Is.EquivalentTo(Titles));
            // An item's description joins the row's three values with spaces.
            Assert.That(channel.Elements("item").Select(i => i.Element("description").Value), Has.Member("Brazil <Director's cut> & more Universal 14"));
        }

        [Test]
        public void A_bad_session_or_none_gets_the_pages_error()
        {
            // An unknown session reaches the page and fails there with a 500 whose text names the
            // invalid user context.
            WebFixture.Response badSession = WebFixture.Request(Page("ReportCSV.aspx", "sessionId=no-such-session"));
            Assert.That(badSession.Status, Is.EqualTo(HttpStatusCode.InternalServerError));
            Assert.That(badSession.Text, Does.Contain("The user context is not valid."));

            // With no sessionId at all, the answer is 404 instead.
            WebFixture.Response noSession = WebFixture.Request(WebFixture.Url("report-web") + "/ReportHtml.aspx?reportId=" + reportId);
            Assert.That(noSession.Status, Is.EqualTo(HttpStatusCode.NotFound));
        }
    }
}
