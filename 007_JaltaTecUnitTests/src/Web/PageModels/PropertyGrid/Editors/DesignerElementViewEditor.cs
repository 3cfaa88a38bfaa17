/*
 * Checks which entity a designer element preview in a property grid shows. Initialize finds the
 * .designerItem container once, and the assertion polls its entityid attribute against the
 * expected id.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DesignerElementViewEditor : BaseEditor
    {
        private IWebElement container;
        private IWebElement overlay;
        
        public DesignerElementViewEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            
        }

        public override void Initialize()
        {
            container = FindElementByCss(FieldContainer, ".designerItem");
            overlay = FindElementByCss(FieldContainer, ".FolderItemOverlay");
        }
        /// <summary>
        /// Assert correct entity preview updated in designer element view editor
        /// </summary>
        /// <param name="entityId">expected entity id</param>
        /// <param name="failMesssage">fail message</param>
        /// <param name="timeout">wait timeout</param>
        public void AssertCorrectEntityPreviewDisplayed(string entityId, string failMesssage, int timeout = 5)
        {
            bool result = false;
            // Polls for up to timeout seconds, 5 by default; result keeps the last comparison, so
            // it is false if the id never matched.
            WaitUntil(() =>
            {
                return result = this.container.GetAttribute("entityid") == entityId;
            }, TimeSpan.FromSeconds(timeout));
            // The attribute is read again here, so the message shows the id at the time of the
            // failure.
            FrameworkUnitTestAssertion.Assert(result, failMesssage + ", expected entity id as '" + entityId + "' but getting '" + this.container.GetAttribute("entityid") + "'."); ;
        }
    }
}
