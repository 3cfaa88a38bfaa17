/*
 * Turns a report result into delimited text: an optional title row, then one line per report row,
 * with each value placed at the index of the column whose field name matches it. GetWriteableValue
 * renders every cell, turning null and DBNull into empty text and wrapping in double quotes any
 * value that contains the separator.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Report.Service.Comunication;

namespace DaltaBex.Report.Web
{
    public class ConverterCSV
    {
        public static void ConvertReportToCSV(OutputReportResultData resultData, TextWriter file,
                                                   bool writeTitles, string separator)
        {

            ViewReportResultData tdata = resultData.ViewResultData;
            // With no view data, only this fixed message is written, with no title row.
            if (tdata == null)
            {
                file.Write("Report is empty");
                return;
            }

            //Titles row
            if (writeTitles)
            {
                string[] titles = new string[tdata.Columns.Length];
                for (int i = 0; i < tdata.Columns.Length; i++)
                    titles[i] = GetWriteableValue(tdata.Columns[i].Title, separator);

                file.WriteLine(string.Join(separator, titles));
            }

            //Data
            var tcols = new List<ReportColumnInfo>(tdata.Columns);
           foreach (var rows in tdata.Rows)
            {
                // Columns with no matching datum stay null, and string.Join writes those as empty.
                string[] outval = new string[tdata.Columns.Length];
                var joins = from p in rows.Data
                            join c in tdata.Columns on p.Name equals c.FieldName
                            select new
                            {
                                value = p.OutputValue,
                                colName = p.Name
                            };

                foreach (var item in joins)
                {

                    // Single throws if two columns share this field name.
                    var index = tcols.IndexOf(tcols.Single(t => t.FieldName.Equals(item.colName)));
                    outval[index] = GetWriteableValue(item.value, separator);
                }

                // Data cells are joined with a space before the separator, so with "," the cells
                // "Bob" and "3" give "Bob ,3", while the title row uses the bare separator.
                file.WriteLine(String.Join(String.Format(" {0}", separator), outval));
            }
        }

        public static string GetWriteableValue(object o, string separator)
        {
            if (o == null || o == Convert.DBNull) 
                return "";
            var textValue = o.ToString();
            // Example: with separator ",", a,b becomes "a,b" in quotes, while ab stays as is.
            return textValue.IndexOf(separator) == -1 ? textValue : ("\"" + textValue + "\"");
        }
    }
}
