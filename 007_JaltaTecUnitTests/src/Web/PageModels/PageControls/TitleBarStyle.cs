namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    /// <summary>
    /// The title bar sizes, and the style of the active part's title bar.
    /// </summary>
    public enum TitleBarStyle
    {
        Small,
        Large,
        Active
    }
}
