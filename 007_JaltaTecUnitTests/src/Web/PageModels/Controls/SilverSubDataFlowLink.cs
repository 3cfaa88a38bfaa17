/*
 * Page model for a sub-data-flow link control in browser UI tests driven through Selenium. The
 * constructor takes the first input element under the control's layout as the element that
 * receives clicks and hovers, and Text reads that input's value. The container and link elements
 * are fetched lazily and cached. The alignment assertions measure the link against its container
 * and throw FrameworkAssertion on a mismatch.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverSubDataFlowLink : BaseActionControl
    {
        /// <summary>
        /// Caches used by SubDataFlowLinkContainer and SubDataFlowLink; each stays null until its
        /// property is first read.
        /// </summary>
        private IWebElement subDataFlowLinkContainer = null;
        private IWebElement subDataFlowLink = null;

        protected SilverSubDataFlowLink(BasePage page) : base(page)
        {
        }
        public SilverSubDataFlowLink(BasePage page, string componentId) : base(page, componentId)
        {
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }

        public override string Text
        {
            get
            {
                // Reads the value attribute rather than the element text, because an input element
                // shows its caption through value.
                return ActionableElement.GetAttribute("value");
            }
        }

        public void AssertValidationElementStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public IWebElement SubDataFlowLinkContainer
        {
            get
            {
                // Finds the element again when it was never read, has gone stale after a
                // re-render, or is no longer displayed; Selenium's FindElement throws if no
                // element has the class.
                if (subDataFlowLinkContainer == null || subDataFlowLinkContainer.IsStale() || !subDataFlowLinkContainer.Displayed)
                    subDataFlowLinkContainer = ControlLayoutElement.FindElement(By.ClassName("SubDataFlowLinkContainer"));
                return subDataFlowLinkContainer;
            }

        }

        public IWebElement SubDataFlowLink
        {
            get
            {
                if (subDataFlowLink == null || subDataFlowLink.IsStale() || !subDataFlowLink.Displayed)
                    subDataFlowLink = ControlLayoutElement.FindElement(By.ClassName("SubDataFlowLink"));
                return subDataFlowLink;
            }

        }

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool aligned = WebTestsHelper.IsHorizontallyAligned(SubDataFlowLinkContainer, SubDataFlowLink, alignment);
            if (!aligned)
                throw new FrameworkAssertion("Horizontal alignment is not working on SilverSubDataFlowLink. Expected alignment '" + alignment.ToString() + "'");
        }

        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool aligned = WebTestsHelper.IsVerticallyAligned(SubDataFlowLinkContainer, SubDataFlowLink, alignment);
            if (!aligned)
                throw new FrameworkAssertion("Vertical alignment is not working on SilverSubDataFlowLink. Expected alignment '" + alignment.ToString() + "'");
        }

        public SilverSubDataFlowLink Hover()
        {
            ActionableElement.Hover();
            return this;
        }

        /// <summary>
        /// True when an input element is found under the layout; GetButton does a fresh lookup on
        /// each call instead of reusing ActionableElement.
        /// </summary>
        public bool IsSemantic()
        {
            return (GetButton() != null);
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }
}
