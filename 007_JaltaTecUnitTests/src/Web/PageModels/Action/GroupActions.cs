/*
 * Action layer whose dialog is the element matching .groupActions; the container and item
 * selectors keep their defaults.
 */
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Action;

public class GroupActions : BaseActionLayer
{
    public GroupActions(RemoteWebDriver driver) : base(driver)
    {
    }

    protected override string Selectors
    {
        get { return ".groupActions"; }
    }
}
