using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.Utils;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Utilities = TorveNor.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Validation
{

    public class ValidationProvider : IValidationProvider
    {
        private IWebElement ControlLayoutElement;
        private RemoteWebDriver driver;
        private BasePage page;

        public ValidationProvider(ValidationParameters parameters)
        {
            ControlLayoutElement = parameters.ValidationContainer;
            this.page = parameters.Page;
            this.driver = parameters.Driver;
        }

        /// <summary>
        /// Determines if the element is currently stale or not
        /// </summary>
        /// <returns>True if this element is stale.</returns>
        public bool IsStale()
        {
            return ControlLayoutElement.IsStale();
        }

        //that method used check background-color and boder color of valiation outline and control validation.
        public void AssertBackgroundAndBorderColor(ValidationOutline outline, string borderColor, string backgroundColor)
        {
            // The layout element can itself be the issues container. Otherwise the container is
            // searched for beneath it, and the CSS reads that follow assume the search found an
            // element.
            IWebElement issueElement = ControlLayoutElement.HasClass("validation-issues-container") ? ControlLayoutElement : ControlLayoutElement.FindElementSafe(By.ClassName("validation-issues-container"));


            var originalBorderCssColor = CssHelper.GetCssValue(driver, issueElement, "border-top-color");

            var borderLeftColor = CssHelper.GetCssValue(driver, issueElement, "border-left-color");
            var borderRightColor = CssHelper.GetCssValue(driver, issueElement, "border-right-color");
            // Dashed and Off outlines colour all four sides the same, so each side is checked
            // against borderColor on its own.
            if (outline == ValidationOutline.Dashed || outline == ValidationOutline.Off)
            {
                page.AssertCssValue(issueElement, "border-bottom-color", borderColor, string.Format("For the validation outline type '{0}' border bottom color does not matched", outline));
                page.AssertCssValue(issueElement, "border-top-color", borderColor, string.Format("For the validation outline type '{0}' border top color does not matched", outline));
                page.AssertCssValue(issueElement, "border-right-color", borderColor, string.Format("For the validation outline type '{0}' border right color does not matched", outline));
                page.AssertCssValue(issueElement, "border-left-color", borderColor, string.Format("For the validation outline type '{0}' border left color does not matched", outline));
            }
            else
            {
                // Solid outline style: the top, left and right borders must share one colour, and
                // only the bottom border carries the expected colour. The next assertion therefore
                // requires the top colour to differ from borderColor.
                var isBorderColorSame = originalBorderCssColor == borderLeftColor && borderLeftColor == borderRightColor;
                page.AssertCssValue(issueElement, "border-bottom-color", borderColor, "Border bottom color does not matched");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(isBorderColorSame, "Fail: Border Top,Right,Left color should be same");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert((originalBorderCssColor != borderColor), "Fail: Value get matched, border-bottom-color should not be same");
            }
            page.AssertCssValue(issueElement, "background-color", backgroundColor, string.Format("For the validation outline type '{0}' background color does not matched", outline));
        }

        /// <summary>
        /// Asserts custom validation text and around the Validation text container
        /// Custom validations are kept the same on single-entry and databrowser excepts a couple of different CSS classes. To avoid
        /// code duplication, this assert is cross-controls.
        /// </summary>
        /// <param name="outline"></param>
        /// <param name="backgroundColor">Gets or Sets the HexColor of background color.</param>
        /// <param name="display">To assert text display area, set display type.</param>
        /// <param name="borderColor">Gets or Sets the border HexColor. To assert border color, set the hex color type.</param>
        public void AssertCustomValidation(ValidationOutline outline, ValidationDisplay display, string borderColor, string backgroundColor)
        {
            // The colour checks and the tooltip checks run inside the staling guard, so they are
            // performed as one unit against the current element.
            page.DoSafeFromStaling(delegate
            {
                this.AssertBackgroundAndBorderColor(outline, borderColor, backgroundColor);
                AssertToolTip(display);
            });
        }

        //that method used to check tooltip and text should displayed as expected for each validation type.
        public void AssertToolTip(ValidationDisplay display)  // display = Text/Icon
        {
            IWebElement element = GetValidationContainer(TimeSpan.FromSeconds(2));

            IWebElement toolTip = element.FindElementSafe(By.CssSelector(".ui-tooltip .vi-tt-content"));


            if (display == ValidationDisplay.Icon)
            {
                // Icon mode expects the tooltip text area to collapse: the computed width minus
                // the left padding must be exactly 0. For example, "16px" width with "16px" left
                // padding gives 0 and passes. Each value is parsed as a whole number, so a
                // fractional pixel value such as "15.5px" makes int.Parse throw rather than fail
                // the assertion.
                int width = int.Parse(toolTip.GetCssValue("width").Replace("px", ""));
                int paddingLeft = int.Parse(toolTip.GetCssValue("padding-left").Replace("px", ""));

                int tooltiptextwidth = width - paddingLeft;
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(tooltiptextwidth == 0, "fail: expected tooltiptextwidth is : 0, but actual width is:" + tooltiptextwidth);

                // in case of display icon, the background-image after style should be present
                string backgroundImage = toolTip.GetPseudoElementStyle("backgroundImage", "after");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(backgroundImage) && backgroundImage != "none",
                                string.Format("Fail : Icon style at global level does not applied. Image Background value should not be 'none' and actual is '{0}'.", backgroundImage));
            }
            else if (display == ValidationDisplay.Text)
            {   // in case of display text , the icon should be present like display & background-image 'none' 
                // Text mode needs the ::after icon switched off in two ways, both display and
                // background-image set to 'none'. A null or empty style value also fails.
                string display_value = toolTip.GetPseudoElementStyle("display", "after");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(display_value) && display_value.Equals("none"),
                                string.Format("Fail : Icon style at global level does not applied. Image display value should be 'none' and actual is '{0}'.", display_value));

                string backgroundImage = toolTip.GetPseudoElementStyle("backgroundImage", "after");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(backgroundImage) && backgroundImage.Equals("none"),
                                string.Format("Fail : Icon style at global level does not applied. Image Background value should be 'none' and actual is '{0}'.", backgroundImage));

            }
            else if (display == ValidationDisplay.IconAndText)
            {
                // IconAndText checks the tooltip's own display, not the ::after pseudo element,
                // because in this mode both the text and the icon must be visible.
                string display_value = toolTip.GetCssValue("display");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(display_value != "none", "fail: expected tooltiptextdisplay is not equal to : none, but actual tooltiptextdisplay is:" + display_value);

                // in case of display icon, the background-image after style should be present
                string backgroundImage = toolTip.GetPseudoElementStyle("backgroundImage", "after");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(backgroundImage) && backgroundImage != "none",
                                string.Format("Fail : Icon style at global level does not applied. Image Background value should not be 'none' and actual is '{0}'.", backgroundImage));
            }
        }

        /// <summary>
        /// Return all fatal validations messages. Throws exception if control has no fatal validations.
        /// </summary>
        /// <returns></returns>
        public string[] GetAllFatalValidations(TimeSpan? timeout = null)
        {
            timeout ??= TimeSpan.FromSeconds(10);
            return this.GetValidationTexts("vi-bl-error", timeout);
        }

        /// <summary>
        /// Returns all issues: fatal & warnings. Throws exception if control has no issues.
        /// </summary>
        /// <returns></returns>
        public string[] GetAllIssues(TimeSpan? timeout = null)
        {
            // The same timeout is applied separately to the fatal lookup and the warning lookup,
            // so the total wait can be up to twice its value. Fatal messages come first in the
            // result.
            timeout ??= TimeSpan.FromSeconds(10);
            System.Collections.Generic.List<string> messages = new List<string>();
            messages.AddRange(this.GetAllFatalValidations(timeout));
            messages.AddRange(this.GetAllWarningValidations(timeout));
            return messages.ToArray();
        }

        /// <summary>
        /// Return all valid messages. Throws exception if control has no valid messages.
        /// </summary>
        /// <returns></returns>
        public string[] GetAllValidMessages(TimeSpan? timeout = null)
        {
            // Valid messages get a longer default wait (20 s) than errors and warnings (10 s).
            timeout ??= TimeSpan.FromSeconds(20);
            return this.GetValidationTexts("vi-bl-valid", timeout);
        }

        /// <summary>
        /// Return all warning validations messages. Throws exception if control has no warnings.
        /// </summary>
        /// <returns></returns>
        public string[] GetAllWarningValidations(TimeSpan? timeout = null)
        {
            timeout ??= TimeSpan.FromSeconds(10);
            return this.GetValidationTexts("vi-bl-warn", timeout);
        }

        /// <summary>
        /// Locator for the element that, when hovered over, displays the tooltip for this validation column
        /// </summary>
        /// <returns></returns>
        public IWebElement GetValidationHolder()
        {
            IWebElement holder = ControlLayoutElement.FindElementSafe(By.ClassName("validation-Holder"));
            if (holder == null)
            {
                // in some cases the ControlLayoutElement is directly the ValidationHolder
                holder = ControlLayoutElement;
            }
            return holder;
        }

        /// <summary>
        /// Get Validation ToolTip jquery ui popup from validation display element <see cref="GetValidationToolTipId()"/>.
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns>Returns Validation tool tip jquery ui popup element.</returns>
        public IWebElement GetValidationContainer(TimeSpan? timeout)
        {
            IWebElement toolTip = null;
            // Each attempt reads the tooltip id again, because it is only set after the hover. A
            // stale element counts as "not yet" rather than an error. If the wait ends early,
            // toolTip can hold an element that is not displayed, or null.
            page.WaitUntil(() =>
            {
                var tooltipids = GetValidationToolTipId();
                if (!string.IsNullOrEmpty(tooltipids))
                {
                    try
                    {
                        toolTip = driver.FindElementSafe(By.Id(tooltipids));

                        return toolTip != null && toolTip.Displayed;
                    }
                    catch (StaleElementReferenceException)
                    {
                        return false;
                    }
                }
                return false;
            }, timeout);

            return toolTip;
        }

        /// <summary>
        /// Locate All Validations Tool tip aria-describedby value from Validation Holder.
        /// </summary>
        /// <returns>Validation id aria-describedby string value else, null.</returns>
        public virtual string GetValidationToolTipId()
        {
            var action = new OpenQA.Selenium.Interactions.Actions(driver);
            // Moving the pointer to the body first closes any tooltip still open from an earlier
            // hover. The move back to the holder then opens a fresh one and sets its
            // aria-describedby.
            action.MoveToElement(driver.FindElement(OpenQA.Selenium.By.TagName("body"))).Build().Perform();
            // hover elsewhere, then reset location to halt animations

            // Call this method before accessing the validation-Holder element e.g. "msgsExist" to avoid stale element exception.
            RefereshValidationHolder();

            action.MoveToElement(GetValidationHolder()).Build().Perform();
            // The holder is looked up again here instead of reusing the element from the hover.
            var tooltipDescribedById = GetValidationHolder().GetAttribute("aria-describedby");
            // check control container element, if tooltipDescribedById is not found in validation holder.
            if (string.IsNullOrEmpty(tooltipDescribedById))
            {
                if (ControlLayoutElement.HasClass("validation-issues"))
                    tooltipDescribedById = ControlLayoutElement.GetAttribute("aria-describedby");
                else
                    tooltipDescribedById = ControlLayoutElement.FindElementSafe(By.ClassName("validation-issues"))?.GetAttribute("aria-describedby");
            }
            return tooltipDescribedById;
        }

        public string[] GetValidationTexts(string className, TimeSpan? timeout)
        {
            IWebElement toolTip = null;
            List<string> tooltipText = new List<string>();
            // The outer wait and the inner GetValidationContainer call are both given the same
            // timeout, so the worst case is about the timeout squared in polls. Texts gathered
            // before a stale exception stay in the list, so a retry can add them a second time.
            page.WaitUntil(() =>
            {
                try
                {
                    toolTip = GetValidationContainer(timeout);
                    if (toolTip != null)
                    {
                        ReadOnlyCollection<IWebElement> elements = toolTip.FindElements(By.ClassName(className));
                        foreach (IWebElement element in elements)
                        {
                            tooltipText.Add(element.Text);
                        }
                    }
                }
                catch (StaleElementReferenceException)
                {
                    return false;
                }
                // An empty tooltip still counts as success. In that case an empty array is
                // returned, not an exception.
                return toolTip != null;
            }, timeout);
            return tooltipText.ToArray();
        }

        /// <summary>
        /// Checks for fatal validations that will need to be fixed before control's data can be saved.
        /// </summary>
        /// <returns></returns>
        public bool HasFatalValidations()
        {
            bool result = false;

            // Only the layout element's own class is checked, not its children. The result is
            // false if the class does not appear within 10 s.
            page.WaitUntil(() => result = ControlLayoutElement.HasClass("vi-bl-error"), TimeSpan.FromSeconds(10));
            return result;
        }

        /// <summary>
        /// Checks for validation message indicating a required value must be specified for a data, optionally followed by trailing text.
        /// </summary>
        /// <param name="dataName">Required data name which specifies dependent data</param>
        /// <param name="controlName">Required control name on which the validation is applied</param>
        /// <returns>TRUE if required validation message existed on requested control</returns>
        public bool HasRequiredValidation(string dataName, string controlName = null)
        {
            // The built message is "'<dataName>' must be specified" with nothing after it.
            // HasValidationWithMessage requires an exact match, so trailing text would not match.
            // controlName is not used.
            string message = "'" + dataName + "' must be specified";

            return this.HasValidationWithMessage(message);
        }

        /// <summary>
        /// Check for any validation issue fatal or warning for current control
        /// </summary>
        /// <returns></returns>
        public bool HasValidations()
        {
            return ControlLayoutElement.HasClass("validation-issues");
        }

        /// <summary>
        /// Verifies if the message is displayed in the validation holder for this control.
        /// </summary>
        /// <param name="validationMessage">The validation message to look for.</param>
        /// <param name="timeout">Time to wait while the validation checks current validations's issues</param>
        /// <param name="controlName">Unused, but serves as the validations file.</param>
        /// <returns></returns>
        public bool HasValidationWithMessage(string validationMessage, TimeSpan? timeout = null, string controlName = null)
        {
            if (string.IsNullOrWhiteSpace(validationMessage))
                throw new ArgumentNullException("validationMessage");

            bool result = false;
            // The outer 10 s wait repeats GetAllIssues, which has its own wait, and the message
            // must equal one issue text exactly.
            page.WaitUntil(() => result = this.GetAllIssues(timeout).Contains(validationMessage), TimeSpan.FromSeconds(10));
            return result;
        }

        /// <summary>
        /// Verifies if the exact validation message is displayed in the validation holder for this control.
        /// </summary>
        /// <param name="validMessage">Validition message(exact) to be look in a validation</param>
        /// <param name="timeout">Time to wait while the validation checks current validations's valid message.</param>
        /// <param name="controlName">Unused, but serves as the validations file.</param>
        /// <returns></returns>
        public bool HasValidMessage(string validMessage, TimeSpan? timeout = null, string controlName = null)
        {
            if (string.IsNullOrWhiteSpace(validMessage))
                throw new ArgumentNullException("validMessage");

            // The timeout argument is not passed on, so the 20 s default always applies here.
            return GetAllValidMessages().Any(t => t == validMessage);
        }

        /// <summary>
        /// Checks for warning validations that may need to be fixed to avoid any raised warnings when saving this control.
        /// </summary>
        /// <returns></returns>
        public virtual bool HasWarningValidations(TimeSpan? timeout = null)
        {
            return GetAllWarningValidations(timeout).Length > 0;
        }

        /// <summary>
        /// Refreshes the ValidationHolder in case it does not exist or failed to detecte it.
        /// </summary>
        public void RefereshValidationHolder()
        {
            try
            {
                // Reading Text is only a way to touch the element, so a stale holder shows up
                // here. After a stale error the holder is found again, though the new reference is
                // not kept.
                string textStr = GetValidationHolder().Text;
            }
            catch (StaleElementReferenceException)
            {
                GetValidationHolder();
            }
        }

        /// <summary>
        /// Waits for all tooltips to disappear. Useful if performing several validations on one element which can linger pages for other elements.
        /// </summary>
        /// <returns></returns>
        public bool WaitUntilAllValidationsGone()
        {
            bool hasValidation = true;
            // A zero timeout means each poll reads the tooltip once without waiting for it. The
            // method returns true once no issue texts remain, or false after 5 s.
            page.WaitUntil(() => hasValidation = GetAllIssues(TimeSpan.FromSeconds(0)).Length == 0, TimeSpan.FromSeconds(5));
            return hasValidation;
        }
    }

    public class ValidationParameters
    {
        public IWebElement ValidationContainer { get; set; }

        public RemoteWebDriver Driver { get; set; }

        public BasePage Page { get; set; }
    }
}
