/*
 * Scopes the action layer to the report actions inside one component, which is chosen by its
 * data-component-id attribute value.
 */
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Action;

public class EntityPreviewAction : BaseActionLayer
{
    private string componentId = null;

    public EntityPreviewAction(RemoteWebDriver driver, string componentId) : base(driver)
    {
        this.componentId = componentId;
    }

    protected override string Selectors => "[data-component-id ='" + componentId + "'] .reportActions";
}
