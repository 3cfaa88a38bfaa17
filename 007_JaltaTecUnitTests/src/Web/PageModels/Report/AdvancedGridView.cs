/*
 * Models the expanded grid layout of one report component, found by its data-component-id
 * attribute, and reuses the GridView base behaviour. It overrides how a visible column name
 * becomes the key that the grid's DOM uses. Display names become "name_SPLITTER_index" keys, and
 * both action-icon and header-cell lookups are built on that key. The filter dialog lookup fails
 * loudly when the dialog is either absent or hidden.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    public class AdvancedGridView : Views.GridView
    {
        /// <summary>
        /// The ReportViewer is scoped to the expanded-grid layout inside the component with the
        /// given id, so every lookup in the view stays within that component.
        /// </summary>
        public AdvancedGridView(BasePage page, string componentId)
            : base(new ReportViewer(page, $"[data-component-id='{componentId}'] .rvsp-expanded-grid-layout"), "gridView")
        {
        }

        public override bool IsViewLoaded()
        {
            bool isLoaded = false;
            // isLoaded is reassigned on every evaluation of the condition, so the method returns
            // the last evaluated result instead of querying the page again.
            WaitUntil(() => (isLoaded = (ReportView.Displayed && ReportView.FindElementSafe(By.ClassName("grid-container")) != null )), TimeSpan.FromSeconds(10));
            return isLoaded;
        }

        protected override string ConvertDisplayNameToColumnName(string columnName, int index = 0, bool isFirstLetterCapital = false)
        {
            // "No" is returned untouched, with no splitter suffix and no lowercasing.
            if (columnName == "No")
            {
                return columnName;
            }

            // Example: "Due Date" at index 1 becomes "duedate_SPLITTER_1" by default, or
            // "DueDate_SPLITTER_1" when isFirstLetterCapital is true.
            columnName = columnName.Replace(" ", string.Empty);

            if (!isFirstLetterCapital)
                columnName = columnName.ToLower();

            return $"{columnName}_SPLITTER_{index}";
        }

        protected override IWebElement GetGridActionIcon(string displayColumnName, int index, Views.GridViewAction action, bool isFirstLetterCapital = false)
        {
            // True is always passed for capitalisation, whatever the caller's
            // isFirstLetterCapital, so the key keeps the display name's original casing.
            string columnName = ConvertDisplayNameToColumnName(displayColumnName, index, true);
            string actionName = action.ToString();
            // There is no null check here, so the caller receives whatever FindElementSafe returns
            // when no icon matches.
            var actionIcon = ReportView.FindElementSafe(By.CssSelector($".icons-holder[columnname='{columnName}'] #{actionName}"));

            return actionIcon;
        }

        protected override IWebElement GetHeaderCellByColumnName(string displayColumnName, int index, bool useDisplayName = true, bool isFirstLetterCapital = false)
        {
            string columnName = displayColumnName;

            if (useDisplayName)
                columnName = ConvertDisplayNameToColumnName(displayColumnName, index, true);

            // The id*= selector matches any header whose id contains the key, not only an exact
            // id.
            var header = WaitableDriver.GetElementByCssSelector(ReportView, $".ui-jqgrid-htable th[id*='{columnName}']");

            if (header == null)
                throw new Exception("Column Header with name '" + columnName + "' is not found");

            return header;
        }

        protected override IWebElement GetColumnFilterDialog(string columnName)
        {
            // The dialog is looked up under the whole report view, not per column; columnName only
            // feeds the error messages.
            var columnFilterDialog = WaitableDriver.GetElementByCssSelector(ReportView, ".report-column-filter-dialog");
            if (columnFilterDialog == null)
            {
                throw new Exception("Column Filter Dialog not found for column '" + columnName + "', after clicking on filter icon");
            }
            else if (!columnFilterDialog.Displayed)
            {
                throw new Exception("Column Filter Dialog not displayed for column '" + columnName + "', after clicking on filter icon");
            }

            return columnFilterDialog;
        }
    }
}
