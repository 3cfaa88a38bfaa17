/*
 * Models the Change Assignment dialog, which is opened from a report grid's context menu. Open
 * right-clicks the named row in a GridView over the given report, picks the "Change Assignment"
 * action and constructs the dialog. The constructor finds the dialog by title, wraps its assignee
 * list and priority combo box, then blocks until the assignee combo box has focus, so later input
 * reaches it. ChangePriority and AssertPriority return the dialog for chaining, and ClickChange
 * submits it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ChangeAssignmentDialog : Dialog
    {
        public AssigneeListElement AssigneeList { get; set; }
        private ComboBoxPageElement SelectPriority { get; set; }

        public ChangeAssignmentDialog(BasePage page) : base(page, "Change Assignment", ".ui-dialog-content", canMaximize: true, canMinimize: true)
        {
            AssigneeList = new AssigneeListElement(page, ContainerElement);
            // FindElement is used rather than FindElementSafe, so a dialog without the priority
            // select fails construction at once.
            SelectPriority = new ComboBoxPageElement(page, ContainerElement.FindElement(OpenQA.Selenium.By.ClassName("dp-assignment-panel__select-priority")));
            WaitUntilAssigneeComboboxGotFocus();
        }

        public static ChangeAssignmentDialog Open(OpenQA.Selenium.Remote.RemoteWebDriver driver, BasePage page, string reportSelector, string assingnmentName)
        {
            var gridView = new GridView(new ReportViewer(page, reportSelector));
            gridView.ContextClickOnEntity(assingnmentName);
            new ContextMenu(driver).ClickOnAction("Change Assignment");
            return new ChangeAssignmentDialog(page);
        }

        public ChangeAssignmentDialog ChangePriority(string priority)
        {
            SelectPriority.SelectItem(priority);
            return this;
        }

        public ChangeAssignmentDialog AssertPriority(string priority)
        {
            // This compares the combo box's displayed text, so the priority must match the visible
            // caption exactly.
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertEqual(SelectPriority.Text, priority);
            return this;
        }

        public void ClickChange() => ContainerElement.FindElement(OpenQA.Selenium.By.Id("btnChange")).Click();

        private void WaitUntilAssigneeComboboxGotFocus()
        {
            WaitUntil(() => AssigneeList.AssigneeComboBoxHasFocus());
        }
    }
}
