/*
 * Action layer that keeps all the default selectors unchanged.
 */
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Action;

public class ContextMenu : BaseActionLayer
{
    public ContextMenu(RemoteWebDriver driver) : base(driver)
    {
    }
}
