using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.Utilities;

public static class MouseUtilities
{
    public static void ClickOutside(this Actions action)
    {
        // Moves by a large negative offset from the current pointer position to click away from
        // any control, for example to close a popup or blur a field.
        action.MoveByOffset(-10000, -10000).Click().Build().Perform();
    }
}
