/*
 * Layout kinds that the designer page models work with.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Designer
{
    public enum LayoutType
    {
        Grid,
        Canvas,
        VerticalStack,
        HorizontalStack,
        Tabs,
        Responsive
    }
}
