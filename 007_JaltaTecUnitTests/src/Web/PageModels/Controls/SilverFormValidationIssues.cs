/*
 * Page model for a form validation summary. Issues are found by CSS class under the layout
 * element: div.vi-tt-content for every issue, div.vi-bl-error for fatal ones and div.vi-bl-warn
 * for warnings. Each getter searches the page again on every access. Count checks can first wait
 * for the expected count and then count again, message checks compare texts in order, and the
 * Is...Gone methods poll until no matching element remains. Style and font checks target the
 * div.validation-control holder found once in the constructor, and the alignment checks read the
 * first td in the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverFormValidationIssues : BaseDataControl
    {
        /// <summary>
        /// Located once in the public constructor; the page-only constructor leaves it unset.
        /// </summary>
        private IWebElement validationHolder;
        public SilverFormValidationIssues(BasePage page) : base(page)
        {
        }

        public SilverFormValidationIssues(BasePage page , string componentId) : base(page, componentId)
        {
            validationHolder = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, "div.validation-control");
        }

        /// <summary>
        /// These are properties, but each read runs a new search, so two reads can differ while the
        /// page updates.
        /// </summary>
        public IWebElement[] GetAllErrors => FindElementsByCss(ControlLayoutElement, "div.vi-tt-content").ToArray();

        public IWebElement[] GetFatalErrors => FindElementsByCss(ControlLayoutElement, "div.vi-bl-error").ToArray();

        public IWebElement[] GetWarningErrors => FindElementsByCss(ControlLayoutElement, "div.vi-bl-warn").ToArray();

        public bool VerifyAllValidationsCount(int expectedCount, TimeSpan? timeOut = null)
        {
            // With a timeout, the wait runs first and the count is taken again afterwards, so the
            // result reflects the page after waiting. With no timeout it is a single immediate
            // check. Example: expecting 2 while 3 issues show gives false.
            if (timeOut != null) WaitUntil(() => GetAllErrors.Length == expectedCount, timeOut);
            return (GetAllErrors.Length == expectedCount);
        }

        public bool VerifyFatalValidationCount(int expectedCount, TimeSpan? timeOut = null)
        {
            if (timeOut != null) WaitUntil(() => GetFatalErrors.Length == expectedCount, timeOut);
            return (GetFatalErrors.Length == expectedCount);
        }

        public bool VerifyFatalValidationMessage(params string[] expectedMessage)
        {
            List<string> messages = new List<string>();
            // Texts must match in count and order: fatal errors "A","B" checked against ("B","A")
            // return false.
            foreach (IWebElement item in GetFatalErrors) messages.Add(item?.Text);
            return messages.SequenceEqual(expectedMessage);
        }

        public bool VerifyWarningValidationCount(int expectedCount, TimeSpan? timeOut = null)
        {
            if (timeOut != null) WaitUntil(() => GetWarningErrors.Length == expectedCount, timeOut);
            return (GetWarningErrors.Length == expectedCount);
        }

        public bool VerifyWarningValidationMessage(params string[] expectedMessage)
        {
            List<string> messages = new List<string>();
            foreach (IWebElement item in GetWarningErrors) messages.Add(item?.Text);
            return messages.SequenceEqual(expectedMessage);
        }

        public bool IsAllValidationGone(TimeSpan? timeOut = null)
        {
            bool val = false;
            // Each poll records whether the element is absent, so the returned value is the
            // outcome of the last poll.
            WaitUntil(() => val = ControlLayoutElement.FindElementSafe(By.CssSelector("div.vi-tt-content")) == null, timeOut);
            return val;
        }

        public bool IsFatalValidationGone(TimeSpan? timeOut = null)
        {
            var val = false;
            WaitUntil(() => val = ControlLayoutElement.FindElementSafe(By.CssSelector("div.vi-bl-error")) == null, timeOut);
            return val;
        }

        public bool IsWarningValidationGone(TimeSpan? timeOut = null)
        {
            var val = false;
            WaitUntil(() => val = ControlLayoutElement.FindElementSafe(By.CssSelector("div.vi-bl-warn")) == null, timeOut);
            return val;
        }

        /// <summary>
        /// Assertion method for testing different type/sub-type of Silver FormValidation
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(validationHolder, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(validationHolder, value);
        }

        /// <summary>
        /// Assertion method for testing Vertical-Alignment alignment of Silver FormValidation
        /// </summary>
        /// <param name="expectedAlignmentValue"></param>
        public void AssertVerticalAlignmentStyle(string expectedAlignmentValue, string message)
        {
            // FindElement throws if the layout contains no td. Only the first cell is checked.
            AssertCssValue(ControlLayoutElement.FindElement(By.TagName("td")), "vertical-align", expectedAlignmentValue, message);
        }
        /// <summary>
        /// Assertion method for testing Alignment of Silver FormValidation
        /// </summary>
        /// <param name="expectedAlignmentValue"></param>
        /// <param name="assertionMessage"></param>
        public void AssertAlignmentStyle(string expectedAlignmentValue, string assertionMessage)
        {
            {
                // Compares the raw align attribute with exact, case-sensitive equality, so
                // "Center" does not match "center".
                string attributeValue = ControlLayoutElement.FindElement(By.TagName("td")).GetAttribute("align");
                FrameworkUnitTestAssertion.Assert(attributeValue == expectedAlignmentValue,
                    $"{assertionMessage}. Expected: '{expectedAlignmentValue}' but Getting: '{attributeValue}'");
            }
        }
    }
}
