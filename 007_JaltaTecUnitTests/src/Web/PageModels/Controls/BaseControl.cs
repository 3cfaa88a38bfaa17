/*
 * Abstract base for page-object controls located by a data-component-id attribute. The layout
 * element is found through the owning BasePage, cached, and found again when it goes stale; most
 * state checks read it. Validation queries are delegated to an IValidationProvider that is created
 * on first use from the layout element, the driver and this control, and rebuilt when it reports
 * stale. Members ending in WithWait poll with WaitUntil, then read the state once more and return
 * that value.
 */
using System;
using System.Drawing;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using OpenQA.Selenium;
using ValidationParameters = JaltaTec.UnitTests.Web.PageModels.Validation.ValidationParameters;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public abstract class BaseControl : BaseSubPage
    {
        /// <summary>
        /// Holds the page passed to the constructor; it is used to find the layout element and to
        /// read Portal.
        /// </summary>
        private BasePage basePage;
        private IWebElement _controlLayoutElement;

        /// <summary>
        /// Holds the value matched against data-component-id. The two-argument constructor sets it;
        /// otherwise a subclass can assign it, because it is protected.
        /// </summary>
        protected string componentId;

        private IValidationProvider validation = null;
        
        public string Name { get; set; }

        /// <summary>
        /// On portal "M" a fixed constant is returned without touching the page. Otherwise the
        /// layout element is hovered and its title attribute is polled for up to five seconds. The
        /// last value read is returned and stays empty if no title appears.
        /// </summary>
        public virtual string HelpMessage 
        {
            get 
            {
                if (basePage.Portal == "M")
                    return WebTestConstants.HelpMessage;

                string message = string.Empty;

                WaitUntil(() => {
                    message = ControlLayoutElement.Hover().GetAttribute("title");
                    return !string.IsNullOrEmpty(message);
                }
                , TimeSpan.FromSeconds(5));
                
                return message;
            }
        }

        /// <summary>
        /// The selector is rebuilt from componentId on each lookup, so componentId "btnSave" gives
        /// [data-component-id='btnSave'].
        /// </summary>
        protected IWebElement ControlLayoutElement
        {
            get
            {
                // re-find the control layout element in case it becomes stale
                if (_controlLayoutElement == null || _controlLayoutElement.IsStale())
                {
                    _controlLayoutElement = basePage.GetElementByCss($"[data-component-id='{componentId}']");
                }

                return _controlLayoutElement;
            }

        }

        public string ComponentId
        {
            get
            {
                return componentId;
            }
        }

        /// <summary>
        /// Detects a fixed substring in the layout text; any other wording of an unsupported notice
        /// counts as supported.
        /// </summary>
        public bool IsSupportedOnMobile()
        {
            return !ControlLayoutElement.Text.Contains("is not supported in mobile.");
        }

        protected BaseControl(BasePage page) : base(page)
        {
            basePage = page;
        }

        protected BaseControl(BasePage page, string componentId) : this(page)
        {
            this.componentId = componentId;
        }

        /// <summary>
        /// Builds a new parameter object on each call, pointing at the layout element as currently
        /// cached or found again.
        /// </summary>
        public ValidationParameters InitializeValidationParam() {
            return new ValidationParameters() {
                    ValidationContainer = this.ControlLayoutElement, 
                    Driver = this._driver,
                    Page = this
                };
        }
        /// <summary>
        /// Creates the provider lazily and replaces it whenever IsStale reports true; a provider
        /// assigned through the setter is also replaced once it reports stale.
        /// </summary>
        public IValidationProvider Validation 
        {
            get 
            {
                if(validation == null || validation.IsStale())
                    validation = new ValidationProvider(InitializeValidationParam());
                return validation;
            }
            set 
            {
                validation = value;
            }
        }

        /// <summary>
        /// The base versions of IsActive and IsActiveWithWait report false; subclasses with a
        /// focusable element override both.
        /// </summary>
        public virtual bool IsActive()
        {
            return false;
        }

        public virtual bool IsActiveWithWait(TimeSpan? timeout = null) 
        {
            return false;
        }

        /// <summary>
        /// A control counts as disabled when a ControlOverlay element exists inside its layout
        /// element.
        /// </summary>
        public virtual bool IsDisabled()
        {
            return ControlLayoutElement.FindElementSafe(By.ClassName("ControlOverlay")) != null;
        }

        public virtual bool IsVisible()
        {
            return ControlLayoutElement.Displayed;
        }

        /// <summary>
        /// Polls until the overlay is gone, then checks once more, so the returned value is the
        /// state after the wait.
        /// </summary>
        public bool IsEnabledWithWait(TimeSpan? timeout = null) 
        {
            WaitUntil(() => !IsDisabled(), timeout);
            return !IsDisabled();
        }

        public bool IsDisabledWithWait(TimeSpan? timeout = null) 
        {
            WaitUntil(() => IsDisabled(), timeout);
            return IsDisabled();
        }

        public bool IsVisibleWithWait(TimeSpan? timeout = null) 
        {
            WaitUntil(() => IsVisible(), timeout);
            return IsVisible();
        }

        public bool IsHiddenWithWait(TimeSpan? timeout = null) 
        {
            WaitUntil(() => !IsVisible(), timeout);
            return !IsVisible();
        }

        /// <summary>
        /// Size and the offsets come from the layout element; the offsets are the computed CSS top
        /// and left strings, such as "12px".
        /// </summary>
        public virtual Size Size => ControlLayoutElement.Size;

        public string TopOffset => ControlLayoutElement.GetCssValue("top");

        public string LeftOffset => ControlLayoutElement.GetCssValue("left");

        public virtual bool HasValidations()
        {
            return this.Validation.HasValidations();
        }
        
        /// <summary>
        /// Polls for up to five seconds for the validations to clear; the assignment inside the
        /// lambda keeps the last poll result, which is returned.
        /// </summary>
        public virtual bool HasNoValidations() {
            bool result = false;
            WaitUntil(() => {
                return result = !this.Validation.HasValidations();
            }
            , TimeSpan.FromSeconds(5));

            return result;
        }

        public virtual bool HasFatalValidations()
        {
            return this.Validation.HasFatalValidations();
        }

        public virtual bool HasWarningValidations(TimeSpan? timeout = null)
        {
            return this.Validation.HasWarningValidations(timeout);
        }

        public bool HasValidationWithMessage(string validationMessage, TimeSpan? timeout = null, string controlName = null)
        {
            return this.Validation.HasValidationWithMessage(validationMessage, timeout, controlName);
        }

        public virtual string[] GetAllFatalValidations(TimeSpan? timeout = null)
        {
            return this.Validation.GetAllFatalValidations(timeout);
        }

        public virtual string[] GetAllWarningValidations(TimeSpan? timeout = null)
        {
            return this.Validation.GetAllWarningValidations(timeout);
        }
        
        public virtual string[] GetAllValidMessages(TimeSpan? timeout = null) 
        {
            return this.Validation.GetAllValidMessages(timeout);
        }

        public bool HasValidMessage(string validMessage, TimeSpan? timeout = null, string controlName = null) {
            return this.Validation.HasValidMessage(validMessage, timeout , controlName);
        }

        public string[] GetAllIssues(TimeSpan? timeout = null)
        {
            return this.Validation.GetAllIssues(timeout);
        }

        public virtual IWebElement GetValidationHolder()
        {
            return this.Validation.GetValidationHolder();
        }

        public virtual bool HasRequiredValidation(string dataName, string controlName = null)
        {
            return this.Validation.HasRequiredValidation(dataName, controlName);
        }

        private IWebElement GetValidationContainer(TimeSpan? timeout)
        {
            return this.Validation.GetValidationContainer(timeout);
        }

        protected virtual string GetValidationToolTipId()
        {
            return this.Validation.GetValidationToolTipId();
        }

        private void RefereshValidationHolder()
        {
            this.Validation.RefereshValidationHolder();
        }

        private string[] GetValidationToolTipTexts(string className, TimeSpan? timeout)
        {
            return this.Validation.GetValidationTexts(className, timeout);
        }

        public virtual bool WaitUntilAllValidationsGone()
        {
            return this.Validation.WaitUntilAllValidationsGone();
        }

        public void AssertCustomValidation(ValidationOutline outline, ValidationDisplay display, string borderColor, string backgroundColor)
        {
            this.Validation.AssertCustomValidation(outline, display, borderColor, backgroundColor);
        }

        private void AssertBackgroundAndBorderColor(ValidationOutline outline, string borderColor, string backgroundColor)
        {
            this.Validation.AssertBackgroundAndBorderColor(outline, borderColor, backgroundColor);
        }

        private void AssertToolTip(ValidationDisplay display)
        {
           this.Validation.AssertToolTip(display);
        }

        /// <summary>
        /// Sends Tab to the layout element; BaseActionControl and BaseTextInputControl override
        /// this to send it to their own input element.
        /// </summary>
        public virtual void Tabout()
        {
            ControlLayoutElement.SendKeys(Keys.Tab);
        }
            
        /// <summary>
        /// use for url matching on portal flows
        /// </summary>
        /// <param name="actualURL"></param>
        /// <param name="expectedURL"></param>
        public bool IsURLMatched(string actualURL, string expectedURL)
        {
            // Uses a plain substring test on the two given strings, so actual "/portal/home?id=3"
            // and expected "/portal/home" give true.
            bool isMatched = false;
            WaitUntil(() => isMatched = actualURL.Contains(expectedURL));
            return isMatched;
        }

        /// <summary>
        /// Polls for up to three seconds for a designerControl element inside the layout element to
        /// carry the edges class.
        /// </summary>
        public bool HasEdges()
        {
            bool hasEdges = false;
            WaitUntil(() => {
                hasEdges = this.ControlLayoutElement.FindElementSafe(By.ClassName("designerControl")).HasClass("edges");
                return hasEdges;
            } , TimeSpan.FromSeconds(3));
            return hasEdges;
        }

        /// <summary>
        /// Polls for up to ten seconds for the layout element to be found, current and displayed;
        /// each poll goes through the getter that looks the element up again.
        /// </summary>
        public virtual bool IsLoaded 
        {
            get 
            {
                bool isLoaded = false;
                WaitUntil(() => {
                    isLoaded = ControlLayoutElement != null && !ControlLayoutElement.IsStale() 
                        && ControlLayoutElement.Displayed;
                    return isLoaded;
                }, TimeSpan.FromSeconds(10));
                return isLoaded;
            }
        }
    }
}
