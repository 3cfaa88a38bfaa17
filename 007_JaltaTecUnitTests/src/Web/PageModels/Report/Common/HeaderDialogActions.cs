/*
 * Lists the seven actions available from a report header dialog.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Report.Common
{
    public enum HeaderDialogActions
	{
		Print,
		Save,
		AddChart,
		RemoveChart,
		ExpandCollapse,
		Clear,
		EditReport
	}
}
