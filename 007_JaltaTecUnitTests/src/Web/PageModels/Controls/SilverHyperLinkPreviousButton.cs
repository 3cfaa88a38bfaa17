/*
 * Models a previous-step hyperlink button. The inner button tag is the target for hovers, and
 * elements under the layout element serve the CSS and alignment checks. Unlike the URL variant,
 * the constructor fills both cached elements at once with FindElement, so construction throws if
 * either class is missing. Later reads of the properties look an element up again when it is null,
 * stale or hidden. Error text comes from the error dialog returned by GetErrorDialog.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;
using Welnotec.Components;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverHyperLinkPreviousButton : BaseActionControl
    {
        private IWebElement hyperLinkPreviousButtonContainer;
        private IWebElement hyperLinkPreviousButton;

        protected SilverHyperLinkPreviousButton(BasePage page)
            : base(page)
        {
        }

        public SilverHyperLinkPreviousButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The button is looked up with FindElementSafe, so a missing button leaves
            // ActionableElement null here instead of throwing.
            this.ActionableElement = this.ControlLayoutElement.FindElementSafe(By.TagName("button"));
            this.hyperLinkPreviousButtonContainer =
                this.ControlLayoutElement.FindElement(By.ClassName("silver-previoushyperlinkbutton"));
            this.hyperLinkPreviousButton = this.ControlLayoutElement.FindElement(By.ClassName("hyperlink-button"));
        }

        public IWebElement HyperLinkPreviousButtonContainer
        {
            get
            {
                if (this.hyperLinkPreviousButtonContainer == null || this.hyperLinkPreviousButtonContainer.IsStale() ||
                    !this.hyperLinkPreviousButtonContainer.Displayed)
                {
                    this.hyperLinkPreviousButtonContainer = this.ControlLayoutElement.FindElement(By.ClassName("hyperlink-button-holder"));
                }
                return this.hyperLinkPreviousButtonContainer;
            }
        }
        public IWebElement HyperLinkPreviousButton
        {
            get
            {
                // The hidden check means a link that has been hidden is replaced by the first
                // displayed or hidden match that FindElement returns next.
                if (this.hyperLinkPreviousButton == null || this.hyperLinkPreviousButton.IsStale() || !this.hyperLinkPreviousButton.Displayed)
                {
                    this.hyperLinkPreviousButton = this.ControlLayoutElement.FindElement(By.ClassName("hyperlink-button"));
                }
                return this.hyperLinkPreviousButton;
            }
        }

        /// <summary>
        /// Delegates to the error dialog from GetErrorDialog and returns its message text.
        /// </summary>
        public string GetErrorMessage()
        {
            var errorDialog = this.GetErrorDialog();
            return errorDialog.GetErrorMessage();
        }

        internal void AssertValidationStyle(string css, string value, string message)
        {
            base.AssertCssValue(this.ControlLayoutElement, css, value, message);
        }

        /// <summary>
        /// Internal, so only callers in the same assembly can run these checks; a false result from
        /// the helper is raised as a FrameworkAssertion naming the expected alignment.
        /// </summary>
        internal void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool result = WebTestsHelper.IsHorizontallyAligned(this.HyperLinkPreviousButtonContainer, this.HyperLinkPreviousButton, alignment);
            if (!result)
            {
                throw new FrameworkAssertion("Horizontal alignment is not working on "+ nameof(SilverHyperLinkPreviousButton) +". Expected alignment '" + alignment.ToString() + "'");
            }
        }

        internal void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool result = WebTestsHelper.IsVerticallyAligned(this.HyperLinkPreviousButtonContainer, this.HyperLinkPreviousButton, alignment);
            if (!result)
            {
                throw new FrameworkAssertion("Vertical alignment is not working on "+ nameof(SilverHyperLinkPreviousButton) +". Expected alignment '" + alignment.ToString() + "'");
            }
        }

        /// <summary>
        /// Returns this so further calls can be chained after the hover.
        /// </summary>
        public SilverHyperLinkPreviousButton Hover()
        {
            this.ActionableElement.Hover();
            return this;
        }


        #region Semantic report

        /// <summary>
        /// The semantic check passes only when a real button tag is present inside the layout
        /// element.
        /// </summary>
        public bool IsSemantic()
        {
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return this.ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
        #endregion
    }
}
