/*
 * Button form of a JS component: Selector targets the button tag inside the container, Text
 * returns its visible text and Click clicks it.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// JS based component rendered as a button.
    /// </summary>
    public class JSBasedFormActionComponent : JSBasedComponent
    {
        public override By Selector => By.TagName("button");
        public JSBasedFormActionComponent(BasePage page, string componentId) : base(page, componentId)
        {
        }
        public string Text
        {
            get { return JSControl.Text; }
        }

        public void Click()
        {
            JSControl.Click();
        }
    }
}
