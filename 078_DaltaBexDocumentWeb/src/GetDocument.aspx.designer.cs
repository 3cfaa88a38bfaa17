namespace DaltaBex.Document.Web
{
    public partial class GetDocument
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
