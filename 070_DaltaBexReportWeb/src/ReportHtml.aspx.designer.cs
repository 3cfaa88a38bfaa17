namespace DaltaBex.Report.Web
{
    public partial class ReportHtml
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label ReportTitle;
        protected global::System.Web.UI.WebControls.Label ReportDescription;
        protected global::System.Web.UI.WebControls.Label Folder;
        protected global::System.Web.UI.WebControls.Table dataGrid;
    }
}
