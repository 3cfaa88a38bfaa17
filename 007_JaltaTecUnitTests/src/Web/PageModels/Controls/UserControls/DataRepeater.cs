/*
 * Page models for a repeater control and its add and remove buttons. DataRepeater only supplies
 * 'itemHolder' to AbstractUserControl as its item-holder class. Each button, in its two-argument
 * constructor, locates its input by class, makes it the actionable element, and reports the
 * input's value attribute as its text.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.UserControls
{
    public class DataRepeater : AbstractUserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; the one-argument constructor leaves it null.
        /// </summary>
        BasePage page;

        public DataRepeater(BasePage page) : base(page)
        {
        }

        public DataRepeater(BasePage page, String componentId) : base(page, componentId)
        {
            this.page = page;
        }

        public override String ItemHolderClass => "itemHolder";
    }

    public class DataRepeaterAddButton : BaseActionControl
    {
        protected DataRepeaterAddButton(BasePage page) : base(page)
        {
        }
        public DataRepeaterAddButton(BasePage page, string componentId) : base(page, componentId)
        {
            // Only this constructor sets ActionableElement, and FindElement throws when the
            // control has no input.dataRepeaterAddButton.
            ActionableElement = ControlLayoutElement.FindElement(By.CssSelector("input.dataRepeaterAddButton"));
        }

        public override string Text
        {
            get
            {
                return ActionableElement.GetAttribute("value");
            }
        }
        /// <summary>
        /// True when any input element is under the control's layout element, not only the add
        /// button itself.
        /// </summary>
        public bool IsSemantic()
        {
            return GetButton() != null;
        }

        IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }

    public class DataRepeaterRemoveButton : BaseActionControl
    {
        protected DataRepeaterRemoveButton(BasePage page) : base(page)
        {
        }
        public DataRepeaterRemoveButton(BasePage page, string componentId) : base(page, componentId)
        {
            // As with the add button, FindElement throws when the control has no
            // input.dataRepeaterRemoveButton.
            ActionableElement = ControlLayoutElement.FindElement(By.CssSelector("input.dataRepeaterRemoveButton"));
        }

        public override string Text
        {
            get
            {
                return ActionableElement.GetAttribute("value");
            }
        }
        public bool IsSemantic()
        {
            return GetButton() != null;
        }

        IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }
}
