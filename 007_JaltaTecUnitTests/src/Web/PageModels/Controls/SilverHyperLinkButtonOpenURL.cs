/*
 * Models a hyperlink-style control that opens a URL, so tests can check whether it is visible,
 * hover over it, read its CSS and check its alignment. The anchor found in the constructor becomes
 * the element that Hover and IsDisplayed act on. Two lazily cached properties supply the container
 * and the inner link that the alignment checks compare. A cached element is looked up again
 * whenever it is null, stale or hidden, so a re-rendered control is picked up without building a
 * new model.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using Welnotec.Components;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverHyperLinkButtonOpenURL : BaseActionControl
    {
        /// <summary>
        /// Cache for the container element; it is filled on the first read of
        /// HyperLinkButtonOpenURLContainer, not in the constructor.
        /// </summary>
        private IWebElement hyperLinkButtonOpenURLContainer;
        private IWebElement hyperLinkButtonOpenURL;


        protected SilverHyperLinkButtonOpenURL(BasePage page)
            : base(page)
        {
        }

        public SilverHyperLinkButtonOpenURL(BasePage page, string componentId) : base(page, componentId)
        {
            // FindElementSafe lets construction go on when the control has no anchor; IsSemantic
            // checks for the same anchor with a null test.
            this.ActionableElement = this.ControlLayoutElement.FindElementSafe(By.TagName("a"));
        }

        public void AssertValidationElementStyle(string css, string value, string message)
        {
            base.AssertCssValue(this.ControlLayoutElement, css, value, message);
        }

        public bool IsDisplayed()
        {
            return this.ActionableElement.Displayed;
        }

        public IWebElement HyperLinkButtonOpenURLContainer
        {
            get
            {
                // A hidden cached element also triggers a fresh lookup, so a hidden element is not
                // returned while a displayed match can be found.
                if (this.hyperLinkButtonOpenURLContainer == null || this.hyperLinkButtonOpenURLContainer.IsStale() ||
                    !this.hyperLinkButtonOpenURLContainer.Displayed)
                {
                    this.hyperLinkButtonOpenURLContainer = this.ControlLayoutElement.FindElement(By.ClassName("silver-hyperlink-button-open-url-container"));
                }
                return this.hyperLinkButtonOpenURLContainer;
            }
        }
        public IWebElement HyperLinkButtonOpenURL
        {
            get
            {
                if (this.hyperLinkButtonOpenURL == null || this.hyperLinkButtonOpenURL.IsStale() || !this.hyperLinkButtonOpenURL.Displayed)
                {
                    this.hyperLinkButtonOpenURL = this.ControlLayoutElement.FindElement(By.ClassName("silver-hyperlinkbuttonopenurl"));
                }
                return this.hyperLinkButtonOpenURL;
            }
        }

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            // Both alignment checks pass the container as the reference box and the inner link as
            // the positioned element; a false result becomes a FrameworkAssertion naming the
            // expected alignment.
            bool result = WebTestsHelper.IsHorizontallyAligned(this.HyperLinkButtonOpenURLContainer, this.HyperLinkButtonOpenURL, alignment);
            if (!result)
            {
                throw new FrameworkAssertion("Horizontal alignment is not working on "+ nameof(SilverHyperLinkButtonOpenURL) +". Expected alignment '" + alignment.ToString() + "'");
            }
        }

        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool result = WebTestsHelper.IsVerticallyAligned(this.HyperLinkButtonOpenURLContainer, this.HyperLinkButtonOpenURL, alignment);
            if (!result)
            {
                throw new FrameworkAssertion("Vertical alignment is not working on "+ nameof(SilverHyperLinkButtonOpenURL) +". Expected alignment '" + alignment.ToString() + "'");
            }
        }

        public SilverHyperLinkButtonOpenURL Hover()
        {
            this.ActionableElement.Hover();
            return this;
        }

        public override IWebElement GetValidationHolder()
        {
            // FindElement throws when no anchor exists, unlike the safe lookup the constructor
            // uses.
            return this.ControlLayoutElement.FindElement(By.TagName("a"));
        }

        public bool IsSemantic()
        {
            // True only when an anchor tag exists inside the layout element.
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return this.ControlLayoutElement.FindElementSafe(By.TagName("a"));
        }

    }
}
