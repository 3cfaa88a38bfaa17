/*
 * Wraps a compact tag view field for UI tests. The constructor finds the tag container once,
 * inside the control layout. CompactTag builds a CompactTagControl on that container the first
 * time it is read, and the style assertion searches the same container.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCompactTag : BaseDataControl
    {
        IWebElement tagContainer = null;
        CompactTagControl compactTag = null;
        public SilverCompactTag(BasePage page, string componentId) : base(page, componentId)
        {
            // The container is found only here and is never looked up again, so it stays tied to
            // the element present at construction.
            tagContainer = FindElementByCss(ControlLayoutElement, ".SilverCompactTagViewFormControl", true);
        }
        public CompactTagControl CompactTag
        {
            get
            {
                // Created on first use and then reused, so every caller shares the same
                // CompactTagControl.
                if (compactTag == null)
                    compactTag = new CompactTagControl(_driver, tagContainer);
                return compactTag;
            }
        }
        public void AssertControlStyle(string css, string cssValue, string message)
        {
            // This local variable hides the field; it holds the inner "compact-tag-container"
            // element found inside the stored container.
            var tagContainer = this.tagContainer.FindElementSafe(By.ClassName("compact-tag-container"));
            AssertCssValue(tagContainer, css, cssValue, message);
        }
    }
}
