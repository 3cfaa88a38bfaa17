/*
 * Builds an in-memory report result with two columns and passes it to the CSV and RSS converters,
 * then checks what they write. The CSV tests split the output on the writer's newline and compare
 * whole lines. The RSS test parses the written stream as XML and compares the decoded element
 * values.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DaltaBex.Report.Web;
using NUnit.Framework;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.WebPages.Tests
{
    /// <summary>How the CSV and RSS converters of the report pages write values.</summary>
    [TestFixture]
    public class ConverterTests
    {
        /// <summary>
        /// Each given row is a pair [name, city], and a null city stays null. The report name holds
        /// an ampersand and angle brackets so that RSS escaping can be checked.
        /// </summary>
        private static OutputReportResultData Report(params string[][] rows)
        {
            return new OutputReportResultData
            {
                ReportName = "R & D <list>",
                ReportDescription = "Names",
                ViewResultData = new ViewReportResultData
                {
                    Columns = new[] { new ReportColumnInfo { FieldName = "name", Title = "Name" }, new ReportColumnInfo { FieldName = "city", Title = "City; town" } },
                    // The row's values come in any order: they are placed by their column.
                    Rows = rows.Select(r => new ReportRow { Data = new[] { new DataPair("city", r[1]), new DataPair("name", r[0]) } }).ToArray(),
                    ClientGroupBy = new string[0]
                }
            };
        }

        [Test]
        public void Csv_quotes_the_values_that_hold_the_separator_and_leaves_missing_ones_empty()
        {
            StringWriter csv = new StringWriter();

            // With "," as separator, the name holding a comma is quoted but the title holding ";"
            // is not. Each value is followed by a space before the separator, and the null city of
            // the second row becomes an empty last field.
            ConverterCSV.ConvertReportToCSV(Report(new[] { "Smith, Ann", "Oslo" }, new[] { "Bo", null }), csv, true, ",");

            Assert.That(csv.ToString().Split(new[] { csv.NewLine }, System.StringSplitOptions.RemoveEmptyEntries),
                Is.EqualTo(new[] { "Name,City; town", "\"Smith, Ann\" ,Oslo", "Bo ," }));
        }

        [Test]
        public void Csv_quotes_by_the_separator_given()
        {
            StringWriter csv = new StringWriter();

            // With ";" the quoting follows the separator: now the title and the city that hold ";"
            // are quoted, and the name holding a comma is left bare.
            ConverterCSV.ConvertReportToCSV(Report(new[] { "Smith, Ann", "Oslo; Norway" }), csv, true, ";");

            Assert.That(csv.ToString().Split(new[] { csv.NewLine }, System.StringSplitOptions.RemoveEmptyEntries),
                Is.EqualTo(new[] { "Name;\"City; town\"", "Smith, Ann ;\"Oslo; Norway\"" }));
        }

        [Test]
        public void Rss_escapes_markup_in_names_and_values()
        {
            MemoryStream rss = new MemoryStream();

            ConverterRSS.ConvertReportToRSS(Report(new[] { "<b>Ann</b> & co", "Oslo" }), rss, "http://127.0.0.1/ReportRSS.aspx?Key=k&x=1");

            // The stream is decoded as UTF-8 and a leading byte-order mark is trimmed, so the
            // parser receives text that starts with the XML itself.
            XElement channel = XDocument.Parse(Encoding.UTF8.GetString(rss.ToArray()).TrimStart('\uFEFF')).Root.Element("channel");
            Assert.That(channel.Element("title").Value, Is.EqualTo("R & D <list>"));
            Assert.That(channel.Element("link").Value, Is.EqualTo("http://127.0.0.1/ReportRSS.aspx?Key=k&x=1"));
            // Value returns decoded text, so equal strings prove the markup was escaped as text
            // rather than written as elements; the item description joins the row's values with a
            // space.
            Assert.That(channel.Element("item").Element("title").Value, Is.EqualTo("<b>Ann</b> & co"));
            Assert.That(channel.Element("item").Element("description").Value, Is.EqualTo("<b>Ann</b> & co Oslo"));
        }
    }
}
