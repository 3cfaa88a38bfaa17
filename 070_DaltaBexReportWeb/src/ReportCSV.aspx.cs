/*
 * Serves a report as a downloadable CSV attachment. The query string names the report and session,
 * and may also give a separator and a title flag. The report is fetched through the report view
 * service and streamed by ConverterCSV straight into the response. A missing report id or session
 * id ends the request with status 404 before any service call.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Decisions.Web.Host.Code;
using TorveNor.Design.Report.Service;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Report.Service.Comunication;

namespace DaltaBex.Report.Web
{
    public partial class ReportCSV : System.Web.UI.Page
    {
        private const string REPORT_ID = "reportId"; //string
        private const string REPORT_CONTEXT_ID = "reportContextId"; //long?
        private const string CURRENT_FOLDER_ID = "currentFolderId"; //long?
        private const string SESSION_ID = "sessionId";
        private const string SEPARATOR = "separator"; //char
        private const string WRITE_TITLES = "writeTitles";
        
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

            string separatorValue = Context.Request.QueryString[SEPARATOR];
            // An absent or empty separator falls back to a comma. Any other value, even one of
            // several characters, is used as given.
            if (string.IsNullOrEmpty(separatorValue))
                separatorValue = ",";

            // Only "true", in any letter case, turns titles on; "false", any other text or no
            // value leaves them off.
            bool writeTitles = false;
            string titlesValue = Context.Request.QueryString[WRITE_TITLES];
            if (!string.IsNullOrEmpty(titlesValue))
            {
                if (titlesValue.Equals("true", StringComparison.OrdinalIgnoreCase))
                    writeTitles = true;
                else if (titlesValue.Equals("false", StringComparison.OrdinalIgnoreCase))
                    writeTitles = false;
            }

            ServiceClientsAspNetHelper.Setup();
            ReportViewServiceClient client = new ReportViewServiceClient();
            OutputReportResultData resultData =
                client.GetOutputPreviewReport(
                    new SessionUserContext { SessionValue = sessionKey },
                    reportId, reportContextId, currentFolderId);

            // The file name is the report name plus ".csv", so "Sales" gives "Sales.csv".
            string fileName = string.Format("{0}.{1}",
                resultData.ReportName, "csv");

            // Clearing and buffering first keeps page markup out of the download, and Response.End
            // afterwards stops the page so nothing more is appended.
            Response.Clear();
            Response.Buffer = true;
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
            Response.AddHeader("CacheControl", "no-store");
            Response.Charset = "";
            ConverterCSV.ConvertReportToCSV(resultData, Response.Output, writeTitles, separatorValue);
            Response.End();
        }

        /// <summary>
        /// an error has occured, so stop the page execution
        /// </summary>
        private void EndResponse(int statusCode, string statusDescription)
        {
            // Response.End stops the page once the status is set, so no report body is written.
            Context.Response.StatusCode = statusCode;
            Context.Response.StatusDescription = statusDescription;
            Context.Response.End();
        }
    }
}
