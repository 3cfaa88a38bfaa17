/*
 * Page-object helpers for a mobile rich text box backed by a textarea. The constructor finds the
 * container, and typing goes through the base class's TxtBox.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class SilverMobileRichTextBox : BaseTextInputControl
    {
        IWebElement richTextBoxContainer = null;
        public SilverMobileRichTextBox(BasePage page, string componentId) : base(page, componentId)
        {
            richTextBoxContainer = FindElementByCss(ControlLayoutElement, $".silver-richtextbox-container", true);
        }


        public override string CssSelector => "textarea.silver-richtextbox";

        /// <summary>
        /// Sends the text and then Environment.NewLine as two separate key sequences, and returns
        /// this so that calls can be chained.
        /// </summary>
        public SilverMobileRichTextBox AppendTextWithNewLine(string text)
        {
            TxtBox.SendKeys(text);
            TxtBox.SendKeys(Environment.NewLine);
            return this;
        }
    }
}
