/*
 * Adds data-bound behaviour to BaseControl and defines a text input control on top of it.
 * BaseDataControl carries the DataName used for required-field validation. BaseTextInputControl
 * finds its input through CssSelector inside the layout element, caches it in txtBox and finds it
 * again when it goes stale. It routes text, focus, style and Tab operations to that input instead
 * of the layout element.
 */
using System;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public abstract class BaseDataControl : BaseControl
    {
        public string DataName { get; set; }

        protected BaseDataControl(BasePage page) : base(page)
        {
            
        }

        protected BaseDataControl(BasePage page, string componentId) : base(page, componentId)
        {
            
        }

        /// <summary>
        /// Passes DataName with no control name to the validation provider; nothing here assigns
        /// DataName, so callers set it first.
        /// </summary>
        public bool HasRequiredValidation()
        {
            return base.HasRequiredValidation(DataName, null);
        }

        /// <summary>
        /// Polls for up to three seconds for the layout element to carry
        /// hide-value-of-disabled-control; it checks only the class, not what value is shown.
        /// </summary>
        public bool IsValueHiddenWhenControlIsDisabled()
        {
            bool isValueHidden = false;
            WaitUntil(() => {
                isValueHidden = ControlLayoutElement.HasClass("hide-value-of-disabled-control");
                return isValueHidden;
            } ,TimeSpan.FromSeconds(3));
            return isValueHidden;
        }
    }

    public class BaseTextInputControl : BaseDataControl
    {
        protected IWebElement txtBox;

        public BaseTextInputControl(BasePage page) : base(page)
        {

        }

        public BaseTextInputControl(BasePage page, string componentId) : base(page, componentId)
        {

        }

        /// <summary>
        /// Must be overridden: the base getter throws NotImplementedException, and TxtBox reads it
        /// every time the input is looked up.
        /// </summary>
        public virtual string CssSelector {
            get 
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The lookup is scoped to the layout element, so an input matching the same selector in
        /// another control is not picked.
        /// </summary>
        public IWebElement TxtBox
        {
            get
            {
                // re-find txtbox in case the old one becomes stale
                if (txtBox == null || txtBox.IsStale())
                {
                    txtBox = WaitableDriver.GetElementByCssSelector(this.ControlLayoutElement, CssSelector);
                }
                return txtBox;
            }
        }
        /// <summary>
        /// Reads the value attribute, which holds what was typed. Setting clears the input and then
        /// types, so setting "abc" over "xyz" leaves "abc", whereas AppendText would give "xyzabc".
        /// </summary>
        public string Text
        {
            get
            {
                return this.TxtBox.GetAttribute("value");
            }
            set
            {
                this.TxtBox.Clear();
                this.TxtBox.SendKeys(value);
            }
        }

        /// <summary>
        /// Checks the input rather than the layout element; the TxtBox getter runs inside each
        /// poll, so a stale input is found again before it is tested.
        /// </summary>
        public override bool IsLoaded 
        {
            get 
            {
                bool isLoaded = false;
                WaitUntil(() => {
                    IWebElement txtBoxElement = this.TxtBox;
                    isLoaded = txtBoxElement != null && !txtBoxElement.IsStale() && txtBoxElement.Displayed;
                    return isLoaded;
                }, TimeSpan.FromSeconds(10));
                return isLoaded;
            }
        }

        public BaseTextInputControl AppendText(string text)
        {
            TxtBox.SendKeys(text);
            return this;
        }

        public override void Tabout()
        {
            TxtBox.SendKeys(Keys.Tab);
        }

        public override bool IsActive()
        {
            return IsElementActive(TxtBox);
        }

        public override bool IsActiveWithWait(TimeSpan? timeout = null) 
        {
            WaitUntil(() => IsElementActive(TxtBox), timeout);
            return IsElementActive(TxtBox);
        }

        /// <summary>
        /// DoSafeFromStaling wraps the whole wait and check; result keeps the last comparison made
        /// inside the wait, and the failure message reads Text once more.
        /// </summary>
        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            DoSafeFromStaling(() => {
                bool result = false;
                WaitUntil(() => result = this.Text == expectedValue, wait);
                if (!result)
                    throw new TorveNor.Utilities.FrameworkUnitTests.FrameworkAssertion("Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + this.Text);
            });
        }

        public void AssertTextInputStyle(string css, string cssValue, string message)
        {
            AssertCssValue(TxtBox, css, cssValue, message);
        }
        public string GetTextInputCSSValue(string selector)
        {
            return TxtBox.GetCssValue(selector);
        }

        public string GetTextInputAttribute(string selector)
        {
            return TxtBox.GetAttribute(selector);
        }

        public string Watermark
        {
            get { return this.TxtBox.GetAttribute("placeholder"); }
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(TxtBox, value);
        }

        /// <summary>
        /// Returns this typed as BaseTextInputControl, so calls such as AppendText can follow
        /// directly.
        /// </summary>
        public virtual BaseTextInputControl SetFocus()
        {
            TxtBox.Focus();
            return this;
        }

        /// <summary>
        /// True only when the readonly attribute reads exactly "true".
        /// </summary>
        public virtual bool IsReadOnly => TxtBox.GetAttribute("readonly") == "true";
    }
}
