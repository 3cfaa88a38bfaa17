/*
 * Serves a report as an RSS XML attachment. A "Key" query value selects the report through the
 * report view service, and ConverterRSS writes the feed to the response stream, with this page's
 * absolute URL as the channel link. A missing key ends the request with status 404.
 */
using System;
using Decisions.Web.Host.Code;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;

namespace DaltaBex.Report.Web
{
    public partial class ReportRSS : System.Web.UI.Page
    {
        private string KEY = "Key";

        protected void Page_Load(object sender, EventArgs e)
        {
            string key = Request.QueryString[KEY];
            if (Context.Request.QueryString[KEY] == null)
            {
                EndResponse(404, "Invalid call context.");
                return;
            }
            ServiceClientsAspNetHelper.Setup();
            ReportViewServiceClient client = new ReportViewServiceClient();
            OutputReportResultData resultData =
                client.GetOutputPreviewReportByKey(key);

            string fileName = string.Format("{0}.{1}",
                resultData.ReportName, "xml");

            Response.Clear();
            Response.Buffer = true;
            Response.ContentType = "text/xml";
            Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);

            // UTF-8 here matches the encoding that ConverterRSS declares for the XML it writes.
            Response.ContentEncoding = System.Text.Encoding.UTF8;
            // AbsoluteUri includes the query string, so the feed's link points back to this page
            // with the same key.
            string thisUrl = Request.Url.AbsoluteUri;
            ConverterRSS.ConvertReportToRSS(resultData, Response.OutputStream, thisUrl);
            Response.End();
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
