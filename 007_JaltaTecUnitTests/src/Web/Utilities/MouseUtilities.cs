using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Internal;

namespace JaltaTec.UnitTests.Web.Utilities;

public static class MouseUtilities
{
    public static void ClickOutside(this IWebDriver driver)
    {
        // Moves to the top-left corner of the viewport to click away from
        // any control, for example to close a popup or blur a field.
        PointerInputDevice mouse = new PointerInputDevice(PointerKind.Mouse);
        ActionBuilder builder = new ActionBuilder();
        builder.AddAction(mouse.CreatePointerMove(CoordinateOrigin.Viewport, 0, 0, TimeSpan.Zero));
        builder.AddAction(mouse.CreatePointerDown(MouseButton.Left));
        builder.AddAction(mouse.CreatePointerUp(MouseButton.Left));
        ((IActionExecutor)driver).PerformActions(builder.ToActionSequenceList());
    }
}
