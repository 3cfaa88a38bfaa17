/*
 * Moves the driver into a frame when constructed and back to the top-level document on Dispose,
 * for use in a using block.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Utilities;

public class BaseFrameSwitcher : System.IDisposable
{
    private readonly RemoteWebDriver driver;

    public BaseFrameSwitcher(RemoteWebDriver driver, string frameSelector)
        : this(driver, WebTestsHelper.GetWaitableDriver(driver).GetElementByCssSelector(frameSelector, false))
    {
    }

    public BaseFrameSwitcher(RemoteWebDriver driver, IWebElement frame)
    {
        this.driver = driver;
        driver.SwitchTo().Frame(frame);
    }

    public void Dispose()
    {
        // Goes to the top document, not the parent frame, so disposing a nested switcher also
        // leaves the outer frame.
        driver.SwitchTo().DefaultContent();
    }
}
