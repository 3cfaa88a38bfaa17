/*
 * Models the end-form start-flow button. It only locates the clickable element, so clicking and
 * other actions come from BaseActionControl.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.End_Form_Controls
{
    public class SilverStartFlowButton : BaseActionControl
    {
        public SilverStartFlowButton(BasePage page, string componentId) : base(page, componentId)
        {
            // Looks for the start-flow button nested inside the silver wrapper within this
            // control's layout element.
            ActionableElement = FindElementByCss(ControlLayoutElement, ".silver-start-flow-btn .startflowbutton", true);
        }
    }
}
