/*
 * Abstract base for controls drawn inside a JS component container. The container is found under
 * ControlLayoutElement with JsComponentSelctor, and the inner element inside it with the
 * subclass's Selector. JSControl caches that inner element and looks it up again when it is null
 * or stale, and focus, the active check and the CSS checks all act on it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Base class for form controls rendered inside a JS based component.
    /// </summary>
    public abstract class JSBasedComponent : BaseControl
    {
        public abstract By Selector { get; }

        public virtual string JsComponentSelctor => ".js-based-component";
        private IWebElement jsControl = null;
        public JSBasedComponent(BasePage page, string componentId) : base(page, componentId)
        {
        }

        private IWebElement JsComponent
        {
            get { return FindElementByCss(ControlLayoutElement, JsComponentSelctor); }
        }
        
        protected IWebElement JSControl
        {
            get
            {
                // A stale cached element, such as one replaced by a re-render, is looked up again
                // instead of being used.
                if (jsControl == null || jsControl.IsStale())
                {
                    jsControl = JsComponent.FindElementSafe(Selector);
                }
                return jsControl;
            }
        }

        public void SetFocus()
        {
            JSControl.Focus();
        }

        public override bool IsActive()
        {
            // Active means the browser's currently focused element is this control's inner
            // element.
            return _driver.SwitchTo().ActiveElement().Equals(JSControl);
        }

        public void AssertStyle(string css, string cssValue, string message)
        {
            AssertCssValue(JSControl, css, cssValue, message);
        }

        public bool HasFontFamily(string cssValue)
        {
            return HasFontFamily(JSControl, cssValue);
        }
    }
}
