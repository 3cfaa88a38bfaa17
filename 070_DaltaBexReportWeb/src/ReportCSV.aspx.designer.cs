namespace DaltaBex.Report.Web
{
    public partial class ReportCSV
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
