/*
 * Models the flow input data dialog for UI tests. The constructor finds the run and cancel buttons
 * once, by id prefix inside a jQuery UI dialog, and later clicks use those stored elements.
 * PropertyGrid wraps the dialog's container so tests can edit its fields through BasePropertyGrid.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid
{
  public class FlowInputDialog : Dialog
    {
        private BasePage page;
        private IWebElement cancelButton;
        private IWebElement runButton;

        public FlowInputDialog(BasePage page) : base(page, "Flow Input Data", ".propertyWindow") 
        {
            this.page = page;
            
            // Buttons are matched by id prefix with [id^=...], so a suffix added to the id still
            // matches.
            runButton = FindElementByCss(".ui-dialog [id^='FlowInputDataDialogRunButton']");
            
            cancelButton = FindElementByCss(".ui-dialog [id^='FlowInputDataDialogCancelButton']");
        }

        public void ClickRunButton()
        {
            runButton.Click();
        }

        public void ClickCancelButton()
        {
            cancelButton.Click();
        }

        public BasePropertyGrid PropertyGrid
        {
            // A new grid wrapper is built on each access, scoped to this dialog's container
            // element.
            get => new BasePropertyGrid(page, this.ContainerElement);
        }       
    } 
}
