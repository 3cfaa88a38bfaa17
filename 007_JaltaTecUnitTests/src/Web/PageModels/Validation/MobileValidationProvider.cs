/*
 * Validation checks for the mobile form layout. Border and background assertions,
 * HasFatalValidations, HasValidations and WaitUntilAllValidationsGone inspect the control's own
 * element. Message texts come from a page-wide validation box instead: GetValidationContainer
 * expands it by clicking its header, and GetValidationTexts collects its items by class,
 * vi-bl-error for fatal, vi-bl-warn for warning and vi-bl-valid for valid. The message checks
 * prefix the control name and compare whole texts, and HasValidationWithMessage collapses the box
 * again afterwards. The tooltip and refresh members throw NotSupportedException.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Utils;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Validation
{
    public class MobileValidationProvider : IValidationProvider
    {
        /// <summary>
        /// The control's layout element from ValidationParameters; every class and colour check
        /// except the message-text lookups starts from it.
        /// </summary>
        private IWebElement ControlLayoutElement;
        private RemoteWebDriver driver;
        private BasePage page;

        public MobileValidationProvider(ValidationParameters parameters)
        {
            ControlLayoutElement = parameters.ValidationContainer;
            page = parameters.Page;
            driver = parameters.Driver;
        }

        public bool IsStale() => ControlLayoutElement.IsStale();

        public void AssertBackgroundAndBorderColor(ValidationOutline outline, string borderColor, string backgroundColor)
        {
            // Uses the control element itself when it carries the class, otherwise its descendant
            // with that class.
            var elementContainsValidationBorder = this.ControlLayoutElement.HasClass("validation-issues-container") ? ControlLayoutElement : this.ControlLayoutElement.FindElementSafe(By.ClassName("validation-issues-container"));
            var borderTopColor = CssHelper.GetCssValue(driver, elementContainsValidationBorder, "border-top-color");
            var borderLeftColor = CssHelper.GetCssValue(driver, elementContainsValidationBorder, "border-left-color");
            var borderRightColor = CssHelper.GetCssValue(driver, elementContainsValidationBorder, "border-right-color");
            // For TopOnly and Off all four sides must be borderColor. For any other outline only
            // the bottom must be, while top, left and right must match one another and differ from
            // borderColor. For example, a red bottom with the other three sides grey passes, and
            // all four red fails.
            if (outline == ValidationOutline.TopOnly || outline == ValidationOutline.Off)
            {
                page.AssertCssValue(elementContainsValidationBorder, "border-bottom-color", borderColor, $"For the validation outline type '{outline}' border bottom color does not matched");
                page.AssertCssValue(elementContainsValidationBorder, "border-top-color", borderColor, $"For the validation outline type '{outline}' border top color does not matched");
                page.AssertCssValue(elementContainsValidationBorder, "border-right-color", borderColor, $"For the validation outline type '{outline}' border right color does not matched");
                page.AssertCssValue(elementContainsValidationBorder, "border-left-color", borderColor, $"For the validation outline type '{outline}' border left color does not matched");
            }
            else
            {
                bool result = borderTopColor == borderLeftColor && borderLeftColor == borderRightColor;
                page.AssertCssValue(elementContainsValidationBorder, "border-bottom-color", borderColor, $"Border bottom color does not matched");
                FrameworkUnitTestAssertion.Assert(result, $"Fail: Border Top,Right,Left color should be same");
                FrameworkUnitTestAssertion.Assert(borderTopColor != borderColor, $"Fail: Value get matched, border-bottom-color should not be same");
            }


            // Checked for every outline type.
            page.AssertCssValue(elementContainsValidationBorder, "background-color", backgroundColor, $"For the validation outline type '{outline}' background color does not matched");
        }

        public void AssertCustomValidation(ValidationOutline outline, ValidationDisplay display, string borderColor, string backgroundColor)
        {
            // The display argument does not affect the check.
            AssertBackgroundAndBorderColor(outline, borderColor, backgroundColor);
        }

        public void AssertToolTip(ValidationDisplay display)
        {
            throw new NotSupportedException();
        }

        public string[] GetAllFatalValidations(TimeSpan? timeout = null) => this.GetValidationTexts("vi-bl-error");

        public string[] GetAllIssues(TimeSpan? timeout = null)
        {
            var issues = new List<string>();
            // Fatal texts come first, then warnings; GetAllWarningValidations waits for a warning
            // to appear before reading, so a form with none spends that wait.
            issues.AddRange(GetAllFatalValidations(timeout));
            issues.AddRange(GetAllWarningValidations(timeout));
            return issues.ToArray();
        }

        public string[] GetAllValidMessages(TimeSpan? timeout = null) => this.GetValidationTexts("vi-bl-valid", timeout);

        public string[] GetAllWarningValidations(TimeSpan? timeout = null)
        {
            page.WaitUntil(() => GetValidationTexts("vi-bl-warn", timeout).Length != 0, TimeSpan.FromSeconds(5));
            return GetValidationTexts("vi-bl-warn", timeout);
        }

        public IWebElement GetValidationHolder()
        {
            var validationDiv = ControlLayoutElement.FindElementSafe(By.ClassName("validation-Holder"));
            // Without a validation-Holder descendant, the control element stands in for the
            // holder.
            if (validationDiv == null)
            {
                validationDiv = this.ControlLayoutElement;
            }
            return validationDiv;
        }

        /// <summary>
        /// Searched across the whole page, not under the control, and looked up again on every
        /// access, so it follows re-rendering.
        /// </summary>
        private IWebElement ValidationBox { get => driver.FindElementSafe(By.ClassName("validation-box")); }
        private IWebElement ValidationHeader { get => ValidationBox.FindElementSafe(By.ClassName("vb-title-heading")); }
        private bool IsValidationBoxExpanded()
        {
            return ValidationBox.FindElementSafe(By.ClassName("vb-expanded")) != null;
        }

        public IWebElement GetValidationContainer(TimeSpan? timeSpan = null)
        {
            if (ValidationBox == null)
                throw new Exception("Fail: Validation box is not present on form.");

            // Repeats the wait, click and wait until the expanded marker is seen, so a click that
            // does not take effect is retried.
            while (!IsValidationBoxExpanded())
            {
                page.WaitUntil(() => ValidationBox.Displayed, TimeSpan.FromSeconds(5));
                ValidationHeader.Click();
                page.WaitUntil(() => IsValidationBoxExpanded(), TimeSpan.FromSeconds(5));
            }

            // Items may render after expansion, so the list is waited for and then looked up again
            // for the return value.
            page.WaitUntil(() => ValidationBox.FindElementSafe(By.ClassName("vb-items")) != null, TimeSpan.FromSeconds(5));

            return ValidationBox.FindElementSafe(By.ClassName("vb-items"));
        }
        public string GetValidationToolTipId()
        {
            throw new NotSupportedException();
        }

        public string[] GetValidationTexts(string className, TimeSpan? timeout = null)
        {
            // Each call expands the box through GetValidationContainer before searching it.
            IWebElement validationContainer = GetValidationContainer();
            // Waits up to 5 seconds for a first match, then returns the text of every element with
            // that class inside the list.
            page.WaitUntil(() => validationContainer.FindElementSafe(By.ClassName(className)) != null, TimeSpan.FromSeconds(5));
            return validationContainer.FindElementsSafe(By.ClassName(className)).Select(i => i.Text).ToArray();
        }

        public bool HasFatalValidations()
        {
            bool result = false;
            // Looks at the control element's own classes, not the validation box; result holds the
            // last poll's outcome.
            page.WaitUntil(() => result = ControlLayoutElement.HasClass("vi-bl-error"), TimeSpan.FromSeconds(5));
            return result;
        }

        public bool HasRequiredValidation(string dataName, string controlName = null)
        {
            // Combined with the prefix in HasValidationWithMessage, dataName "Email" and
            // controlName "txtEmail" give "txtEmail: 'Email' must be specified". With a null
            // controlName the text becomes ": 'Email' must be specified", since concatenating null
            // adds nothing.
            string validationMessage = "'" + dataName + "' must be specified";
            return HasValidationWithMessage(validationMessage, null, controlName);
        }

        public bool HasValidations()
        {
            bool result = false;
            page.WaitUntil(() => result = ControlLayoutElement.HasClass("validation-issues"), TimeSpan.FromSeconds(5));
            return result;
        }

        public bool HasValidationWithMessage(string validationMessage, TimeSpan? timeout = null, string controlName = null)
        {
            // The whole text of an issue must equal this string; Contains here tests array
            // membership, not a substring.
            validationMessage = controlName + ": " + validationMessage;
            bool result = false;
            page.WaitUntil(() => result = this.GetAllIssues(timeout).Contains(validationMessage), null);
            // Clicks the header to collapse the box that GetAllIssues expanded.
            if (IsValidationBoxExpanded())
                ValidationHeader.Click();
            return result;
        }

        public bool HasValidMessage(string validMessage, TimeSpan? timeout = null, string controlName = null)
        {
            validMessage = controlName + ": " + validMessage;
            bool result = false;
            // Unlike HasValidationWithMessage, this leaves the box as GetAllValidMessages left it.
            page.WaitUntil(() => result = this.GetAllValidMessages(timeout).Contains(validMessage), null);
            return result;
        }

        public bool HasWarningValidations(TimeSpan? timeout = null)
        {
            bool result = false;
            page.WaitUntil(() => result = this.GetAllWarningValidations(timeout).Length != 0, TimeSpan.FromSeconds(5));
            return result;
        }

        public void RefereshValidationHolder()
        {
            throw new NotSupportedException();
        }

        public bool WaitUntilAllValidationsGone()
        {
            bool result = false;
            page.WaitUntil(() =>
            {
                // Searches descendants of the control element for error or warning markers; the
                // result turns true only once neither is found within 10 seconds.
                IWebElement fatalValidationBorder = ControlLayoutElement.FindElementSafe(By.ClassName("vi-bl-error"));
                IWebElement warningValidationBorder = ControlLayoutElement.FindElementSafe(By.ClassName("vi-bl-warn"));
                return result = (fatalValidationBorder == null && warningValidationBorder == null);
            }, TimeSpan.FromSeconds(10));
            return result;
        }
    }
}
