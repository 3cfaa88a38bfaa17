/*
 * Page model for a multi-line text area control, found as a textarea with the textArea class, with
 * a helper that types a line and then ends it with a newline.
 */
using System;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverTextArea : BaseTextInputControl
    {
        private IWebElement textArea;

        public SilverTextArea(BasePage page) : base(page)
        {

        }

        public SilverTextArea(BasePage page, string componentId) : base(page, componentId)
        {

        }

        public override string CssSelector
        {
            get
            {
                return "textarea.textArea";
            }
        }

        /// <summary>
        /// Sends the text and then Environment.NewLine without clearing the field first, so the
        /// text is added to what is already there; returns the control for chaining.
        /// </summary>
        public SilverTextArea AppendTextWithNewLine(string text)
        {
            TxtBox.SendKeys(text);
            TxtBox.SendKeys(Environment.NewLine);
            return this;
        }
    }
}
