/*
 * A dialog rooted at .excluded-parameters-dialog that ticks parameters by their exact label text
 * and then confirms with the exclude button.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class ExcludeParametersDialog : Dialog
    {
        private By GetCheckboxLocator(string input) =>
            By.XPath($"//*[contains(@class, 'excluded-parameter__text')][text()='{input}']");
        private readonly By ExcludeButtonLocator = By.ClassName("excluded-parameters-dialog__exclude");

        public ExcludeParametersDialog(BasePage basePage) : base(basePage, ".excluded-parameters-dialog")
        {
        }

        public void ExcludeInputs(params string[] inputs)
        {
            foreach (var input in inputs)
            {
                // Each name is matched exactly against an element whose class contains
                // excluded-parameter__text, searched inside the dialog body.
                GetCheckboxLocator(input).FindElement(DialogBodyElement).Click();
            }
        }

        public void ClickExclude() => ExcludeButtonLocator.FindElement(ContainerElement).Click();
    }
}
