/*
 * Models an end-form close control drawn as a hyperlink. The constructor locates the clickable
 * element inside the control's layout element. Every other member then acts on that element: the
 * alignment assertions, hovering, and a click that returns a confirmation dialog.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.Extensions;
using Welnotec.Components;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.End_Form_Controls
{
    public class SilverHyperLinkCloseButton : BaseActionControl
    {
        public SilverHyperLinkCloseButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The search is limited to ControlLayoutElement, so a matching hyperlink elsewhere on
            // the page is never picked up.
            ActionableElement = FindElementByCss(ControlLayoutElement, ".SilverHyperlinkCloseButton", true);
        }

        /// <summary>
        /// Asks WebTestsHelper whether the hyperlink sits in the expected horizontal position
        /// within its layout element, and throws FrameworkAssertion if not.
        /// </summary>
        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool result = WebTestsHelper.IsHorizontallyAligned(ControlLayoutElement, ActionableElement, alignment);
            if (!result)
                throw new FrameworkAssertion($@" HyperlinkCloseButton is not horizontally aligned in given alignment. Expected horizontal alignment as '{alignment.ToString()}'");
        }

        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool result = WebTestsHelper.IsVerticallyAligned(ControlLayoutElement, ActionableElement, alignment);
            if (!result)
                throw new FrameworkAssertion($@" HyperlinkCloseButton is not vertically aligned in given alignment. Expected vertical alignment as'{alignment.ToString()}'");
        }

        public void Hover()
        {
            ActionableElement.Hover();
        }

        /// <summary>
        /// Clicking is expected to open a confirmation. The returned dialog is built from this
        /// control, the given button texts (default "Yes"/"No") and the fixed text "Close Form".
        /// </summary>
        public ConfirmDialog ClickToConfirm(string yesButtonText = "Yes", string noButtonText = "No")
        {
            ActionableElement.Click();
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Close Form");
        }
    }
}
