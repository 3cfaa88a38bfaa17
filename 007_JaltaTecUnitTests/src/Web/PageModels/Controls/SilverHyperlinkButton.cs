/*
 * Page model for a hyperlink-styled button. The anchor under the layout is the actionable element.
 * The silver-button element and its hyperlink-button-container are cached and found again whenever
 * they are missing, stale or hidden. Alignment checks compare the button against its container and
 * throw FrameworkAssertion on a mismatch. ClickToConfirm clicks and returns a confirmation dialog
 * model. The class has no access modifier, so it is internal to its assembly.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Design.Flow;
using OpenQA.Selenium;
using Welnotec.Components;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    class SilverHyperlinkButton : BaseActionControl
    {
        private IWebElement hyperLinkButtonContainer;
        private IWebElement hyperLinkButton;

        protected SilverHyperlinkButton(BasePage page) : base(page)
        {
        }

        public SilverHyperlinkButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The button and container lookups throw if they have not rendered yet; a missing
            // anchor leaves ActionableElement null.
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("a"));
            hyperLinkButton = ControlLayoutElement.FindElement(By.ClassName("silver-button"));
            hyperLinkButtonContainer = ControlLayoutElement.FindElement(By.ClassName("hyperlink-button-container"));
        }

        public IWebElement HyperLinkButtonContainer
        {
            get
            {
                // Found again instead of reused when the cached copy is stale or hidden.
                // FindElement throws if the class is absent.
                if (hyperLinkButtonContainer == null || hyperLinkButtonContainer.IsStale() || !hyperLinkButtonContainer.Displayed)
                    hyperLinkButtonContainer = ControlLayoutElement.FindElement(By.ClassName("hyperlink-button-container"));

                return hyperLinkButtonContainer;
            }
        }

        public IWebElement HyperLinkButton
        {
            get
            {
                // Same refresh rule as the container getter, applied to the silver-button element.
                if (hyperLinkButton == null || hyperLinkButton.IsStale() || !hyperLinkButton.Displayed)
                    hyperLinkButton = ControlLayoutElement.FindElement(By.ClassName("silver-button"));

                return hyperLinkButton;
            }
        }

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            // Both getters run before measuring, so the positions come from live elements.
            bool isHorizontallyAligned = WebTestsHelper.IsHorizontallyAligned(HyperLinkButtonContainer, HyperLinkButton, alignment);
            if (!isHorizontallyAligned) throw new FrameworkAssertion("Horizontal alignment is not working on SilverHyperlinkButton. Expected alignment '" + alignment.ToString() + "'");
        }

        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool isVerticallyAligned = WebTestsHelper.IsVerticallyAligned(HyperLinkButtonContainer, HyperLinkButton, alignment);
            if (!isVerticallyAligned) throw new FrameworkAssertion("Vertical alignment is not working on SilverHyperlinkButton. Expected alignment '" + alignment.ToString() + "'");
        }

        public SilverHyperlinkButton Hover()
        {
            ActionableElement.Hover();
            return this;
        }

        /// <summary>
        /// Clicks first, then returns a ButtonConfirmationDialog tied to this control. The dialog
        /// gets the given button texts and the fixed "Submit Form" argument, and the defaults
        /// expect Yes and No buttons.
        /// </summary>
        public ConfirmDialog ClickToConfirm(string yesButtonText = "Yes", string noButtonText = "No")
        {
            Click();
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Submit Form");
        }

        internal void AssertValidationStyle(string css, string value, string message)
        {
            // Reads CSS from the whole layout element, not from the anchor.
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        /// <summary>
        /// True when an anchor exists under the layout, judged by the lookup returning non-null.
        /// </summary>
        public bool IsSemantic() => GetButton() != null;

        private IWebElement GetButton() => ControlLayoutElement.FindElementSafe(By.TagName("a"));
    }
}
