using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class RichTextControl : BaseSubPage
    {
        IWebElement richTextContainer = null;

        public RichTextControl(RemoteWebDriver driver,IWebElement element):base(driver)
        {
            richTextContainer = element;
        }

        /// <summary>
        /// Waits until the container holds an iframe, then returns a switcher whose disposal must
        /// end the frame context; callers wrap it in using so later lookups run against the outer
        /// page again.
        /// </summary>
        private IDisposable SwitchToRichTextFrame()
        {
            // Assigned inside the wait lambda so the element found on the successful poll is the
            // one handed to the switcher.
            var navFrame = default(IWebElement);
            WaitUntil(() =>
            {
                navFrame = richTextContainer.FindElementSafe(By.TagName("iframe"));
                return navFrame != null;
            });
            return new RichTextFrameSwitcher(_driver, navFrame);
        }

        private IDisposable SwitchToPasteDialogFrame()
        {
            return new PasteDialogFrameSwitcher(_driver);
        }

        private IDisposable SwitchToToolbarFrame()
        {
            return new ToolbarFrameSwitcher(_driver);
        }

        /// <summary>
        /// change text color to new value
        /// </summary>
        /// <param name="color">color name of the color you need to apply to to selected text</param>
        /// <returns>The UI RichText instance</returns>
        public RichTextControl SelectColor(string color)
        {
            // Hovering first brings the toolbar up, and the wait for the icon to be displayed
            // keeps the click from landing on a hidden element.
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__textcolor_icon")).Displayed);
            richTextContainer.FindElement(By.CssSelector(".cke_button__textcolor_icon")).Click();
            // The colour palette is opened in its own frame, so the swatch is searched for only
            // after switching into that frame.
            using (SwitchToToolbarFrame())
            {
                // The swatch is matched by its exact title, so color must match the palette's
                // title text, including case.
                var colorElem = _driver.FindElementSafe(By.CssSelector($".cke_colorbox[title='{color}']"));
                colorElem.Click();
            }

            return this;
        }

        /// <summary>
        /// change font family to new value
        /// </summary>
        /// <param name="fontFamily">Name of the font you need to apply to to selected text</param>
        /// <returns>The UI RichText instance</returns>
        public RichTextControl SelectFontFamily(string fontFamily)
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_combo__font .cke_combo_button")).Displayed);
            richTextContainer.FindElement(By.CssSelector(".cke_combo__font .cke_combo_button")).Click();
            using (SwitchToToolbarFrame())
            {
                // A substring title match is used, so a short name may match the first of several
                // fonts whose titles contain it.
                var fontFamilyElem = _driver.FindElementSafe(By.CssSelector("[title*='" + fontFamily + "']"));
                fontFamilyElem.Click();
            }
            return this;
        }

        /// <summary>
        /// This method is used to get the text value from rich text control
        /// </summary>
        public string GetValue()
        {
            using (SwitchToRichTextFrame())
            {
                var eloquaContentContainer = _driver.FindElementSafe(By.CssSelector("body"));
                // The editor can leave zero-width spaces (U+200B) in its body as caret
                // placeholders; they are stripped so callers can compare against the plain text
                // they typed.
                return eloquaContentContainer.GetAttribute("innerText").Replace("\u200B", "");
            }
        }

        /// <summary>
        /// This method is used to set the text value on rich text control
        /// </summary>
        public void SetValue(string value)
        {
            using (SwitchToRichTextFrame())
            {
                // Clear and SendKeys act on whatever element has focus inside the editor frame,
                // which is the editable body when the frame is entered.
                _driver.SwitchTo().ActiveElement().Clear();
                _driver.SwitchTo().ActiveElement().SendKeys(value);
            }
        }

        /// <summary>
        /// This method is used to append text to rich text control
        /// </summary>
        public RichTextControl AppendText(string value)
        {
            using (SwitchToRichTextFrame())
            {
                _driver.SwitchTo().ActiveElement().SendKeys(value);
            }
            return this;
        }

        /// <summary>
        /// This method is used to select  all text from rich text control
        /// </summary>
        public RichTextControl SelectAllText()
        {
            using (SwitchToRichTextFrame())
            {
                var action = new Actions(_driver);
                // The click puts focus in the editor body so that Ctrl+A selects the editor's
                // content rather than the page's.
                action.Click(_driver.SwitchTo().ActiveElement()).SendKeys(OpenQA.Selenium.Keys.Control + "a").Perform();
            }
            return this;
        }

        /// <summary>
        /// To double click on particular text from rich text control
        /// </summary>
        public RichTextControl SelectParticularText(string textValue)
        {
            IWebElement elem = null;
            using (SwitchToRichTextFrame())
            {
                // Matches the first element whose own text node contains textValue; the double
                // click then selects the word under the pointer, which for multi-word text may be
                // only part of it.
                elem = _driver.FindElementByXPath("//*[contains(text(),'" + textValue + "')]");
                Actions action = new Actions(_driver);
                action.MoveToElement(elem);
                action.DoubleClick(elem).Build().Perform();
            }
            return this;
        }

        /// <summary>
        /// This method is used to clear the text value on rich text control
        /// </summary>
        public void ClearText()
        {
            using (SwitchToRichTextFrame())
            {
                _driver.SwitchTo().ActiveElement().Clear();
            }
        }

        /// <summary>
        /// Hover on rich text editor
        /// </summary>
        public void Hover()
        {
            richTextContainer.Hover();
        }

        /// <summary>
        /// This method is used to bold selected text
        /// </summary>
        public RichTextControl MakeBold()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__bold")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__bold")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to italic selected text
        /// </summary>
        public RichTextControl MakeItalic()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__italic")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__italic")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to underline the selected text
        /// </summary>
        public RichTextControl PutUnderline()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__underline")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__underline")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to align the selected text to left side
        /// </summary>
        public RichTextControl AlignTextLeft()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyleft")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyleft")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to align the selected text to right side
        /// </summary>
        public RichTextControl AlignTextRight()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyright")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyright")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to align the selected text to center
        /// </summary>
        public RichTextControl AlignTextCenter()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifycenter")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifycenter")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to justify the selected text 
        /// </summary>
        public RichTextControl JustifyText()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyblock")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__justifyblock")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to undo the changes to rich text control
        /// </summary>
        public RichTextControl Undo()
        {
            Hover();
            // Undo, redo, cut, copy and paste buttons are searched across the whole page rather
            // than inside this container, so with several editors on a page the first match is
            // clicked.
            _driver.FindElementSafe(By.CssSelector(".cke_button__undo")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to redo the changes to rich text control
        /// </summary>
        public RichTextControl Redo()
        {
            Hover();
            _driver.FindElementSafe(By.CssSelector(".cke_button__redo")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to cut the selected text from rich text control
        /// </summary>
        public RichTextControl CutText()
        {
            Hover();
            _driver.FindElementSafe(By.CssSelector(".cke_button__cut")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to copy the selected text from rich text control
        /// </summary>
        public RichTextControl CopyText()
        {
            Hover();
            _driver.FindElementSafe(By.CssSelector(".cke_button__copy")).Click();
            return this;
        }

        /// <summary>
        /// This method is used to paste the copied text to rich text control
        /// </summary>
        public RichTextControl PasteText()
        {
            Hover();
            _driver.FindElementSafe(By.CssSelector(".cke_button__paste")).Click();
            // The paste dialog is created after the button click, so the wait must finish before
            // looking for it.
            WaitUntil(() => _driver.FindElementSafe(By.ClassName("cke_dialog")) != null);
            var pasteDialog = _driver.FindElementSafe(By.ClassName("cke_dialog"));
            // The clipboard is pasted with Ctrl+V into the dialog's own frame, and the OK button
            // is clicked only after leaving that frame, since it sits on the outer page.
            using (SwitchToPasteDialogFrame())
            {
                Actions action = new Actions(_driver);
                action.Click(_driver.SwitchTo().ActiveElement()).SendKeys(OpenQA.Selenium.Keys.LeftControl + "v").Build().Perform();
            }
            var okButton = _driver.FindElementSafe(By.CssSelector("a.cke_dialog_ui_button_ok"));

            okButton.Click();
            return this;
        }
        /// <summary>
        /// This method is used to add an image to rich text control
        /// </summary>  
        public RichTextControl AddImageByLink(string imageurl)
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__insertimage")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__insertimage")).Click();
            WaitUntil(() => _driver.FindElementSafe(By.ClassName("cke_dialog")) != null);
            var insertImageDialog = _driver.FindElementSafe(By.ClassName("cke_dialog"));
            // The dialog's URL tab is loaded lazily, so each of its parts is waited for before
            // use.
            WaitUntil(() => insertImageDialog.FindElementSafe(By.LinkText("URL")) != null);
            var imagePopupUrlTab = insertImageDialog.FindElementSafe(By.LinkText("URL"));
            imagePopupUrlTab.Click();
            WaitUntil(() => insertImageDialog.FindElementSafe(By.CssSelector("input.cke_dialog_ui_input_text")) != null);
            // The text input is looked up on the whole page after waiting for it in the dialog, so
            // the first matching input on the page receives the URL.
            var imageLink = _driver.FindElementSafe(By.CssSelector("input.cke_dialog_ui_input_text"));
            imageLink.SendKeys(imageurl);
            var okButton = _driver.FindElementSafe(By.CssSelector("a.cke_dialog_ui_button_ok"));
            okButton.Click();
            return this;
        }
        /// <summary>
        /// This method is used to show the hidden toolbars of rich text control
        /// </summary>
        public void ShowHiddenToolbar()
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__showhide")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__showhide")).Click();
        }
        /// <summary>
        /// This method is used to add a link to rich text control
        /// </summary> 
        public RichTextControl AddLink(string linkUrl, string linkName = null)
        {
            Hover();
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector(".cke_button__link")).Displayed);
            richTextContainer.FindElementSafe(By.CssSelector(".cke_button__link")).Click();
            WaitUntil(() => _driver.FindElementSafe(By.ClassName("cke_dialog")) != null);
            var addLinkDialog = _driver.FindElementSafe(By.ClassName("cke_dialog"));
            if (!string.IsNullOrEmpty(linkName))
            {
                // The first text input in the link dialog takes the display name; it is filled
                // only when a name is given.
                WaitUntil(() => addLinkDialog.FindElementSafe(By.CssSelector("input.cke_dialog_ui_input_text")).Displayed);
                var linkNameElement = addLinkDialog.FindElementSafe(By.CssSelector("input.cke_dialog_ui_input_text"));
                linkNameElement.SendKeys(linkName);
            }
            // The URL is typed into the dialog's last input element; this relies on the URL field
            // being last in the dialog's markup.
            var linkUrlElement = addLinkDialog.FindElements(By.TagName("input")).LastOrDefault();
            linkUrlElement.SendKeys(linkUrl);
            // The first dialog button on the page is taken as the confirm button.
            var okButton = _driver.FindElementSafe(By.CssSelector("span.cke_dialog_ui_button"));
            okButton.Click();
            return this;
        }
        /// <summary>
        /// This method is used to remove the link from rich text control
        /// </summary> 
        public RichTextControl RemoveLink()
        {
            Hover();
            var link = default(IWebElement);
            WaitUntil(() =>
            {
                // The unlink click is repeated on each poll because a single click may land before
                // the toolbar is ready; the loop ends only once no anchor remains inside a body
                // paragraph, or after five seconds.
                _driver.FindElementSafe(By.ClassName("cke_button__unlink"))?.Click();
                // The frame switch sits inside the poll so that every attempt looks inside the
                // editor document and then returns to the outer page, where the unlink button
                // lives.
                using (SwitchToRichTextFrame())
                {
                    link = _driver.FindElementSafe(By.CssSelector("body p a"));
                    return link == null;
                }
            }, TimeSpan.FromSeconds(5));
            // WaitUntil may simply time out, so the final state of link is asserted here to fail
            // the test when an anchor is still present.
            FrameworkUnitTestAssertion.AssertIsNull(link, "Error: Added link does not get removed after unlink it.");
            return this;
        }

        /// <summary>
        /// css is a single class name without the leading dot; it is prefixed here to build the
        /// selector.
        /// </summary>
        public void ClickOnToolbarItem(string css)
        {
            // The short two-second wait keeps the visible-toolbar check fast; a missing or hidden
            // button falls through to the hidden-toolbar path rather than failing here.
            WaitUntil(() => richTextContainer.FindElementSafe(By.CssSelector("." + css))?.Displayed ?? false, TimeSpan.FromSeconds(2));
            var isAvailable = richTextContainer.FindElementSafe(By.CssSelector("." + css))?.Displayed ?? false;
            if (isAvailable)
            {
                richTextContainer.FindElementSafe(By.CssSelector("." + css)).Click();
            }
            else
            {
                ShowHiddenToolbar();
                // After the hidden toolbar is expanded, the button is looked up on the whole page
                // by class name instead of inside the container.
                WaitUntil(() => _driver.FindElementSafe(By.ClassName(css ?? ""))?.Displayed ?? false);
                _driver.FindElementSafe(By.ClassName(css ?? "")).Click();
            }
        }

        /// <summary>
        /// imagePath must equal the src attribute exactly as stored in the editor's markup.
        /// </summary>
        public void AssertImage(string imagePath)
        {
            using (SwitchToRichTextFrame())
            {
                var link2 = _driver.FindElementSafe(By.XPath(".//*[@src='" + imagePath + "']"));
                FrameworkUnitTestAssertion.AssertNotNull(link2, "Error: '" + imagePath + "' image does not found on rich text display control.");
            }
        }

        /// <summary>
        /// linkUrl must equal the href attribute exactly as stored in the editor's markup.
        /// </summary>
        public void AssertLink(string linkUrl)
        {
            using (SwitchToRichTextFrame())
            {
                var link2 = _driver.FindElementSafe(By.XPath(".//*[@href='" + linkUrl + "']"));
                FrameworkUnitTestAssertion.AssertNotNull(link2, "Error: '" + linkUrl + " link does not found on the rich text display control.'");
            }
        }

        public bool HasBold(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                // The union matches either an element with exactly this text nested under strong,
                // or a strong whose own text is exactly textValue; the second branch searches the
                // whole document rather than relative to the current node.
                var boldObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::strong"
                + "| //strong[text()='" + textValue + "']"));
                return boldObj != null ? true : false;
            }
        }

        public bool HasUnderline(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                var underlineObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::u"
                + "| //u[text()='" + textValue + "']"));
                return underlineObj != null ? true : false;
            }
        }

        public bool HasItalic(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                var italicObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::em"
                    + "| //em[text()='" + textValue + "']"));
                return italicObj != null ? true : false;
            }
        }

        public void VerifyStyle(string textValue, string css, string expectedCssValue)
        {
            var assertMessage = css + " of rich text display does not matched.";
            using (SwitchToRichTextFrame())
            {
                // The style match is on the literal text "css:value" with no space after the
                // colon, so it only succeeds when the inline style is written in exactly that
                // form.
                var result = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p"
                    + "//*[contains(@style,'" + css + ":" + expectedCssValue + "')]")) != null ? true : false;
                FrameworkUnitTestAssertion.Assert(result, assertMessage);
            }
        }

        public bool HasTextAlignedLeft(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                // Left alignment is the editor's default, so a paragraph with no text-align style
                // is counted as left aligned.
                var alignedObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p[not(contains(@style,'text-align'))]"
                + "| //p[text()='" + textValue + "'][not(contains(@style,'text-align'))]"));
                return alignedObj != null ? true : false;
            }
        }
        public bool HasTextAlignedRight(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                // The expected style text includes a space after the colon, matching how the
                // editor writes text-align values.
                var alignedObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p[contains(@style,'text-align: right')]"
                + "| //p[text()='" + textValue + "'][contains(@style,'text-align: right')]"));
                return alignedObj != null ? true : false;
            }
        }
        public bool HasTextAlignedCenter(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                var alignedObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p[contains(@style,'text-align: center')]"
                + "| //p[text()='" + textValue + "'][contains(@style,'text-align: center')]"));
                return alignedObj != null ? true : false;
            }
        }
        public bool HasTextJustify(string textValue)
        {
            using (SwitchToRichTextFrame())
            {
                var alignedObj = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p[contains(@style,'text-align: justify')]"
                + "| //p[text()='" + textValue + "'][contains(@style,'text-align: justify')]"));
                return alignedObj != null ? true : false;
            }
        }
    }
}
