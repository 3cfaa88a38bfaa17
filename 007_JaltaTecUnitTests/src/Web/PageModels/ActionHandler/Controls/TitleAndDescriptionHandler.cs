using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls
{
    /// <summary>
    /// The action handler that asks for a title and a description (add a comment, set a name and
    /// description): its two text boxes, then OK or Cancel.
    /// </summary>
    public class TitleAndDescriptionHandler : BaseActionHandler
    {
        public TitleAndDescriptionHandler(BasePage page, string dialogTitle) : base(page, dialogTitle)
        {
        }

        private IWebElement TitleBox => WaitableDriver.GetElementByCssSelector(DialogBodyElement, "input[type='text']:visible:eq(0)", true);

        private IWebElement DescriptionBox => WaitableDriver.GetElementByCssSelector(DialogBodyElement, "textarea:visible:eq(0), input[type='text']:visible:eq(1)", true);

        public string Title
        {
            get { return TitleBox.GetAttribute("value"); }
            set
            {
                TitleBox.Clear();
                TitleBox.SendKeys(value);
            }
        }

        public string Description
        {
            get { return DescriptionBox.GetAttribute("value"); }
            set
            {
                DescriptionBox.Clear();
                DescriptionBox.SendKeys(value);
            }
        }
    }
}
