/*
 * Models a page control that is one clickable element, found inside the control's
 * SilverPartLayoutElement by a CSS selector picked from ButtonType. Text, HasImage, Click and
 * AssertCssStyle each call ActionControl again, so the element is looked up anew on every call and
 * is never held between calls. Derived classes change what gets found by overriding the selector
 * properties. ButtonType must be set before these calls; until then the Button default applies and
 * the "input" selector is used.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    /// <summary>
    /// ActionControl maps each member to one selector property. SecondaryActionButton has no case
    /// of its own and is reached through the default branch.
    /// </summary>
    public enum ButtonType
    {
        Button = 0,
        Link = 1,
        PrimaryActionButton = 2,
        SecondaryActionButton = 3,
        Image = 4
    }
    public abstract class BasePageActionControl : BasePageControl
    {
        /// <summary>
        /// Each selector is relative CSS matched under SilverPartLayoutElement; overriding one
        /// changes the lookup for that button type only.
        /// </summary>
        protected virtual string ButtonTypeCssSelector { get => "input"; }

        protected virtual string LinkTypeCssSelector { get => "a"; }

        protected virtual string ImageTypeCssSelector { get => "img"; }

        protected virtual string PrimaryActionTypeCssSelector { get => ".RunSetPrimaryButton"; }

        protected virtual string SecondaryActionTypeCssSelector { get => ".RunSetSecondaryButton"; }


        public ButtonType ButtonType { get; set; } = ButtonType.Button;

        protected BasePageActionControl(BasePage page, string componentId) : base(page, componentId)
        {
        }

        /// <summary>
        /// Any value without its own case falls to default, so SecondaryActionButton, and equally a
        /// cast value such as (ButtonType)7, uses SecondaryActionTypeCssSelector.
        /// </summary>
        protected IWebElement ActionControl()
        {
            switch (this.ButtonType)
            {
                case ButtonType.Button:
                    return this.FindElementByCss(this.SilverPartLayoutElement, this.ButtonTypeCssSelector);
                case ButtonType.Image:
                    return this.FindElementByCss(this.SilverPartLayoutElement, this.ImageTypeCssSelector);
                case ButtonType.Link:
                    return this.FindElementByCss(this.SilverPartLayoutElement, this.LinkTypeCssSelector);
                case ButtonType.PrimaryActionButton:
                    return this.FindElementByCss(this.SilverPartLayoutElement, this.PrimaryActionTypeCssSelector);
                default:
                    return this.FindElementByCss(this.SilverPartLayoutElement, this.SecondaryActionTypeCssSelector);
            }

        }

        public virtual string Text
        {
            get
            {
                // A Link reports its trimmed inner text. Every other type reports the
                // "value" attribute, untrimmed.
                return this.ButtonType == ButtonType.Link ? this.ActionControl().Text.Trim() : this.ActionControl().GetAttribute("value");
            }
        }

        public bool HasImage(string source)
        {
            return this.ActionControl().HasSource(source);
        }

        /// <summary>
        /// Clicks through the SafeClick extension on the freshly resolved element, not through
        /// IWebElement.Click directly.
        /// </summary>
        public void Click()
        {
            this.ActionControl().SafeClick();
        }

        /// <summary>
        /// Style checks run against whatever element ActionControl resolves for the current
        /// ButtonType.
        /// </summary>
        public override void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(ActionControl(), css, cssValue, message);
        }
    }
}
