/*
 * Page model for a user-defined control whose child components are looked up by their original
 * component id, which is mapped to the rendered id before the base lookup runs.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.UserControls
{
    public class UserDefined : BaseDataControl
    {
        BasePage page;

        public UserDefined(BasePage page) : base(page)
        {
        }

        public UserDefined(BasePage page, String componentId) : base(page, componentId)
        {
            this.page = page;
        }

        public override T GetComponentByID<T>(string originalComponentId)
        {
            // The first element whose originalcomponentid attribute equals the argument supplies
            // the real id; FindElement throws when there is none.
            IWebElement original = ControlLayoutElement.FindElement(By.CssSelector("[originalcomponentid='" + originalComponentId + "']"));
            string id = original.GetAttribute("id");
            return base.GetComponentByID<T>(id);
        }

        public bool IsReadOnly()
        {
            return ControlLayoutElement.FindElementSafe(By.ClassName("isReadOnly")) != null;
        }

    }
}
