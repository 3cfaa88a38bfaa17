/*
 * Declares the ten report view modes and a separate two-value set for mobile.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    public enum ReportViewMode
    {
        Grid,
        Matrix,
        Charts,
        Tiles,
        Blurb,
        Text,
        Calendar,
        Cells,
        Hierarchical,
        Columns
    }

    /// <summary>
    /// Text here is 0 but ReportViewMode.Text is 5, so convert between the two enums by name, never
    /// by cast.
    /// </summary>
    public enum MobileReportViewMode
    {
        Text,
        Calendar
    }
}
