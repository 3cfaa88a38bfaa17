/*
 * Page model for a single-line text box; compared with the shared text-input base, it only
 * overrides CssSelector to name an input element with the valueHolder class.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverTextBox : BaseTextInputControl
    {
        public SilverTextBox(BasePage page) : base(page)
        {

        }

        public SilverTextBox(BasePage page, string componentId) : base(page, componentId)
        {

        }

        public override string CssSelector
        {
            get
            {
                return "input.valueHolder";
            }
        }
    }
}
