/*
 * Page model for an event button. The public constructor binds the first button element under the
 * layout as the actionable element, and style assertions check that button's CSS. IsSemantic
 * reports whether a real button tag is present.
 */
using TorveNor.Design.Flow;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverEventButton : BaseActionControl
    {
        /// <summary>
        /// Only reachable from subclasses, and it does not set ActionableElement.
        /// </summary>
        protected SilverEventButton(BasePage page) : base(page)
        {
        }

        public SilverEventButton(BasePage page, string componentId) : base(page,componentId)
        {
            // Set default Actionable Element
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("button"));
            
        }
           
        /// <summary>
        /// Assertion method for testing different type/sub-type of Silver EventButton
        /// </summary>
        /// <param name="css"></param>
        /// <param name="value"></param>
        /// <param name="message"></param>
        public void AssertValidationElementStyle(string css, string value, string message)
        {
            AssertCssValue(ActionableElement, css, value, message);
        }

        /// <summary>
        /// True only when the lookup returns a non-null button element.
        /// </summary>
        public bool IsSemantic() => GetButton() != null;

        private IWebElement GetButton() => ControlLayoutElement.FindElementSafe(By.TagName("button"));
    }
}
