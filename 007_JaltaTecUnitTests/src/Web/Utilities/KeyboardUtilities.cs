/*
 * Deletes text by pressing Backspace textLength times, one performed action each; a length of zero
 * or less sends nothing.
 */
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.Utilities;

public static class KeyboardUtilities
{
    public static void SendClearInput(Actions action, int textLength)
    {
        for (int i = 0; i < textLength; i++)
        {
            action.SendKeys(OpenQA.Selenium.Keys.Backspace).Build().Perform();
        }
    }
}
