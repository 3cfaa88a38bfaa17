/*
 * Base for dialogs that show a report. Each constructor wraps the dialog body in a ReportViewer,
 * which is exposed read-only through ReportViewerPart. The constructors are protected, so
 * instances come from subclasses such as RunReportDialog.
 */
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ReportDialog: Dialog
    {
        #region Pagemodel parts
        #endregion
        ReportViewer reportViewerPart;
        #region Constructors
        protected ReportDialog(BasePage page, string dialogTitle, string bodySelector) : base(page, dialogTitle, bodySelector, false, false)
        {
            reportViewerPart = new ReportViewer(page, this.DialogBodyElement);
        }
        /// <summary>
        /// Selector-only form using .ui-dialog. In the titled form, the subclass supplies the body
        /// selector.
        /// </summary>
        protected ReportDialog(BasePage page) : base(page, ".ui-dialog", true, true)
        {
            reportViewerPart = new ReportViewer(page, this.DialogBodyElement);
        }
        #endregion
        #region Properties
        public ReportViewer ReportViewerPart
        {
            get
            {
                return reportViewerPart;
            }
        }
        #endregion
    }
}
