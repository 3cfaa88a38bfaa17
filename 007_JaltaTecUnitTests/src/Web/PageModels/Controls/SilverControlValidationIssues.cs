/*
 * Page model for a validation-issues control that reads its fatal and warning messages, waits for
 * either to disappear and checks styling. Style checks reuse the holder element resolved once by
 * the componentId constructor, while the alignment checks look up the first td in the layout on
 * each call.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverControlValidationIssues : BaseDataControl
    {
        /// <summary>
        /// Set only by the componentId constructor; with the page-only constructor it stays null
        /// and is passed on as is.
        /// </summary>
        IWebElement validationHolder;

        public SilverControlValidationIssues( BasePage page ) : base( page )
        {
        }

        public SilverControlValidationIssues( BasePage page, string componentId ) : base( page, componentId )
        {
            validationHolder = WaitableDriver.GetElementByCssSelector( ControlLayoutElement, "div.validation-control" );
        }

        /// <summary>
        /// The null-conditional yields null rather than throwing when the lookup returns no
        /// element.
        /// </summary>
        public string GetFatalErrorMessage
            => WaitableDriver.GetElementByCssSelector( ControlLayoutElement, "div.vi-bl-error" )?.Text;

        public string GetWarningErrorMessage
            => WaitableDriver.GetElementByCssSelector( ControlLayoutElement, "div.vi-bl-warn" )?.Text;

        public bool IsFatalValidationGone(TimeSpan? timeOut = null)
        {
            // val keeps the outcome of the last poll, so the method reports whether the error
            // element was absent at the final check rather than relying on what WaitUntil returns.
            bool val = false;
            WaitUntil(() => val = ControlLayoutElement.FindElementSafe(By.CssSelector("div.vi-bl-error")) == null, timeOut);
            return val;
        }

        public bool IsWarningValidationGone( TimeSpan? timeOut = null )
        {
            bool val = false;
            WaitUntil( () => val = ControlLayoutElement.FindElementSafe( By.CssSelector( "div.vi-bl-warn" ) ) == null, timeOut );
            return val;
        }

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(validationHolder, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(validationHolder, value);
        }

        public void AssertVerticalAlignmentStyle(string expectedAlignmentValue, string message)
        {
            IWebElement td = ControlLayoutElement.FindElement(By.TagName("td"));
            AssertCssValue(td, "vertical-align", expectedAlignmentValue, message);
        }

        public void AssertAlignmentStyle(string expectedAlignmentValue, string assertionMessage)
        {
            var td = ControlLayoutElement.FindElement(By.TagName("td"));
            string alignmentValue = td.GetAttribute("align");
            // Case-insensitive substring match: expected "center" passes for an align value of
            // "Center".
            FrameworkUnitTestAssertion.Assert(alignmentValue.IndexOf(expectedAlignmentValue, StringComparison.OrdinalIgnoreCase) != -1,
                assertionMessage + ". Expected: '" + expectedAlignmentValue + "' but Getting: '" + alignmentValue + "'");
        }
    }
}
