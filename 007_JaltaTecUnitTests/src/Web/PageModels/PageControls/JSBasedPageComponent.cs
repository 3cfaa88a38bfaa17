/*
 * A page-level form data component whose JS part is found by any element with an id containing
 * "jsBasedComp_".
 */
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    public class JSBasedPageComponent : JSBasedFormDataComponent
    {
        public JSBasedPageComponent(BasePage page, string componentId) : base(page, componentId)
        {
        }
        public override string JsComponentSelctor { get => "[id*='jsBasedComp_']"; }
    }
}
