/*
 * Writes a report result as an RSS 2.0 document in UTF-8 to a stream: a channel holding the report
 * name, the given link, the description and a fixed language, then one item per report row. Row
 * values are matched to columns by field name, as in the CSV converter. The first column's value
 * becomes the item title, and all values joined by spaces become its description. Closing the
 * writer at the end also closes the stream passed in.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using TorveNor.Design.Report.Service.Comunication;

namespace DaltaBex.Report.Web
{
    public class ConverterRSS
    {
        //Based on CSVConverter ConvertReportToCSV
        // Source http://msdn.microsoft.com/en-us/library/aa468594.aspx
        public static void ConvertReportToRSS(OutputReportResultData dt, Stream file, string link)
        {
            if (dt == null)
                throw new ArgumentNullException("dt");
           
            XmlTextWriter xtw = new XmlTextWriter(file, System.Text.Encoding.UTF8);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("rss");
            xtw.WriteAttributeString("version", "2.0");
            xtw.WriteStartElement("channel");
            xtw.WriteElementString("title", dt.ReportName);
            xtw.WriteElementString("link", link);
            xtw.WriteElementString("description", dt.ReportDescription);
            xtw.WriteElementString("language", "en-US");

            ViewReportResultData dat = dt.ViewResultData;
            
            // Without view data the channel is still written, just with no items.
            if (dat != null)
            {
                var columns = new List<ReportColumnInfo>(dat.Columns);
                foreach (var rowCollection in dat.Rows)
                {
                    var joins = from p in rowCollection.Data
                                join c in dat.Columns on p.Name equals c.FieldName
                                select new
                                {
                                    value = p.OutputValue,
                                    colName = c.FieldName
                                };

                    // Columns with no matching datum stay null, and string.Join renders them as
                    // empty.
                    string[] outval = new string[dat.Columns.Length];
                    foreach (var item in joins)
                    {
                        var index = columns.IndexOf(columns.Single(t => t.FieldName.Equals(item.colName)));
                        outval[index] = item.value == null ? string.Empty : item.value.ToString();
                    }

                    xtw.WriteStartElement("item");
                    // With the two columns "Bob" and "3", the title is "Bob" and the description
                    // is "Bob 3".
                    xtw.WriteElementString("title", outval[0]);
                    xtw.WriteElementString("description", string.Join(" ", outval));
                    xtw.WriteEndElement();
                }
            }
            // These two calls close the channel and rss elements, in the reverse of the order they
            // were opened.
            xtw.WriteEndElement();
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Flush();
            xtw.Close();
        }
    }
}
