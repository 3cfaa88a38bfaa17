/*
 * Page model for a merge-editor control. It opens a MergeEditorDialog from its edit button and
 * reads the trimmed text of its HTML display.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using System;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class CompactMergeEditor : BaseDataControl
    {
        private BasePage page = null;
        private IWebElement mergeEditorButton = null;
        public CompactMergeEditor(BasePage page, string componentId) 
            : base(page, componentId)
        {
            // The edit button is looked up once here and reused by every ClickMergeEditLink call.
            mergeEditorButton = ControlLayoutElement.FindElementSafe(By.ClassName("merge-edit-btn"));
            this.page = page;
        }

        public MergeEditorDialog ClickMergeEditLink()
        {
            mergeEditorButton.Click();
            return new MergeEditorDialog(page);
        }

        public string Text
        {
            get
            {
                // Null when the display element is not found.
                return ControlLayoutElement.FindElementSafe(By.ClassName("merge-html-display"))?.Text.Trim();
            }
        }

        public new void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            // Text is read again after the wait so the failure message shows the latest value.
            // This method hides the base version through new.
            WaitUntil(() => Text == expectedValue, wait);
            if (Text != expectedValue)
                throw new FrameworkAssertion("Error: " + errorMessage + " Expected: '" + expectedValue + "' and actual: '" + Text + "'.");
        }
    }
}
