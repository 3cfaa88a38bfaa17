/*
 * Frame switcher for the element matching .cke_pasteframe; dispose it to return to the top
 * document.
 */
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Utilities
{
    using FrameSwitcher = BaseFrameSwitcher;

    public class PasteDialogFrameSwitcher : FrameSwitcher
    {
        public PasteDialogFrameSwitcher(RemoteWebDriver driver) : base(driver, ".cke_pasteframe")
        {
        }
    }
}
