/*
 * Declares an accordion contract with a click action and an expansion check, plus the two portal
 * types.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel
{
    public interface IAccordian
    {
        void Click();
        bool IsExpand();
    }

    public enum PortalType
    {
        Portal,
        Studio
    }


}
