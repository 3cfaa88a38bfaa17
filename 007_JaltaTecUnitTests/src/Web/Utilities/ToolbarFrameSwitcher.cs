/*
 * Frame switcher for the visible .cke_panel_frame element, found on construction and left on
 * Dispose.
 */
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Utilities
{
    using FrameSwitcher = BaseFrameSwitcher;

    public class ToolbarFrameSwitcher : FrameSwitcher
    {
        public ToolbarFrameSwitcher(RemoteWebDriver driver) : base(driver, ".cke_panel_frame:visible")
        {
        }
    }
}
