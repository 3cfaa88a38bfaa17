/*
 * Renders a report as an HTML page. After checking the query string for the report and session
 * ids, it fetches the report through the report view service. On first load only, it fills the
 * title, description and folder labels and builds the table. The table gets a header row of column
 * titles, then data rows nested under group heading rows, one level per client group-by field. All
 * text put into the page is HTML-encoded.
 */
using System;
using System.Web.UI.WebControls;
using Decisions.Web.Host.Code;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;

namespace DaltaBex.Report.Web
{
    /// <summary>
    /// Generates HTML output of a Decisions report.
    /// </summary>
    public partial class ReportHtml : System.Web.UI.Page
    {
        private const string REPORT_ID = "reportId"; //string
        private const string REPORT_CONTEXT_ID = "reportContextId"; //long?
        private const string CURRENT_FOLDER_ID = "currentFolderId"; //long?
        private const string SESSION_ID = "sessionId";
        
        protected void Page_Load(object sender, EventArgs e)
        {
            string reportId = Request.QueryString[REPORT_ID];
            string sessionKey = Request.QueryString[SESSION_ID];
            if (reportId == null || sessionKey == null)
            {
                EndResponse(404, "Invalid call context.");
                return;
            }
            string reportContextId = Request.QueryString[REPORT_CONTEXT_ID];
            string currentFolderId = Request.QueryString[CURRENT_FOLDER_ID];
            
            ServiceClientsAspNetHelper.Setup();
            ReportViewServiceClient client = new ReportViewServiceClient();
            OutputReportResultData resultData =
                client.GetOutputPreviewReport(
                    new SessionUserContext { SessionValue = sessionKey },
                    reportId, reportContextId, currentFolderId);
            
            if (!IsPostBack)
            {
                ReportTitle.Text = Server.HtmlEncode(resultData.ReportName);
                ReportDescription.Text = Server.HtmlEncode(resultData.ReportDescription);
                Folder.Text = Server.HtmlEncode("Folder: " + resultData.Folder);
                SetupGrid(resultData.ViewResultData);
            }
        }

        private void SetupGrid(ViewReportResultData data)
        {
            if (data == null)
                return;
            // The group count feeds a CSS class: two group-by fields give "grid groups2", and none
            // gives "grid " with a trailing space.
            int groups = data.ClientGroupBy != null && data.ClientGroupBy.Count() > 0
               ? data.ClientGroupBy.Count()
               : 0;

            string groupCss = groups > 0 ? string.Format("groups{0}", groups) : "";

            dataGrid.CssClass = string.Format("grid {0}", groupCss);

            AddHeaderToGrid(data);
            // Recursion starts at level 1, and the columns' field order fixes each cell's
            // position.
            AddGroupToGrid(data.ClientGroupBy, data.Rows, data.Columns.Select(c => c.FieldName).ToArray(), 1);
        }

        private void AddHeaderToGrid(ViewReportResultData data)
        {
            TableHeaderRow header = new TableHeaderRow();
            Array.ForEach(data.Columns, cl => header.Cells.Add(new TableCell { Text = Server.HtmlEncode(cl.Title) }));
            header.CssClass = "coll-titles";
            dataGrid.Rows.AddAt(0, header);
        }

        private void AddGroupToGrid(string[] groupFileds, ReportRow[] rows, string[] fields, int level)
        {
            // With no group fields left, the recursion ends and the rows are written as plain data
            // rows.
            if (groupFileds == null || groupFileds.Count() == 0)
            {
                AddRowsToGrid(rows, fields);
                return;
            }
            string fieldGroup = groupFileds.First();
            // Rows are grouped by the text of their datum for the first group field, and a null
            // value gives an empty key. First throws if a row has no datum with that name.
            var groups = rows.GroupBy(r => Convert.ToString(r.Data.First(d => d.Name == fieldGroup).OutputValue),
                                        (key, gropRows) => new { Key = key, Rows = gropRows.ToArray() });
            foreach (var g in groups)
            {
                // The heading class carries the depth: "group group1" at the top, "group group2"
                // one level down.
                TableRow groupRow = new TableRow{ CssClass = string.Format("group group{0}", level)};
                // The heading spans all columns and reads "field: key", for example "Region:
                // North".
                groupRow.Cells.Add(new TableCell{ColumnSpan = fields.Count(),
                                                   Text= Server.HtmlEncode(string.Format("{0}: {1}", fieldGroup, g.Key.ToString()))});
                dataGrid.Rows.Add(groupRow);
                // The current field is removed from a copy, so each deeper call groups by the
                // remaining fields in order and the caller's array stays unchanged.
                var groupFieldList = new List<string>(groupFileds);
                groupFieldList.Remove(fieldGroup);
                // The level is raised only for the nested call and restored afterwards, so sibling
                // groups share the same depth.
                level++;
                AddGroupToGrid(groupFieldList.ToArray(), g.Rows, fields, level);
                level--;
            }
        }

        private void AddRowsToGrid(ReportRow[] rows, string[] visibleFields)
        {

            bool rowStyle = true;
            foreach (ReportRow row in rows)
            {
                // Rows alternate "row-0" and "row-1", starting with "row-0" again in every group,
                // because each call resets the flag.
                TableRow tr = new TableRow { CssClass = rowStyle ? "row-0" : "row-1" };
                TableCell[] cells = new TableCell[visibleFields.Length];

                // Only data whose name is a column is placed, at that column's index; unmatched
                // columns get empty cells.
                Array.ForEach(row.Data.Where(r => visibleFields.Contains(r.Name)).ToArray(), r =>
                    {
                        int index = Array.IndexOf(visibleFields, r.Name);
                        cells[index] = new TableCell 
                        {
                            Text = r.OutputValue == null ? string.Empty : Server.HtmlEncode(r.OutputValue.ToString())
                        };
                    });
                // Empty cells fill the gaps, so every row has exactly one cell per column.
                tr.Cells.AddRange(cells.Select(c => c ?? new TableCell()).ToArray());
                // The count is zero only when there are no columns; otherwise the first cell gets
                // the class "first".
                if (tr.Cells != null && tr.Cells.Count > 0)
                    tr.Cells[0].CssClass = "first";
                 dataGrid.Rows.Add(tr);
                 rowStyle = !rowStyle;
            }
        }

        /// <summary>
        /// an error has occured, so stop the page execution
        /// </summary>
        private void EndResponse(int statusCode, string statusDescription)
        {
            Context.Response.StatusCode = statusCode;
            Context.Response.StatusDescription = statusDescription;
            Context.Response.End();
        }
    }
}
