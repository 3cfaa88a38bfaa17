/*
 * Page model for a text box part: the input whose id contains "TextBox_" is found once within the
 * part section, its text is read from the value attribute, and writing replaces the text.
 */
using Welnotec.Components;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data_Control
{
    public class FolderDataTextBoxPart : BaseSilverPart
    {
        IWebElement textBox;
        public FolderDataTextBoxPart(BasePage page, string componentId) : base(page,componentId)
        {
            textBox = silverPartSection.FindElementSafe(By.CssSelector("input[id*='TextBox_']"));
        }

        /// <summary>
        /// The setter clears the input first, so the new value replaces the old one instead of
        /// being added to it.
        /// </summary>
        public string Text
        {
            get => textBox.GetAttribute("value");
            set { textBox.Clear(); textBox.SendKeys(value); }
        }
        /// <summary>
        /// Looks for any element with readonly='readonly' in the section, not only this input.
        /// </summary>
        public bool IsReadOnly => silverPartSection.FindElementSafe(By.CssSelector("[readonly='readonly']")) != null;
    }
}
