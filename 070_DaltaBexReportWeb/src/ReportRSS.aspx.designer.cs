namespace DaltaBex.Report.Web
{
    public partial class ReportRSS
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
