/*
 * Page model for a "previous" action button that reads the error dialog message and checks that
 * the control renders a real button element.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverPreviousButton : BaseActionControl
    {
        public IWebElement layoutElement;

        protected SilverPreviousButton(BasePage page) : base(page)
        {
        }
        public SilverPreviousButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The safe lookup lets a layout without a button still construct.
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
        public string GetErrorMessage()
        {
            ErrorDialog errorDialog = GetErrorDialog();
            return errorDialog.GetErrorMessage();
        }
        
        /// <summary>
        /// True only when a button tag exists, relying on the safe lookup yielding null when none
        /// is found; the lookup runs again on every call.
        /// </summary>
        public bool IsSemantic()
        {
            return GetButton() != null;
        }
        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
    }
}
