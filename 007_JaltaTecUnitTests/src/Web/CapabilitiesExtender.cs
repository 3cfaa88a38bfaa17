using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The browser name of a driver's capabilities (the WebDriver package gives it by the
    /// "browserName" key).
    /// </summary>
    public static class CapabilitiesExtender
    {
        public static string GetBrowserName(this ICapabilities capabilities)
        {
            return capabilities.GetCapability(CapabilityType.BrowserName) as string;
        }
    }
}
