/*
 * Models an end-form start-flow control drawn as a hyperlink. It locates the element and offers
 * alignment assertions and hovering, following the same pattern as the hyperlink close button.
 * Unlike that close control, it has no click-to-confirm method.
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
    public class SilverStartFlowHyperlinkButton : BaseActionControl
    {
        public SilverStartFlowHyperlinkButton(BasePage page, string componentId) : base(page, componentId)
        {
            // Both classes must be on the same element (no space in the selector), which separates
            // the hyperlink variant from the image variant.
            ActionableElement = FindElementByCss(ControlLayoutElement, ".startflowbutton.hyperlink-button", true);
        }

        /// <summary>
        /// Delegates to WebTestsHelper to compare the element with its layout element, and throws
        /// FrameworkAssertion with the expected alignment when they differ.
        /// </summary>
        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool result = WebTestsHelper.IsHorizontallyAligned(ControlLayoutElement, ActionableElement, alignment);
            if (!result)
                throw new FrameworkAssertion($@" StartFlowHyperLinkButton is not horizontally aligned in given alignment. Expected horizontal alignment as '{alignment.ToString()}'");
        }

        /// <summary>
        /// Vertical counterpart of the horizontal check, with the same failure behaviour.
        /// </summary>
        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool result = WebTestsHelper.IsVerticallyAligned(ControlLayoutElement, ActionableElement, alignment);
            if (!result)
                throw new FrameworkAssertion($@" StartFlowHyperLinkButton is not vertically aligned in given alignment. Expected vertical alignment as'{alignment.ToString()}'");
        }

        public void Hover()
        {
            ActionableElement.Hover();
        }
    }
}
