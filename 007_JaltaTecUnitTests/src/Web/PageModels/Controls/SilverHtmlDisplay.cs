/*
 * Page model for an HTML display control that renders in one of three modes. SetDisplayMode must
 * be called first. It stores the mode and locates that mode's element: an anchor, an iframe, or
 * the inline-embed container. Later content checks branch on the stored mode. Inline checks enter
 * the iframe through a disposable frame switcher and search the frame document. InlineEmbed checks
 * search inside the container directly. For any other mode the checks keep their default results,
 * which leaves each assertion to fail or pass on those defaults.
 */
using System;
using System.Drawing;
using System.Linq;

using OpenQA.Selenium;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Initialize for default Dialog HTML Display mode.<br/>
    /// Use <b>SetDisplayMode()</b> method to applied different mode <b>(Default is HtmlDisplayMode.Dialog)</b>.<br/><br/>
    /// <b>Spport for three HTML Display mode.</b><br/>
    /// HtmlDisplayMode.Dialog: Default mode.<br/>
    /// HtmlDisplayMode.Inline: Inline mode.<br/>
    /// HtmlDisplayMode.InlineEmbed: Inline Embed mode.<br/>
    /// </summary>
    public class SilverHtmlDisplay : BaseDataControl
    {
        private IWebElement htmlDisplayElement;
        private HtmlDisplayMode htmlDisplayMode;
        protected SilverHtmlDisplay(BasePage page) : base(page)
        {
        }

        public SilverHtmlDisplay(BasePage page,string componentId) : base(page,componentId)
        {
        }

        /// <summary>
        /// Set the display mode for HTML Display.<br/>
        /// Initialize for default Dialog HTML Display mode.<br/>
        /// <b>Spport for three HTML Display mode.</b><br/>
        /// HtmlDisplayMode.Dialog: Default mode.<br/>
        /// HtmlDisplayMode.Inline: Inline mode.<br/>
        /// HtmlDisplayMode.InlineEmbed: Inline Embed mode.<br/>
        /// </summary>
        /// <param name="htmlDisplayMode"></param>
        /// <returns>itself</returns>
        public SilverHtmlDisplay SetDisplayMode(HtmlDisplayMode htmlDisplayMode)
        {
            this.htmlDisplayMode = htmlDisplayMode;
            // Dialog maps to the first anchor and Inline to the first iframe. InlineEmbed, or any
            // other value, maps to the element with the inline-embed class. The lookup may yield
            // null when that markup is absent.
            htmlDisplayElement = htmlDisplayMode switch
            {
                HtmlDisplayMode.Dialog => ControlLayoutElement.FindElementSafe(By.TagName("a")),
                HtmlDisplayMode.Inline => ControlLayoutElement.FindElementSafe(By.TagName("iframe")),
                _ => ControlLayoutElement.FindElementSafe(By.ClassName("display-html-inline-embed")),
            };
            return this;
        }

        public bool IsDialogMode()
        {
            // These mode checks read the element located by SetDisplayMode. They confirm that the
            // rendered markup matches the requested mode, so that call must come first.
            return htmlDisplayElement.TagName == "a";
        }

        public bool IsInlineMode()
        {
            return htmlDisplayElement.TagName == "iframe";
        }

        public bool IsInlineEmbedMode()
        {
            // Both the class and the div tag must match.
            return htmlDisplayElement.HasClass("display-html-inline-embed") && htmlDisplayElement.TagName == "div";
        }

        public void Click(TimeSpan? timeValue = null)
        {
            if (htmlDisplayElement != null)
            {
                // Waits until data-url is non-empty before clicking, so the click is not sent
                // before the control has its target. A null element makes the whole method a
                // no-op.
                WaitUntil(() => !String.IsNullOrEmpty(htmlDisplayElement.GetAttribute("data-url")), timeValue);
                
                htmlDisplayElement.Click();
            }
        }

        public Size GetWindowSize(Size expectedSize)
        {
            return _driver.Manage().Window.Size;
        }

        /// <summary>
        /// Verify display html absolute URL path.
        /// </summary>
        /// <param name="urlPath">Test absolute url path</param>
        /// <param name="assertMessage">Title of assertion</param>
        public void AssertAbsoluteUrl(string urlPath,string assertMessage)
        {
            // Waits for an exact src match with no explicit timeout, then asserts through
            // HasSource. The actual src is included in the failure text.
            WaitUntil(() => htmlDisplayElement.GetAttribute("src").Equals(urlPath));
            FrameworkUnitTestAssertion.Assert(htmlDisplayElement.HasSource(urlPath), "Fail: " + assertMessage + ". Expected url - '" + urlPath + "' and actual - '" + htmlDisplayElement.GetAttribute("src") + "'");
        }

        /// <summary>
        /// Verify display HTML Relative URL path
        /// </summary>
        /// <param name="urlPath">Test relative url path</param>
        /// <param name="assertMessage"></param>
        public void AssertRelativeUrl(string urlPath,string assertMessage, TimeSpan? timespan = null)
        {
            WaitUntil(() => htmlDisplayElement.GetAttribute("src").Contains(urlPath), timespan);
            var actualValue = htmlDisplayElement.GetAttribute("src");
            // The final check is a case-insensitive substring search, so a relative path matches
            // anywhere inside the absolute src.
            FrameworkUnitTestAssertion.Assert(actualValue.IndexOf(urlPath, StringComparison.OrdinalIgnoreCase) > -1, "Fail: " + assertMessage + ". Expected url - '" + urlPath + "' and actual - '" + actualValue + "'");
        }

        /// <summary>
        /// Verify 
        /// for Inline mode
        /// </summary>
        /// <param name="source"></param>
        /// <returns>boolean</returns>
        public bool HasCorrectImage(string source)
        {
            bool isImageSourcePresent = false;
            if (htmlDisplayMode == HtmlDisplayMode.Inline)
            {
                using (SwitchToInlineMode())
                {
                    // Inside the frame, the active element is the focused element, or the body
                    // when nothing has focus. The image is searched for in that subtree.
                    IWebElement currentFrame = _driver.SwitchTo().ActiveElement();
                    isImageSourcePresent = currentFrame.FindElementSafe(By.TagName("img")).HasSource(source);
                }
            }
            else if (htmlDisplayMode == HtmlDisplayMode.InlineEmbed)
            {
                isImageSourcePresent = htmlDisplayElement.FindElementSafe(By.TagName("img")).HasSource(source);
            }
            // Any mode other than Inline or InlineEmbed leaves the result false.
            return isImageSourcePresent;
        }

        public void AssertUntilTextMatch(string expectedValue, string errorMessage)
        {
            string extractedString = "";
            if (htmlDisplayMode == HtmlDisplayMode.Inline)
            {
                using (SwitchToInlineMode())
                {
                    // The XPath finds any element containing the expected text and waits at most
                    // two seconds. The assertion below still compares the whole active-element
                    // text. Example: expecting "Hello" with frame text "Hello world" passes the
                    // wait but fails the assertion.
                    WaitUntil(() => _driver.FindElementSafe(By.XPath("//*[contains(text(),'" + expectedValue + "')]")) != null, TimeSpan.FromSeconds(2));
                    IWebElement currentFrame = _driver.SwitchTo().ActiveElement();
                    extractedString = currentFrame.Text;
                }
            }
            else if (htmlDisplayMode == HtmlDisplayMode.InlineEmbed)
            {
                WaitUntil(() => 
                {
                    // Waits up to two seconds only for some text to appear, not for the expected
                    // text.
                    return !String.IsNullOrEmpty(htmlDisplayElement.Text);
                }, TimeSpan.FromSeconds(2));
                extractedString = htmlDisplayElement.Text;
            }
            // In other modes extractedString stays empty, so the assertion passes only for an
            // empty expected value.
            FrameworkUnitTestAssertion.Assert(extractedString == expectedValue, "Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + extractedString);
        }

        private IDisposable SwitchToInlineMode()
        {
            // Callers hold the returned switcher in a using block, which scopes their lookups to
            // the iframe found by SetDisplayMode.
            return new BaseFrameSwitcher(_driver, htmlDisplayElement);
        }

        public void VerifyRichTextDataStyle(string textValue, string css, string expectedCssValue)
        {
            string assertMessaage = css + " of html display does not matched.";
            bool isMatched = false;
            if (htmlDisplayMode == HtmlDisplayMode.Inline)
            {
                using (SwitchToInlineMode())
                {
                    // Finds an element whose text equals textValue, climbs to its enclosing p, and
                    // looks for a descendant whose style contains css:value with no space.
                    // Example: css "color" and value "red" match style "color:red" but not "color:
                    // red".
                    isMatched = _driver.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p//*[contains(@style,'" + css + ":" + expectedCssValue + "')]")) != null;
                }
            }
            else if (htmlDisplayMode == HtmlDisplayMode.InlineEmbed)
            {
                isMatched = htmlDisplayElement.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p//*[contains(@style,'" + css + ":" + expectedCssValue + "')]")) != null;
            }
            FrameworkUnitTestAssertion.Assert(isMatched, assertMessaage);
        }

        public void AssertLink(string linkUrl)
        {
            IWebElement linkControl = null;
            if (htmlDisplayMode == HtmlDisplayMode.Inline)
            {
                using (SwitchToInlineMode())
                {
                    // The href must equal linkUrl exactly, so a relative href does not match an
                    // absolute URL.
                    linkControl = _driver.FindElementSafe(By.XPath(".//*[@href='" + linkUrl + "']"));
                }
            }
            else if (htmlDisplayMode == HtmlDisplayMode.InlineEmbed)
            {
                linkControl = htmlDisplayElement.FindElementSafe(By.XPath(".//*[@href='" + linkUrl + "']"));
            }
            FrameworkUnitTestAssertion.AssertNotNull(linkControl, "Error: '" + linkUrl + " link does not found on the html display control.'");
        }

        public void AssertHtmlDisplayStyle(string css, string cssValue, string message)
        {
            AssertCssValue(htmlDisplayElement, css, cssValue, message);
        }
        public void AssertCssDocumentBorderStyle(string css, string cssValue, string message)
        {
            // Checks the ancestor that FindParent returns for the .MyHTMLDisplay selector instead
            // of the display element itself.
            AssertCssValue(htmlDisplayElement.FindParent(".MyHTMLDisplay"), css, cssValue, message);
        }
        public bool HasFontFamily(string value)
        {
            return HasFontFamily(htmlDisplayElement, value);
        }
        /// <summary>
        /// This method ignores content in the tag <script></script>.
        /// </summary>
        /// <returns></returns>
        public int GetSpaceCount()
        {
            // Looks up the inline-embed element afresh instead of using htmlDisplayElement, so it
            // does not depend on SetDisplayMode. Example: the text "a b\nc" counts 2.
            var body = ControlLayoutElement.FindElementSafe(By.ClassName("display-html-inline-embed")).Text;
            return body.Count<char>(c => Char.IsWhiteSpace(c));
        }

        public void Tabout()
        {
            // Sends Tab through the driver keyboard to whatever currently has focus.
            _driver.Keyboard.SendKeys(Keys.Tab);
        }

        public override bool IsActive()
        {
            // Uses the element located by SetDisplayMode rather than the layout element.
            return IsElementActive(htmlDisplayElement);
        }
    }
}
