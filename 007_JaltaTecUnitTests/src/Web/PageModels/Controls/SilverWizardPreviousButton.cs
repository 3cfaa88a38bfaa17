/*
 * Page model for a wizard Previous button. The constructor finds the .silver-wizardpreviousbutton
 * container and takes its input of type button as the element that receives actions.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverWizardPreviousButton : BaseActionControl
    {
        IWebElement wizardPreviousButton;
        public SilverWizardPreviousButton(BasePage page, string componentId) : base(page, componentId)
        {
            wizardPreviousButton = FindElementByCss(ControlLayoutElement, ".silver-wizardpreviousbutton");
            ActionableElement = wizardPreviousButton.FindElement(By.CssSelector("input[type='button']"));
        }
        /// <summary>
        /// Three-argument overload that checks the button's style; the four-argument call inside
        /// resolves to the inherited method, not back to this one.
        /// </summary>
        public void AssertCssValue(string css, string value, string message)
        {
            AssertCssValue(ActionableElement, css, value, message);
        }
    }
}
