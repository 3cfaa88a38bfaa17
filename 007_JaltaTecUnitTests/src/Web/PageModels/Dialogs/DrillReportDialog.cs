using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class DrillReportDialog : ReportDialog
    {
        public DrillReportDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content")
        {

        }
        public DrillReportDialog(BasePage page) : base(page)
        {

        }

        public bool IsDrillReportDialogClosed()
        {
            var isdrillReportDialogClosed = false;
            //DRILL DOWN report is rendered after certain time if the user is not asked for input parameters
            WaitUntil(() => isdrillReportDialogClosed = FindElementByCss(".ui-dialog.drill-down-report", false, 5) == null, System.TimeSpan.FromSeconds(5));
            return isdrillReportDialogClosed;
        }
    }
}
