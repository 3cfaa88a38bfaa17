/*
 * Shows an HTML-encoded title and message taken from the request, then sends the user back to a
 * caller-supplied callback URL with the flow and step tracking ids and a Done or Cancel outcome.
 * Both buttons redirect only when the callback is http or https on this request's own host and
 * port.
 */
using System;

namespace Decisions.Demos.WebPages
{
    public class ShowMessageWithOutcomes : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected System.Web.UI.WebControls.Label lblMessage;
        protected System.Web.UI.WebControls.Button btnDone;
        protected System.Web.UI.WebControls.Button btnCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                lblMessage.Text = Server.HtmlEncode(Request["Message"]);
                lblTitle.Text = Server.HtmlEncode(Request["Title"]);
            }
        }

        protected void btnDone_Click(object sender, EventArgs e)
        {
            var fl = Request["FlowTrackingId"];
            var st = Request["StepTrackingId"];
            var callbackUrl = Request["CallbackUrl"];

            if (!IsLocalCallback(callbackUrl))
                return;

            // The values are appended with & not ?, so the callback must already carry a query
            // string, e.g. "/Flow.aspx?x=1" becomes
            // "/Flow.aspx?x=1&FlowTrackingId=...&OutcomePath=Done".
            var url = String.Format("{0}&FlowTrackingId={1}&StepTrackingId={2}&OutcomePath={3}", callbackUrl, fl, st, "Done");

            Response.Redirect(url);
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            var fl = Request["FlowTrackingId"];
            var st = Request["StepTrackingId"];
            var callbackUrl = Request["CallbackUrl"];

            if (!IsLocalCallback(callbackUrl))
                return;

            var url = String.Format("{0}&FlowTrackingId={1}&StepTrackingId={2}&OutcomePath={3}", callbackUrl, fl, st, "Cancel");

            Response.Redirect(url);
        }

        private bool IsLocalCallback(string url)
        {
            Uri target;
            // Relative callbacks resolve against the current page URL and so count as local; null,
            // empty or unparsable input makes the click do nothing.
            if (String.IsNullOrEmpty(url) || !Uri.TryCreate(Request.Url, url, out target))
                return false;
            // Authority includes the port, so the same host on another port is rejected.
            return (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && String.Equals(target.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase);
        }
    }
}
