/*
 * Frame switcher for a frame element the caller has already found, entered on construction and
 * left on Dispose.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Utilities
{
    using FrameSwitcher = BaseFrameSwitcher;

    public class RichTextFrameSwitcher : FrameSwitcher
    {
        public RichTextFrameSwitcher(RemoteWebDriver driver, IWebElement frame) : base(driver, frame)
        {
        }
    }
}
