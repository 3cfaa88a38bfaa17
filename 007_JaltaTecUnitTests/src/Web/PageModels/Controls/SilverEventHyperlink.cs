/*
 * Page model for an event hyperlink control that renders as a button inside a container. The
 * constructor binds the first button under the layout as the actionable element. The container and
 * link elements are cached lazily and looked up again whenever the cached copy is missing, stale
 * or hidden. The alignment checks measure the link against its container through WebTestsHelper
 * and throw FrameworkAssertion on a mismatch. The style check reads CSS from the whole layout
 * element.
 */
using Welnotec.Components;

using OpenQA.Selenium;

using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverEventHyperlink : BaseActionControl
    {
        public IWebElement layoutElement;
        private IWebElement eventHyperlinkContainer = null;
        private IWebElement eventHyperlink = null;

        protected SilverEventHyperlink(BasePage page) : base(page)
        {
        }

        public SilverEventHyperlink(BasePage page, string componentId) : base(page, componentId)
        {
            // Set default Actionable Element
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
        public IWebElement EventHyperlinkContainer
        {
            get
            {
                // The element is found again when it is stale or not displayed, so a re-rendered
                // control does not break later calls. FindElement throws if the class is absent
                // from the layout.
                if (eventHyperlinkContainer == null || eventHyperlinkContainer.IsStale() || !eventHyperlinkContainer.Displayed)
                    eventHyperlinkContainer = ControlLayoutElement.FindElement(By.ClassName("silver-eventhyperlink-container"));

                return eventHyperlinkContainer;
            }
        }

        public IWebElement EventHyperlink
        {
            get
            {
                // Same refresh rule as the container: a null, stale or hidden cached link is
                // replaced by a fresh lookup.
                if (eventHyperlink == null || eventHyperlink.IsStale() || !eventHyperlink.Displayed)
                    eventHyperlink = ControlLayoutElement.FindElement(By.ClassName("silver-eventhyperlink"));

                return eventHyperlink;
            }
        }

        /// <summary>
        /// Assertion method for Horizontal alignment assertions.
        /// </summary>
        /// <param name="alignment"></param>
        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            // Measures the link's position inside its container for the requested alignment. Both
            // getters may query the DOM again here.
            bool isHorizontallyAligned = WebTestsHelper.IsHorizontallyAligned(EventHyperlinkContainer, EventHyperlink, alignment);
            if (!isHorizontallyAligned) throw new FrameworkAssertion("Horizontal alignment is not working on SilverEventHyperlink. Expected alignment '" + alignment.ToString() + "'");
        }

        /// <summary>
        /// Assertion method for Vertical alignment assertions.
        /// </summary>
        /// <param name="alignment"></param>
        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool isVerticallyAligned = WebTestsHelper.IsVerticallyAligned(EventHyperlinkContainer, EventHyperlink, alignment);
            if (!isVerticallyAligned) throw new FrameworkAssertion("Vertical alignment is not working on SilverEventHyperlink. Expected alignment '" + alignment.ToString() + "'");
        }

        /// <summary>
        /// Assertion method for testing different type/sub-type of Silver Event Hyperlink
        /// </summary>
        /// <param name="css"></param>
        /// <param name="value"></param>
        /// <param name="message"></param>
        public void AssertValidationElementStyle(string css, string value, string message)
        {
            // Checks the layout element rather than the button, so only styles on the wrapper are
            // compared.
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        /// <summary>
        /// Returns this so a hover can be chained with further calls on the same control.
        /// </summary>
        public SilverEventHyperlink Hover()
        {
            ActionableElement.Hover();
            return this;
        }

        public bool IsSemantic() => GetButton() != null;

        private IWebElement GetButton() => ControlLayoutElement.FindElementSafe(By.TagName("button"));
    }
}
