/*
 * Page model for a rich text box part. The container whose id contains
 * "FolderDataRichTextBoxContainer_" and the editable area inside it are found once at
 * construction. Text, read-only state and CSS checks all work on that area.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data_Control
{
    public class FolderDataRichTextBoxPart : BaseSilverPart
    {
        IWebElement richTextBoxContainer;
        IWebElement richTextArea;

        public FolderDataRichTextBoxPart(BasePage page, string componentId) : base(page, componentId)
        {
            richTextBoxContainer = SilverPartLayoutElement.FindElementSafe(By.CssSelector("[id*='FolderDataRichTextBoxContainer_']"));
            richTextArea = richTextBoxContainer.FindElementSafe(By.ClassName("FolderDataRichTextBoxStyle"));
        }

        IWebElement FullScreenButton() => SilverPartLayoutElement.FindElementSafe(By.ClassName("Fullview"));

        public string Text
        {
            get => richTextArea.Text;
            // SendKeys adds to the existing text; nothing is cleared first.
            set => richTextArea.SendKeys(value);
        }

        /// <summary>
        /// Checks only that the button is present, not that it is visible.
        /// </summary>
        public bool IsFullScreenButtonDisplayed => FullScreenButton() != null;

        public string FullScreenButtonText => FullScreenButton().Text;

        /// <summary>
        /// True only when the attribute is exactly "false"; a missing attribute reads as not
        /// read-only.
        /// </summary>
        public bool IsReadOnly => richTextArea.GetAttribute("contenteditable") == "false";

        public override void AssertCssStyle(string css, string cssValue, string message)
        => AssertCssValue(richTextArea, css, cssValue, message);
  
        public bool IsTextContains(string text) => Text.Contains(text);
    }
}
