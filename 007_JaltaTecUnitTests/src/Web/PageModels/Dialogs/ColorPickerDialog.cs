/*
 * Models the colour picker dialog. The constructor caches four regions of the dialog body by class
 * name. PickColor clicks a swatch in the common colour view, and AssertCurrentColor checks the CSS
 * background of the preview inside the current-colour region.
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ColorPickerDialog : Dialog
    {
        /// <summary>
        /// These regions are looked up once, in the constructor, so they refer to the elements
        /// present when the dialog object was created.
        /// </summary>
        OpenQA.Selenium.IWebElement commonColorView;
        OpenQA.Selenium.IWebElement currentColor;
        OpenQA.Selenium.IWebElement recentColor;
        OpenQA.Selenium.IWebElement advanceView;
        public ColorPickerDialog(BasePage page, string dialogName = "Pick Color"):base(page, dialogName, ".ui-dialog-content", true, true)
        {
            commonColorView = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.ClassName("CommonColorView"));
            currentColor = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.ClassName("CurrentColor"));
            recentColor = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.ClassName("RecentColor"));
            advanceView = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.ClassName("AdvanceView"));
        }

        public void PickColor(string colorHexValue)
        {
            OpenQA.Selenium.IWebElement color = null;
            // A swatch may render after the dialog opens, so the lookup is retried until an
            // element whose color-name attribute equals colorHexValue exactly appears.
            WaitUntil(() =>
            {
                color = commonColorView.FindElementSafe(OpenQA.Selenium.By.CssSelector($"div[color-name='{colorHexValue}']"));
                return color != null;
            });
            color?.Click();
        }

        public void ClickOnPickButton()
        {
            ContainerElement.FindElementSafe(OpenQA.Selenium.By.Id("")).Click();
        }

        public void AssertCurrentColor(string backgroundColor)
        {
            OpenQA.Selenium.IWebElement viewColor = currentColor.FindElementSafe(OpenQA.Selenium.By.ClassName("ViewChildColor"));
            AssertCssValue(viewColor, "background-color", backgroundColor, "Current color does not matched from selected color.");
        }
    }
}
