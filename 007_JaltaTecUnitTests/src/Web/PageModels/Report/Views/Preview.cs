namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    /// <summary>Where a report grid shows the preview of the selected row (the panel's displayviewtype).</summary>
    public enum Preview
    {
        None,
        Outside,
        RightSide,
        Inline,
        Tooltip
    }
}
