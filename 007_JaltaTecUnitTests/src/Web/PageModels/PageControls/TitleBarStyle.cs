namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    /// <summary>
    /// Only two title bar sizes are modeled.
    /// </summary>
    public enum TitleBarStyle
    {
        Small,
        Large
    }
}
