using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
	/// <summary>
	/// Page model for one report grid. Columns are found through header ids and cell
	/// aria-describedby values built by ConvertDisplayNameToColumnName, so every column lookup
	/// depends on that naming rule.
	/// </summary>
	public class GridView : BaseReportView
	{
		/// <summary>
		/// Class-name selector the view was built with. IsViewLoaded requires the report view
		/// element to carry this class before the grid counts as loaded.
		/// </summary>
		protected string gridSelector;
		private const string RUN_REPORT_ACTION = "Run Report";
		/// <summary>
		/// Class that GridViewControl and HasRowSelectIconChecked use to mark a row as selected in
		/// multi-select mode. Single-row selection is checked with "ui-state-highlight" instead.
		/// </summary>
		private const string SELECTED_ROW_CLASS = "grid-row-selected";

		private Report.ReportViewer reportViewer;
		private Controls.GridViewControl gridViewControl = null;

		public GridView(Report.ReportViewer reportViewer, string classNameSelector = "gridView")
			: base(reportViewer, classNameSelector)
		{
			this.reportViewer = reportViewer;
			this.gridSelector = classNameSelector;
			// The control is created here, so the null check in the GridViewControl getter only
			// matters if a derived type clears the field.
			this.gridViewControl = new Controls.GridViewControl(this, this.ReportView);
		}

		public Controls.GridViewControl GridViewControl
		{
			get
			{
				// Rebuilds the control from the current ReportView when the field is empty, so
				// callers never receive null.
				if (gridViewControl == null)
					this.gridViewControl = new Controls.GridViewControl(this, this.ReportView);
				return this.gridViewControl;
			}
		}

		private string[] GetColumnNamesWithWait(int timeout)
		{
			// Every header cell whose id contains "_SPLITTER_" counts as a column, so the
			// numbering column "No" is left out of the returned names.
			return this.GridViewControl.GetAllColumnsName("th[id*='_SPLITTER_']", 5);
		}

		public bool HasColumnVisibleWithWait(string columnName, int index, int timeout = 2, bool isFirstLetterCapital = false)
		{
			// Required for Data Query Report, because in this type, while clicking the link, its grid header takes sometime to come, after few seconds.
			this.WaitUntil(() =>
			{
				// This waits only for the first header cell of any column. The named column is
				// looked up once afterwards, with no further wait.
				var columnHeader = this.GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='_SPLITTER_']"));
				return columnHeader != null;
			}, TimeSpan.FromSeconds(timeout));

			// If the named header is missing, FindElementSafe returns null and reading Displayed
			// throws instead of returning false.
			IWebElement columnHeaderElement = GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='" + ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital) + "']"));

			return columnHeaderElement.Displayed;
		}

		#region Container Elements

		/// <summary>
		/// Gets the report data container.
		/// </summary>
		/// <returns></returns>
		private IWebElement GetReportDataContainer()
		{
			return this.GridViewControl.GetDataContainer();
		}

		/// <summary>
		/// Gets the report column header container.
		/// </summary>
		/// <returns></returns>
		private IWebElement GetReportColumnHeaderContainer()
		{
			return this.GridViewControl.GetColumnHeaderContainer();
		}

		#endregion Container Elements

		#region Report Data

		/// <summary>
		/// Gets the cell values by column.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <returns></returns>
		public string[] GetCellValuesByColumnName(string columnName, int index, bool isFirstLetterCapital = false)
		{
			// An empty name is rejected as well as null, because an empty name would produce a
			// selector that matches every cell.
			if (string.IsNullOrEmpty(columnName)) throw new ArgumentNullException("columnName");

			columnName = ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital);

			// The match is on a substring of aria-describedby, so every data cell whose attribute
			// contains the converted name is returned, in document order.
			return this.GridViewControl.GetCellValuesByColumnName("td[aria-describedby*='" + columnName + "']");
		}

		/// <summary>
		/// Converts the name of the display to column.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">Set to true if you want the first letter to be capital. Use function "CheckColumnHeaderCells" to see the difference first hand.</param>
		/// <returns></returns>
		protected virtual string ConvertDisplayNameToColumnName(string columnName, int index = 0, bool isFirstLetterCapital = false)
		{
			// The numbering column keeps its plain id, with no case change and no splitter suffix.
			// This holds for every index value.
			if(columnName == "No")
			{
				return columnName;
			}
			
			columnName = columnName.Replace(" ", "_");

			// When isFirstLetterCapital is false, the whole name is lowercased, not just its first
			// letter.
			if (!isFirstLetterCapital)
				columnName = columnName.ToLower();

			// The index is the splitter position that the grid puts in header ids.
			// GetHeaderCellByIndex searches for the same "_SPLITTER_{n}" suffix.
			return columnName + "_SPLITTER_" + index;
		}

		private string ConvertDisplayNameToColumnNameWithoutSpiltter(string columnName)
		{
			// Reads the field directly rather than through the GridViewControl getter, so this
			// relies on the instance the constructor created.
			return gridViewControl.ConvertDisplayNameToColumnNameWithoutSpiltter(columnName);
		}

		protected override IWebElement GetRowByID(string rowID)
		{
			// Row ids are numeric on this grid. A non-numeric string makes Convert.ToInt32 throw a
			// FormatException before any lookup is made.
			return this.GridViewControl.GetRowByID(Convert.ToInt32(rowID));
		}
		protected override IWebElement GetRowByIndex(int rowIndex)
		{
			// Indexing is over all "tr.jqgrow" rows in ReportView, in document order. Index 0 is
			// the first data row.
			IWebElement[] reportDataRows = this.ReportView.FindElementsSafe(By.CssSelector("tr.jqgrow")).ToArray();
			// An index past the end throws IndexOutOfRangeException from the array access, so the
			// null check below does not cover that case.
			IWebElement row = reportDataRows[rowIndex];
			if (row == null) throw new Exception(string.Format("Row with rowIndex: {0} is not found", rowIndex));
			return row;
		}

		public Size GetReportDataContainerSize()
		{
			return this.GetReportDataContainer().Size;
		}

		public string GetExpectedAndActulValuesMessage(string[] expected, string[] actual)
		{
			// Produces text such as "Expected values :a,b Getting : a,c". It is meant for
			// assertion failure messages.
			return "Expected values :" + string.Join(",", expected) + " Getting : " + string.Join(",", actual);
		}

		#endregion Report Data

		#region Alternate Row

		public bool CheckIsAlternateRow(string rowID, bool isAlternate)
		{
			IWebElement row = this.GetRowByID(rowID);
			// Alternate rows are identified only by the "DataGridAltRow" class, not by their
			// position in the grid.
			bool isAlternateRow = row.HasClass("DataGridAltRow");
			return isAlternateRow == isAlternate;
		}

		#endregion Alternate Row

		#region Report View

		public override bool IsViewLoaded()
		{
			bool isReportView = false;
			// The wait runs inside the stale-element guard, because the report view can be
			// re-rendered while it loads.
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					// The view counts as loaded only when the element is both visible and carries
					// the selector class. It waits up to 10 seconds.
					isReportView = ReportView.Displayed && ReportView.HasClass(gridSelector);
					return isReportView;
				}, TimeSpan.FromSeconds(10));
			});
			return isReportView;
		}

		#endregion Report View

		#region Asserting Columns and values

		/// <summary>
		/// Checks Column has expected values with wait.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="expectedValues">The expected values.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		public bool ColumnHasExpectedValuesWithWait(string columnName, int index, string[] expectedValues, bool isFirstLetterCapital = false)
		{
			// Starts as an empty array, so a wait that never runs the lambda still compares
			// against something.
			string[] actualValues = new string[0];
			this.WaitUntil(() =>
			{
				// Values are read again on every poll, so content that is re-rendered is picked
				// up.
				actualValues = this.GetCellValuesByColumnName(columnName, index, isFirstLetterCapital);
				return actualValues.SequenceEqual(expectedValues);
			}, TimeSpan.FromSeconds(10));
			// The result comes from the last poll. After a 10-second timeout this returns false
			// rather than throwing.
			return actualValues.SequenceEqual(expectedValues);
		}

		public void AssertColumnValues(string columnName, int index, string[] expectedValues, string failMessage, int timeOut = 2, bool isFirstLetterCapital = false)
		{
			// Converted here because the control expects a ready-made cell selector, not a display
			// name.
			columnName = ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital);
			this.GridViewControl.AssertColumnValues("td[aria-describedby*='" + columnName + "']", expectedValues, failMessage, 2);
		}

		public bool HasExpectedColumnNames(string[] expectedNames)
		{
			// The comparison is ordered, so the same names in a different column order count as a
			// mismatch.
			return this.GetColumnNamesWithWait(5).SequenceEqual(expectedNames);
		}

		public void AssertExpectedColumnNames(string[] expectedNames, string failMessage)
		{
			// Only headers with splitter ids are compared, so the numbering column is not part of
			// expectedNames.
			this.GridViewControl.AssertColumnsName("th[id*='_SPLITTER_']", expectedNames, failMessage);
		}

		#endregion Asserting Columns and values

		public bool HasColumnHeaderDisplayed(bool coundition)
		{
			IWebElement columnHeaderElement = GetReportColumnHeaderContainer();
			// The method throws when the header container is missing, instead of treating that as
			// not displayed.
			if (columnHeaderElement == null)
				throw new Exception("Column header is not found on report");
			// Returns true when the header's visibility equals the value passed in, so it checks
			// for hidden as well as shown.
			return coundition == columnHeaderElement.Displayed;
		}

		public bool HasNumberingColumn()
		{
			// This is a substring match on "No", so any header id that contains those letters also
			// counts.
			IWebElement columnHeaderElement = GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='No']"));
			return columnHeaderElement != null;
		}

		/// <summary>
		/// Gets the header cell by name of the column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="useDisplayName">if set to true, will use display name to find column header which would be transformed to related columnName </param>
		/// <returns></returns>
		protected virtual IWebElement GetHeaderCellByColumnName(string displayColumnName, int index, bool useDisplayName = true, bool isFirstLetterCapital = false)
		{
			string columnName = displayColumnName;

			// With useDisplayName false, the caller supplies the finished id fragment, including
			// any "_SPLITTER_" suffix.
			if (useDisplayName)
				columnName = ConvertDisplayNameToColumnName(displayColumnName, index, isFirstLetterCapital);

			// A substring match on the header id. The first header in document order whose id
			// contains the fragment is returned.
			IWebElement element = GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='" + columnName + "']"));
			if (element == null)
			{
				throw new Exception("Column Header with name '" + columnName + "' is not found");
			}
			return element;
		}
		private IWebElement GetHeaderCellByIndex(int splitterIndex)
		{
			// Looks a header up by splitter position alone, without its name. MoveColumn uses this
			// to find a drop target.
			IWebElement element = GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector(string.Format("th[id*='_SPLITTER_{0}']", splitterIndex)));
			if (element == null)
				throw new Exception(string.Format("Column Header with index {0} is not found", splitterIndex));
			return element;
		}

		private void MoveToElement(IWebElement element)
		{
			// Uses the Actions API, so the pointer really moves. Hover-only icons react to this,
			// where a plain element click would skip the hover.
			Actions actionBuilder = new Actions(this._driver);
			actionBuilder.MoveToElement(element).Build().Perform();
		}

		private void ClickOnElement(IWebElement element)
		{
			Actions actionBuilder = new Actions(this._driver);
			actionBuilder.Click(element).Build().Perform();
		}

		private IWebElement[] GetAllRows()
		{
			return this.GridViewControl.GetAllRows();
		}

		/// <summary>
		/// Gets the data rows count.
		/// </summary>
		/// <returns></returns>
		public int GetDataRowsCount()
		{
			return this.GridViewControl.GetDataRowsCount();
		}

		/// <summary>
		/// Matchs the data rows count with wait.
		/// </summary>
		/// <param name="expecetdRowCount">The expecetd row count.</param>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool MatchDataRowsCountWithWait(int expecetdRowCount, TimeSpan timeOut)
		{
			return this.GridViewControl.MatchDataRowsCountWithWait(expecetdRowCount, timeOut);
		}

		#region Column Action Icon

		/// <summary>
		/// Gets the grid action icon.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="action">The grid action.</param>
		/// <returns></returns>
		protected virtual IWebElement GetGridActionIcon(string displayColumnName, int index, GridViewAction action, bool isFirstLetterCapital = false)
		{
			string columnName = ConvertDisplayNameToColumnName(displayColumnName, index, isFirstLetterCapital);
			string actionName = action.ToString();
			// The icon holder is keyed by the converted column name, and the icon inside it by an
			// id equal to the enum member's name, for example "#sorting". Returns null when the
			// icon is absent; this method never throws.
			return ReportView.FindElementSafe(By.CssSelector(".icons-holder[columnname='" + columnName + "'] #" + actionName));
		}

		#endregion Column Action Icon

		#region Sorting

		/// <summary>
		/// Does the sorting by column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		public void DoSortingByColumn(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			// The icon is located before the hover. Hovering only makes it visible; the element
			// itself already exists.
			IWebElement sortingIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.sorting, isFirstLetterCapital);
			IWebElement headerCell = this.GetHeaderCellByColumnName(displayColumnName, index, isFirstLetterCapital: isFirstLetterCapital);
			//hover cell header...
			this.MoveToElement(headerCell);
			//wait until icon found
			reportViewer.WaitUntil(() =>
			{
				// Waits with the report viewer's default timeout until the hover has revealed the
				// icon. Clicking a hidden icon would fail.
				return sortingIcon.Displayed;
			});
			//click on the sorting icon
			this.ClickOnElement(sortingIcon);
		}

		/// <summary>
		/// Determines whether [is sorting icon present] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public bool IsSortingIconPresent(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement actionButton = this.GetGridActionIcon(displayColumnName, index, GridViewAction.sorting, isFirstLetterCapital);
			// Presence only: an icon that exists but is hidden still returns true.
			return actionButton != null;
		}

		/// <summary>
		/// Determines whether [is sorting icon displayed] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool IsSortingIconDisplayed(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement sortingIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.sorting, isFirstLetterCapital);
			// A missing icon throws here, so false always means the icon exists but is hidden.
			if (sortingIcon == null)
			{
				throw new Exception("No Sorting Icon Found for " + displayColumnName + " column");
			}
			return sortingIcon.Displayed;
		}

		/// <summary>
		/// Checks the sorting order.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="order">The order.</param>
		/// <returns></returns>
		public bool CheckSortingOrder(string columnName, int index, SortingOrder order, bool isFirstLetterCapital = false)
		{
			IWebElement sortingIcon = null;
			// The lookup runs inside the stale-element guard, because sorting re-renders the
			// header.
			DoSafeFromStaling(() =>
			{
				sortingIcon = this.GetGridActionIcon(columnName, index, GridViewAction.sorting, isFirstLetterCapital);
			});

			// A missing icon makes HasClass fail below, because no null check is made here.
			if (order == SortingOrder.None)
				return sortingIcon.HasClass("ui-icon-sort-none");
			else if (order == SortingOrder.Ascending)
				return sortingIcon.HasClass("ui-icon-asc");
			else
				return sortingIcon.HasClass("ui-icon-desc");
		}

		public SortingOrder GetSortingOrder(string columnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement sortingIcon = this.GetGridActionIcon(columnName, index, GridViewAction.sorting, isFirstLetterCapital);
			// When neither the asc nor the desc class is present, the order is reported as None.
			if (sortingIcon.HasClass("ui-icon-asc"))
				return SortingOrder.Ascending;
			else if (sortingIcon.HasClass("ui-icon-desc"))
				return SortingOrder.Descending;
			else
				return SortingOrder.None;
		}

		/// <summary>
		/// Determines whether [is subsorting box visible] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public bool IsSubsortingBoxVisible(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			displayColumnName = ConvertDisplayNameToColumnName(displayColumnName, index, isFirstLetterCapital);
			// Looks on the whole page for a div whose id contains the converted column name.
			return reportViewer.GetElementOnPage("div[id*='" + displayColumnName + "']").Displayed;
		}

		/// <summary>
		/// Adds the sub sort on column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <exception cref="System.Exception">
		/// </exception>
		public void AddSubSortOnColumn(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			string columnName = ConvertDisplayNameToColumnName(displayColumnName, index, isFirstLetterCapital);
			// Waits up to 5 seconds for the menu shown after sorting.
			var subSortingBox = reportViewer.GetElementOnPage(".menu-container", 5);
			if (subSortingBox == null || !subSortingBox.Displayed)
				throw new Exception("Sub sort option dialog not visible, after adding sorting on " + displayColumnName + " column");
			IWebElement button = null;
			DoSafeFromStaling(() =>
			{
				// The first list item is used as the "add as sub sort" action, so this depends on
				// the order of items in the menu.
				button = subSortingBox.FindElements(By.TagName("li")).FirstOrDefault();//first button is add sub sort
			});
			if (button == null)
				throw new Exception("'Add this as sub sort' action not found.");

			this.ClickOnElement(button);
		}

		public bool CheckAnySortedColumnPresent()
		{
			IWebElement[] sortedColumn = null;
			this.WaitUntil(() =>
			{
				// Only sorting spans that are visible count. A column can keep a hidden sorting
				// span.
				sortedColumn = this.GetReportColumnHeaderContainer().FindElementsSafe(By.CssSelector("th span#sorting")).ToArray();

				return sortedColumn.Where(i => i.Displayed).Count() > 0;
			}, TimeSpan.FromSeconds(2));

			// Queried again after the wait, so the result reflects the page as it is now, even if
			// the 2-second wait timed out.
			sortedColumn = this.GetReportColumnHeaderContainer().FindElementsSafe(By.CssSelector("th span#sorting")).ToArray();
			return sortedColumn.Where(i => i.Displayed).Count() > 0;

		}

		#endregion Sorting

		#region Grouping

		/// <summary>
		/// Determines whether [is grouping icon present] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public bool IsGroupingIconPresent(string displayColumnName, int index, bool isFirstLetterCapital = false, int timeout = 5)
		{
			IWebElement groupingAction = null;
			// The guard surrounds the whole wait, so a stale element during polling restarts the
			// attempt instead of failing.
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					groupingAction = this.GetGridActionIcon(displayColumnName, index, GridViewAction.grouping, isFirstLetterCapital);
					return groupingAction != null;
				}, TimeSpan.FromSeconds(timeout));
			});
			return groupingAction != null;
		}

		/// <summary>
		/// Determines whether [is grouping icon present] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public bool HasColumnActionIconPresent(string displayColumnName, int index, GridViewAction action, int timeout = 5)
		{
			IWebElement columnAction = null;
			this.WaitUntil(() =>
			{
				// Always uses the lowercased column name, because isFirstLetterCapital is passed
				// as false.
				columnAction = this.GetGridActionIcon(displayColumnName, index, action, false);
				return columnAction != null;
			}, TimeSpan.FromSeconds(timeout));
			return columnAction != null;
		}

		/// <summary>
		/// Determines whether [is grouping icon displayed] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool IsGroupingIconDisplayed(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement groupingIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.grouping, isFirstLetterCapital);
			if (groupingIcon == null)
			{
				throw new Exception("No Grouping Icon Found for " + displayColumnName + " column");
			}
			return groupingIcon.Displayed;
		}

		/// <summary>
		/// Determines whether [is grouping icon displayed] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool HasColumnActionIconDisplayed(string displayColumnName, int index, GridViewAction action)
		{
			// Uses the lowercased form of the name, because the default for isFirstLetterCapital
			// applies.
			IWebElement groupingIcon = this.GetGridActionIcon(displayColumnName, index, action);
			if (groupingIcon == null)
			{
				throw new Exception("No " + action.ToString() + " Icon Found for " + displayColumnName + " column");
			}
			return groupingIcon.Displayed;
		}

		/// <summary>
		/// Gets the grouping icon by name of the column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		private IWebElement GetGroupingIconByColumnName(string displayColumnName, int index, int spinnerWait = 2)
		{
			// Always lowercased, and spinnerWait is not used in this lookup.
			IWebElement action = this.GetGridActionIcon(displayColumnName, index, GridViewAction.grouping);
			if (action == null)
				throw new Exception("Grouping icon not found on $" + displayColumnName + " column");
			return action;
		}

		/// <summary>
		/// Hovers the on column header cell and click on grouping icon.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="spinnerWait">The spinner wait.</param>
		public void HoverOnColumnHeaderCellAndClickOnGroupingIcon(string displayColumnName, int index, int spinnerWait = 2, bool isFirstLetterCapital = false)
		{
			IWebElement groupingIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.grouping, isFirstLetterCapital);
			IWebElement colmnHeaderCell = this.GetHeaderCellByColumnName(displayColumnName, index, isFirstLetterCapital: isFirstLetterCapital);
			// A hover is needed first, because the grouping icon is shown only while the header is
			// hovered.
			colmnHeaderCell.Hover();
			groupingIcon.Click();
		}

		/// <summary>
		/// Hovers the on row.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		public void HoverOnRow(string entityName)
		{
			// Finds the row by its text through the control, and hovers the row that comes back.
			IWebElement webElement = this.GetRowByText(entityName);

			webElement.Hover();
		}

		/// <summary>
		/// Moves the mouse pointer away from header cell.
		/// </summary>
		public void MoveMousePointerAwayFromHeaderCell()
		{
			Actions actionBuilder = new Actions(this._driver);
			//move to grid header container with alignment 0,0 ( left-top ) and away from header table bounds
			actionBuilder.MoveToElement(this.GetReportColumnHeaderContainer(), 0, 0).Build().Perform();
		}

		/// <summary>
		/// Gets the grouping rows text by level.
		/// </summary>
		/// <param name="level">The level.</param>
		/// <returns></returns>
		public string[] GetGroupingRowsTextByLevel(int level)
		{
			List<string> groupingRowNames = new List<string>();
			DoSafeFromStaling(() =>
			{
				groupingRowNames.Clear();
				// Grouping rows carry "_{level}_" in their id. Level 0 is the top grouping level,
				// as GetGroupingRowById also assumes.
				var groupingRows = this.GetReportDataContainer().FindElementsSafe(By.CssSelector(string.Format("tr[id*=_{0}_].jqgroup", level)));
				foreach (IWebElement g in groupingRows)
				{
					// Line breaks inside the row text are removed, so a grouping row that spans
					// several lines compares as a single string.
					groupingRowNames.Add(g.Text.Trim().Replace(Environment.NewLine, string.Empty));
				}
			});

			// Returns an empty array when no grouping rows exist at that level.
			return groupingRowNames.ToArray();
		}

		/// <summary>
		/// Checks the report group rows with one wait till timeout
		/// </summary>
		/// <param name="level">Level of group rows to wait for</param>
		/// <param name="expectedNames">Group row names(values) in order</param>
		/// <param name="timeout">Timout to wait for</param>
		/// <returns></returns>
		public bool HasGroupingRowsPresentByLevelByWait(int level, string[] expectedNames, TimeSpan? timeout)
		{
			// The comparison is ordered, so the group values must appear in the expected order,
			// not just be present.
			this.WaitUntil(() => GetGroupingRowsTextByLevel(level).SequenceEqual(expectedNames), timeout);
			// Read again after the wait, so a timeout gives false rather than an exception.
			return GetGroupingRowsTextByLevel(level).SequenceEqual(expectedNames);
		}

		/// <summary>
		/// Checks any grouping rows is present.
		/// </summary>
		/// <returns></returns>
		public bool CheckAnyGroupingRowPresent()
		{
			IWebElement[] groupingRows = null;
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					// Any ".jqgroup" row counts, at every level.
					groupingRows = this.GetReportDataContainer().FindElementsSafe(By.CssSelector(".jqgroup")).ToArray();

					return groupingRows.Count() > 0;
				}, TimeSpan.FromSeconds(2));
			});
			// Reads the last snapshot taken by the wait, which polled for 2 seconds.
			return groupingRows.Count() > 0;
		}

		#endregion Grouping

		#region Report Actions

		/// <summary>
		/// Gets the row by text.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns></returns>
		private IWebElement GetRowByText(string text)
		{
			return this.GridViewControl.GetRowByText(text);
		}

		/// <summary>
		/// Determines whether [is row present] [the specified report name].
		/// </summary>
		/// <param name="reportName">Name of the report.</param>
		/// <returns></returns>
		public bool IsRowPresent(string reportName)
		{
			// Relies on GetRowByText returning null when no row matches.
			return this.GetRowByText(reportName) != null;
		}

		/// <summary>
		/// Gets the preview panel.
		/// </summary>
		/// <param name="timeout">The timeout.</param>
		/// <returns></returns>
		private IWebElement GetPreviewPanelWithWait(int timeout = 2)
		{
			this.WaitUntil(() =>
			{
				// Waits for the preview actions container under the report viewer's grid view, not
				// under ReportView.
				IWebElement previewpanelContainer = this.reportViewer.GridView.FindElementByCss("div[id*='DivReportPreviewActions']");
				return previewpanelContainer != null;
			}, TimeSpan.FromSeconds(timeout));
			IWebElement reportPreviewElement = this.reportViewer.GridView.FindElementByCss("div[id*='DivReportPreviewActions']");
			// Throws once the wait has run out, so the caller never receives a null panel.
			if (reportPreviewElement == null)
			{
				throw new Exception("Preview Panel not found on report");
			}
			return reportPreviewElement;
		}

		/// <summary>
		/// Gets the action from preview panel.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <param name="timeout">The timeout.</param>
		/// <returns></returns>
		private IWebElement GetActionFromPreviewPanelWithWait(string action, int timeout = 2)
		{
			this.WaitUntil(() =>
			{
				// The panel is looked up again on every poll, because it can be replaced while the
				// actions load.
				IWebElement actionElement = this.GetPreviewPanelWithWait(2).FindElementSafe(By.CssSelector("span[data-action-name*='" + action + "']"));
				return actionElement != null;
			}, TimeSpan.FromSeconds(timeout));
			// Can still return null if the action never appeared, because only the panel lookup
			// throws.
			return this.GetPreviewPanelWithWait(2).FindElementSafe(By.CssSelector("span[data-action-name*='" + action + "']"));
		}

		/// <summary>
		/// Selects the entity.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		public void SelectEntity(string entityName)
		{
			// Same behaviour as SelectRowByText. Both click the first row whose text matches.
			this.GridViewControl.ClickOnRowByText(entityName);
		}

		/// <summary>
		/// Selects the context menu of entity.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		public void ContextClickOnEntity(string entityName)
		{
			IWebElement reportRow = this.GetRowByText(entityName);
			DoSafeFromStaling(() =>
			{
				// Hovers before the right-click, so the context menu opens on this row. This runs
				// inside the guard, because the hover can re-render the row.
				reportRow.Hover().ContextClick();
			});
		}

		/// <summary>
		/// Runs the default action by name.
		/// </summary>
		/// <param name="name">The name.</param>
		public void RunDefaultActionByName(string name)
		{
			// Uses a waitable driver with a 60-second limit. The selector uses ":contains", which
			// is not standard CSS, so it depends on the selector support that WebTestsHelper
			// provides.
			IWebElement action = WebTestsHelper.GetWaitableDriver(this._driver, 60).GetElementByCssSelector(".GridAction:contains('" + name + "')", false);
			action.SafeClick();
		}

		/// <summary>
		/// Selects the report by text.
		/// </summary>
		/// <param name="textOnRow">The text on row.</param>
		public void SelectRowByText(string textOnRow)
		{
			this.GridViewControl.ClickOnRowByText(textOnRow);
		}
		#endregion Report Actions

		#region Column Filtering

		/// <summary>
		/// Determines whether [is filter icon present] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public bool IsFilterIconPresent(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement actionButton = null;
			DoSafeFromStaling(() =>
			{
				// The guard retries the lookup if the header re-renders while it runs.
				actionButton = this.GetGridActionIcon(displayColumnName, index, GridViewAction.filtering, isFirstLetterCapital);
			});

			return actionButton != null;
		}

		/// <summary>
		/// Determines whether [is filter icon displayed] [the specified display column name].
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool IsFilterIconDisplayed(string displayColumnName, int index, bool isFirstLetterCapital = false)
		{
			IWebElement filterIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.filtering, isFirstLetterCapital);
			if (filterIcon == null)
			{
				throw new Exception("No filter icon found for " + displayColumnName + " column");
			}

			// This checks the class that marks an active filter, not whether the icon is visible.
			// The result is true only while a filter is applied.
			return filterIcon.HasClass("grid-ui-on-filtering");
		}

		/// <summary>
		/// Checks any filter present.
		/// </summary>
		/// <returns></returns>
		public bool CheckAnyFilterPresent()
		{
			bool isFilterPresent = false;
			DoSafeFromStaling(() =>
			{
				// The filter text is searched for in the data container, not in the header.
				isFilterPresent = GetReportDataContainer().FindElementSafe(By.ClassName("report-column-filter-text")) != null;
			});
			return isFilterPresent;
		}
		#region FilterDialog private methods
		/// <summary>
		/// Gets the column filter dialog.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <returns></returns>
		protected virtual IWebElement GetColumnFilterDialog(string columnName)
		{
			// There is a single filter dialog for the whole grid. columnName is used only in the
			// error messages.
			IWebElement columnFilterDialog = this.reportViewer.GridView.FindElementByCss(".report-column-filter-dialog");
			if (columnFilterDialog == null)
			{
				throw new Exception("Column Filter Dialog not found for column '" + columnName + "', after clicking on filter icon");
			}
			// A dialog that exists but is hidden is reported as its own failure.
			if (!columnFilterDialog.Displayed)
			{
				throw new Exception("Column Filter Dialog not displayed for column '" + columnName + "', after clicking on filter icon");
			}
			return columnFilterDialog;
		}

		/// <summary>
		/// Gets the filtering text box.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <returns></returns>
		private IWebElement GetFilteringTextBox(string columnName)
		{
			return GetColumnFilterDialog(columnName).FindElementSafe(By.CssSelector("input[type='text']"));
		}
		#endregion FilterDialog private methods

		/// <summary>
		/// Does the column filtering.
		/// </summary>
		/// <param name="columnName"></param>
		/// <param name="filterString">The filter string.</param>
		/// <exception cref="System.Exception">
		/// </exception>
		public void DoColumnFiltering(string columnName, string filterString)
		{
			// Both the text box and the button are checked before any typing, so a failure leaves
			// no partial input in the dialog.
			if (GetFilteringTextBox(columnName) == null)
			{
				throw new Exception("Text-box not found on filter dialog for " + columnName + " column, after clicking on filter icon");
			}
			IWebElement filterButton = GetColumnFilterDialog(columnName).FindElementSafe(By.ClassName("filter"));
			if (filterButton == null)
			{
				throw new Exception("Filter button not found on filter dialog for " + columnName + " column, after clicking on filter icon");
			}
			// SendKeys adds to any text already in the box. Call ClearFilteringText first to
			// replace the filter.
			GetFilteringTextBox(columnName).SendKeys(filterString);
			filterButton.Click();
		}

		/// <summary>
		/// Hovers the on column header cell and click on filter icon.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		public void HoverOnColumnHeaderCellAndClickOnFilterIcon(string displayColumnName, int index, int spinnerWait = 2, bool isFirstLetterCapital = false)
		{
			IWebElement filterIcon = null;
			IWebElement headerCell = null;
			// Both elements are looked up inside the guard so they come from the same render. The
			// hover and the click happen after it.
			DoSafeFromStaling(() =>
			{
				filterIcon = this.GetGridActionIcon(displayColumnName, index, GridViewAction.filtering, isFirstLetterCapital);
				headerCell = this.GetHeaderCellByColumnName(displayColumnName, index, isFirstLetterCapital: isFirstLetterCapital);
			});
			// Hovering reveals the filter icon. Clicking it opens the dialog that
			// GetColumnFilterDialog expects.
			headerCell.Hover();
			filterIcon.Click();
		}

		/// <summary>
		/// Checks the column header cell has expected filter text.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="expectedValue">The expected value.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool CheckColumnHeaderCellHasExpectedFilterText(string columnName, int index, string expectedValue, bool isFirstLetterCapital = false)
		{
			// The filter text is looked up inside the header cell itself, unlike
			// CheckAnyFilterPresent, which searches the data container.
			IWebElement filterString = this.GetHeaderCellByColumnName(columnName, index, isFirstLetterCapital: isFirstLetterCapital).FindElementSafe(By.ClassName("report-column-filter-text"));
			if (filterString == null)
			{
				throw new Exception("Filter text not found on '" + columnName + "' column.");
			}
			return expectedValue == filterString.Text.Trim();
		}

		/// <summary>
		/// Removes the column filtering.
		/// </summary>
		/// <param name="columnName"></param>
		/// <exception cref="System.Exception">
		/// </exception>
		public void RemoveColumnFiltering(string columnName)
		{
			// The dialog must already be open. This method only presses its "clear" button.
			IWebElement removeFilterButton = GetColumnFilterDialog(columnName).FindElementSafe(By.ClassName("clear"));
			if (removeFilterButton == null)
			{
				throw new Exception("Clear button not found on filter dialog for " + columnName + " column, after clicking on remove filter icon");
			}
			removeFilterButton.Click();
		}

		/// <summary>
		/// Clears the filtering text.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		public void ClearFilteringText(string columnName)
		{
			// Throws if the dialog has no text box, because the result is used without a null
			// check.
			GetFilteringTextBox(columnName).Clear();
		}
		#endregion Column Filtering

		#region Multi-Select
		/// <summary>
		/// Gets the select all icon.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="System.Exception">Select All icon on grid header container not found</exception>
		private IWebElement GetSelectAllIcon()
		{
			// The select-all checkbox is the multi-select cell content in the header container.
			var icon = GetReportColumnHeaderContainer().FindElementSafe(By.ClassName("multi-select-cell-content"));
			if (icon == null)
				throw new Exception("Select All icon on grid header container not found");
			return icon;
		}

		/// <summary>
		/// Gets the multi select icon from row.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception">Select All icon on grid header container not found</exception>
		private IWebElement GetMultiSelectIconFromRow(int rowId)
		{
			// Row ids are passed to GetRowByID as strings, so the int is converted here.
			var icon = GetRowByID(rowId + "").FindElementSafe(By.CssSelector("td.multi-select-table-cell .multi-select-cell-content"));

			if (icon == null)
				throw new Exception("Select All icon on grid header container not found");
			return icon;
		}

		/// <summary>
		/// Gets the selected rows count.
		/// </summary>
		/// <returns></returns>
		public int GetSelectedRowsCount()
		{
			return this.GridViewControl.GetSelectedRowsCount(SELECTED_ROW_CLASS);
		}

		/// <summary>
		/// Matchs the selected row count with wait.
		/// </summary>
		/// <param name="expecetdRowCount">The expecetd row count.</param>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool MatchSelectedRowCountWithWait(int expecetdRowCount, TimeSpan timeOut)
		{
			// Polls until the count matches. It then reads the count once more, so a timeout gives
			// false.
			this.WaitUntil(() => GetSelectedRowsCount() == expecetdRowCount, timeOut);
			return GetSelectedRowsCount() == expecetdRowCount;
		}

		/// <summary>
		/// Clicks on multi select icon from row.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		public void ClickOnMultiSelectIconFromRow(int rowId)
		{
			GetMultiSelectIconFromRow(rowId).Click();
		}

		/// <summary>
		/// Determines whether [has row select icon checked] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="timeout">The timeout.</param>
		/// <returns></returns>
		public bool HasRowSelectIconChecked(int rowId, int timeout = 5)
		{
			bool result = false;
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					// A row counts as checked when it carries the multi-select selected class, not
					// when the checkbox element has its own state.
					result = GetRowByID(rowId + "").HasClass(SELECTED_ROW_CLASS);
					return result;
				}, TimeSpan.FromSeconds(timeout));
			});
			return result;
		}

		/// <summary>
		/// Determines whether [has row select icon checked with wait] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool HasRowSelectIconCheckedWithWait(int rowId, TimeSpan timeOut)
		{
			bool isRowSelected = false;
			// Each outer poll runs an inner wait of up to 5 seconds, so the real total can exceed
			// timeOut by up to 5 seconds.
			this.WaitUntil(() => isRowSelected = HasRowSelectIconChecked(rowId, timeout: 5), timeOut);
			return isRowSelected;
		}

		/// <summary>
		/// Determines whether [has row selection icon visible] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasRowSelectionIconVisible(int rowId)
		{
			return GetMultiSelectIconFromRow(rowId).Displayed;
		}

		/// <summary>
		/// Determines whether [has select all icon visible].
		/// </summary>
		/// <returns></returns>
		public bool HasSelectAllIconVisible()
		{
			return GetSelectAllIcon().Displayed;
		}

		/// <summary>
		/// Selects all rows.
		/// </summary>
		public void SelectAllRows()
		{
			GetSelectAllIcon().Click();
		}

		/// <summary>
		/// Does the multiple selection by shift key.
		/// </summary>
		/// <param name="uptoRowIndex">Index from top. i.e to select first 5 rows use 4.</param>
		public void DoMultipleSelectionByShiftKey(int uptoRowIndex)
		{
			Actions actionBuilder = new Actions(_driver);
			// Shift is pressed and released within one action chain, so the key never stays held
			// after the call.
			actionBuilder.KeyDown(Keys.LeftShift).Click(GetMultiSelectIconFromRow(uptoRowIndex)).KeyUp(Keys.LeftShift).Build().Perform();
		}

		/// <summary>
		/// Does the multiple rows selection by navigation keys.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="times">Times.</param>
		public void DoMultipleRowsSelectionByNavigationKeys(string key, int times)
		{
			Actions actionBuilder = new Actions(_driver);
			// Shift stays held across all arrow presses and is released only at the end, so the
			// presses extend one selection.
			actionBuilder.KeyDown(Keys.LeftShift).Perform();
			// A times value of 0 sends no arrows. A key other than "up" or "down", in any case,
			// only counts down.
			while (times != 0)
			{
				if (key.ToLower() == "down")
					actionBuilder.SendKeys(Keys.ArrowDown).Perform();
				if (key.ToLower() == "up")
					actionBuilder.SendKeys(Keys.ArrowUp).Perform();
				times--;
			}
			actionBuilder.KeyUp(Keys.LeftShift).Perform();
		}

		/// <summary>
		/// Selects all rows by keys.
		/// </summary>
		public void SelectAllRowsByKeys()
		{
			Actions actionBuilder = new Actions(_driver);
			// Sends Control and "a" as one key string. The grid must already have focus for this
			// to select rows.
			actionBuilder.SendKeys(Keys.LeftControl + "a").Perform();
		}

		/// <summary>
		/// Determines whether [is group action dialog displayed].
		/// </summary>
		/// <returns></returns>
		public bool IsGroupActionDialogDisplayed()
		{
			// Presence only: the dialog counts even when it is hidden. The WithWait variant also
			// requires it to be visible.
			return this._driver.FindElementSafe(By.ClassName("groupActions")) != null;
		}

		/// <summary>
		/// Determines whether [is group action dialog displayed with wait].
		/// </summary>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool IsGroupActionDialogDisplayedWithWait(TimeSpan timeOut)
		{
			bool isDisplayed = false;
			this.WaitUntil(() =>
			{
				IWebElement grouAction = _driver.FindElementSafe(By.ClassName("groupActions"));
				isDisplayed = grouAction != null && grouAction.Displayed;
				return isDisplayed;
			}, timeOut);
			return isDisplayed;
		}

		/// <summary>
		/// Enables the muti select mode by keys.
		/// </summary>
		/// <param name="key">The key.</param>
		public void EnableMutiSelectModeByKeys(string key)
		{
			// Presses the key without releasing it. Call ReleaseKey afterwards, or later input
			// keeps the modifier.
			this._driver.Keyboard.SendKeys(key);
		}

		/// <summary>
		/// Releases the key.
		/// </summary>
		/// <param name="key">The key.</param>
		public void ReleaseKey(string key)
		{
			this._driver.Keyboard.ReleaseKey(key);
		}

		public bool HasRowExpanded(int rowId, bool isExpanded)
		{
			IWebElement row = null;
			DoSafeFromStaling(() =>
			{
				// Matches the exact row id, unlike the substring selectors used for grouping rows.
				row = this.GetReportDataContainer().FindElementSafe(By.CssSelector(string.Format("table tr[id='{0}']", rowId)));
				if (row == null)
					throw new Exception(string.Format("Row With Id:{0} not found", rowId));

				// The wait runs inside the guard so that a stale row restarts the lookup.
				// isExpanded true means the row is visible.
				this.WaitUntil(() => isExpanded == row.Displayed, TimeSpan.FromSeconds(5));
			});
			// The row is read once more after the wait, so a timeout gives false.
			return isExpanded == row.Displayed;
		}

		/// <summary>
		/// Determines whether [has row expanding based on row index] [the specified row index].
		/// </summary>
		/// <param name="rowIndex">The row index.</param>
		/// <param name="isExpanded">if set to <c>true</c> [is expanded].</param>
		/// <returns></returns>
		public bool HasRowExpandedWithRowIndex(int rowIndex, bool isExpanded)
		{
			bool result = false;
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					// The row is looked up again by index on each poll. An index out of range
					// throws instead of returning false.
					result = GetRowByIndex(rowIndex).Displayed == isExpanded;
					return result;
				}, TimeSpan.FromSeconds(5));
			});
			return result;
		}

		private IWebElement GetGroupingRowById(int gropuingRowid, int gropuingRowLevel = 0)
		{
			// The id fragment is "_{level}_{id}", matched as a substring. For example, level 0 and
			// id 3 search for "_0_3".
			IWebElement gropuingRow = this.GetReportDataContainer().FindElementSafe(By.CssSelector(string.Format("tr[id*=_{0}_{1}].jqgroup", gropuingRowLevel, gropuingRowid)));
			if (gropuingRow == null)
				throw new Exception(string.Format("Grouping Row With Id:{0} not found", gropuingRowid));

			return gropuingRow;
		}

		public void ClickOnGropingRow(int gropuingRowid, int gropuingRowLevel = 0)
		{
			this.GetGroupingRowById(gropuingRowid, gropuingRowLevel).Click();
		}

		public bool HasExpandedIconOnGroupingRow(int gropuingRowid, bool hasExpandedIcon, int gropuingRowLevel = 0)
		{
			IWebElement icon = null;
			DoSafeFromStaling(() =>
			{
				icon = this.GetGroupingRowById(gropuingRowid, gropuingRowLevel).FindElementSafe(By.ClassName("ui-icon"));
				if (icon == null)
					throw new Exception(string.Format("Expand/Collapse icon on grouping Row With Id:{0} not found", gropuingRowid));

			});
			// The minus icon marks an expanded group. The result is true when the actual state
			// equals hasExpandedIcon.
			return hasExpandedIcon == icon.HasClass("ui-icon-circlesmall-minus");
		}
		#endregion Multi-Select

		#region Preview
		/// <summary>
		/// Gets the preview panel.
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception">
		/// No preview panel found on the right side
		/// or
		/// No tool tip preview panel found on after clicking on data row
		/// or
		/// No preview panel found in line to row
		/// or
		/// No preview panel found on outer side
		/// </exception>
		public IWebElement GetPreViewPanelByMode(PreviewPanelMode mode)
		{
			IWebElement previewPanel = null;
			// for preview right side
			if (mode == PreviewPanelMode.RightSide)
			{
				previewPanel = this.ReportView.FindElementSafe(By.CssSelector(".reportPreviewActions.rightside"));
				if (previewPanel == null)
					throw new Exception("No preview panel found on the right side");
			}
			else if (mode == PreviewPanelMode.ToolTip)
			{
				try
				{
					// The tooltip panel is searched for across the whole page, because its menu
					// container sits outside ReportView. A lookup failure is turned into a clear
					// message.
					previewPanel = this._driver.FindElementByCssSelector(".menu-container .DataGridPreviewActions");
				}
				catch
				{
					throw new Exception("No tool tip preview panel found on after clicking on data row");
				}
			}
			else if (mode == PreviewPanelMode.InLine)
			{
				previewPanel = this.ReportView.FindElementSafe(By.CssSelector(".reportPreviewActions.inlinePreviewMode"));
				if (previewPanel == null)
					throw new Exception("No preview panel found in line to row");
			}
			else if (mode == PreviewPanelMode.OutSide)
			{
				previewPanel = this.ReportView.FindElementSafe(By.CssSelector(".reportPreviewActions.outside"));
				if (previewPanel == null)
					throw new Exception("No preview panel found on outer side");
			}
			else if (mode == PreviewPanelMode.None)
			{
				// None is the only mode that can return null. Every other mode throws when its
				// panel is missing.
				previewPanel = this.ReportView.FindElementSafe(By.CssSelector(".reportPreviewActions"));
			}
			return previewPanel;
		}

		/// <summary>
		/// Determines whether [has row selected] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasRowSelected(string rowId)
		{
			// Single-row selection uses "ui-state-highlight", which is separate from the
			// multi-select class.
			return GetRowByID(rowId).HasClass("ui-state-highlight");
		}

		/// <summary>
		/// Determines whether [has row selected with wait] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool HasRowSelectedWithWait(string rowId, TimeSpan timeOut)
		{
			return GridViewControl.HasRowSelectedWithWait(Convert.ToInt32(rowId), "ui-state-highlight", timeOut);
		}

		/// <summary>
		/// Determines whether [has preview panel displayed] [the specified mode].
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <returns></returns>
		public bool HasPreviewPanelDisplayed(PreviewPanelMode mode)
		{
			// A missing panel gives false only in None mode. In the other modes
			// GetPreViewPanelByMode throws before this check.
			if (GetPreViewPanelByMode(mode) == null && mode == PreviewPanelMode.None)
				return false;
			return GetPreViewPanelByMode(mode).Displayed;
		}

		/// <summary>
		/// Determines whether [has preview description panal displayed] [the specified mode].
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool HasPreviewDescriptionPanalDisplayed(PreviewPanelMode mode)
		{
			IWebElement descriptionPanel = this.GetPreViewPanelByMode(mode).FindElementSafe(By.ClassName("reportDescriptionPreviewSub"));
			if (descriptionPanel == null)
				throw new Exception("Description preview panel is not found");
			return descriptionPanel.Displayed;
		}

		/// <summary>
		/// Gets the description panel.
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <returns></returns>
		private IWebElement GetDescriptionPanel(PreviewPanelMode mode)
		{
			// The last argument is false, which is taken to mean the lookup may return null.
			// HasPreviewDescriptionPanelDisplayedWithWait relies on that.
			return this.WaitableDriver.GetElementByCssSelector(this.GetPreViewPanelByMode(mode), ".reportDescriptionPreviewSub", false);
		}

		/// <summary>
		/// Determines whether [has preview description panel displayed with wait] [the specified mode].
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		public bool HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode mode, TimeSpan timeOut)
		{
			bool isDescripionVisible = false;
			this.WaitUntil(() => isDescripionVisible = this.GetDescriptionPanel(mode) != null, timeOut);
			return isDescripionVisible;
		}

		/// <summary>
		/// Determines whether [has preview action panal displayed] [the specified mode].
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception"></exception>
		public bool HasPreviewActionPanalDisplayed(PreviewPanelMode mode)
		{
			IWebElement actionPanal = this.GetPreViewPanelByMode(mode).FindElementSafe(By.ClassName("DataGridPreviewActions"));
			if (actionPanal == null)
				throw new Exception("Actions preview panel is not found");
			return actionPanal.Displayed;
		}

		/// <summary>
		/// Checks the header name on right side preview panel.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		public bool CheckHeaderNameOnRightSidePreviewPanel(string name)
		{
			return this.GetPreViewPanelByMode(PreviewPanelMode.RightSide).FindElementSafe(By.ClassName("name-holder")).Text.Trim() == name;
		}

		/// <summary>
		/// Asserts the preview panel data.
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <param name="expectedData">The expected data.</param>
		/// <exception cref="System.Exception">$Fail: Data inside { mode } preview panel of selected row is not matching. Expected data is: '{ expectedData
		/// }', but Getting: '{ this.GetDescriptionPanel(mode).Text }'.</exception>
		public void AssertPreviewPanelData(PreviewPanelMode mode, string expectedData)
		{
			// A substring check: the expected text only needs to appear somewhere in the
			// description.
			int startIndex = this.GetDescriptionPanel(mode).Text.IndexOf(expectedData);
			if (startIndex < 0)
				throw new Exception(string.Format(@"Fail: Data inside {0} preview panel of selected row is not matching. Expected data is: '{1}', but Getting: '{2}'", mode, expectedData, this.GetDescriptionPanel(mode).Text));
		}

		/// <summary>
		/// Resizes the preview panel.
		/// </summary>
		/// <param name="offfSet">The offf set.</param>
		/// <param name="mode">The mode.</param>
		/// <exception cref="System.Exception"></exception>
		public void ResizePreviewPanelByMode(int offfSet, PreviewPanelMode mode)
		{
			if (mode == PreviewPanelMode.RightSide)
			{
				// A right-side panel is resized by dragging its splitter horizontally, and an
				// outside panel vertically.
				IWebElement splitter = this.reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("horizontalSplitterArrow"));
				if (splitter == null)
					throw new Exception("Splitter element is not found on for Preview Panel.");
				Actions actionBuilder = new Actions(this._driver);
				actionBuilder.ClickAndHold(splitter).DragAndDropToOffset(splitter, offfSet, 0).Build().Perform();
			}
			else if (mode == PreviewPanelMode.OutSide)
			{
				IWebElement splitter = this.reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("splitter"));
				if (splitter == null)
					throw new Exception("Splitter element is not found on for Preview Panel.");
				Actions actionBuilder = new Actions(this._driver);
				actionBuilder.ClickAndHold(splitter).DragAndDropToOffset(splitter, 0, offfSet).Build().Perform();
			}
		}

		/// <summary>
		/// Resizes the out side preview panel.
		/// </summary>
		/// <param name="offset">The offset.</param>
		/// <exception cref="System.Exception">Splitter element is not found on for Preview Panel.</exception>
		public void ResizeOutSidePreviewPanel(int offset)
		{
			IWebElement splitter = this.reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("splitter"));
			if (splitter == null)
				throw new Exception("Splitter element is not found on for Preview Panel.");
			Actions actionBuilder = new Actions(this._driver);
			actionBuilder.ClickAndHold(splitter).DragAndDropToOffset(splitter, 0, offset).Build().Perform();
		}

		/// <summary>
		/// Resizes the right side preview panel.
		/// </summary>
		/// <param name="offset">The offset.</param>
		/// <exception cref="System.Exception">Splitter element is not found on for Preview Panel.</exception>
		public void ResizeRightSidePreviewPanel(int offset)
		{
			IWebElement splitter = this.reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("horizontalSplitterArrow"));
			if (splitter == null)
				throw new Exception("Splitter element is not found on for Preview Panel.");
			Actions actionBuilder = new Actions(this._driver);
			actionBuilder.ClickAndHold(splitter).DragAndDropToOffset(splitter, offset, 0).Build().Perform();
		}

		/// <summary>
		/// Isrights the side panel displayed in correct width percentage.
		/// </summary>
		/// <param name="widthPercentage">The width percentage.</param>
		/// <exception cref="System.Exception"></exception>
		public void IsRightSidePanelDisplayedInCorrectWidthPercentage(int widthPercentage)
		{
			// For example, with a viewer width of 1200 and 30 percent, part is 12 and expectedSize
			// is 360.
			decimal part = decimal.Divide(this.reportViewer.ReportViewerElement.Size.Width, 100);
			int expectedSize = (int)(decimal.Round(part * widthPercentage));
			// There is a 4-pixel allowance in one direction only: with 360 expected, any panel 356
			// pixels or wider passes, and wider panels always pass.
			if (expectedSize > this.GetRightSidePanelSize().Width + 4)
			{
				throw new Exception(string.Format("Fail : Right side preview panel is not displayed in given width percentage, Expected '{0}' percent.", widthPercentage));
			}
		}

		/// <summary>
		/// Gets the size of the right side panel.
		/// </summary>
		/// <returns></returns>
		public Size GetRightSidePanelSize()
		{
			return this.GetPreViewPanelByMode(PreviewPanelMode.RightSide).Size;
		}

		/// <summary>
		/// Gets the size of the out side panel.
		/// </summary>
		/// <returns></returns>
		public Size GetOutSidePanelSize()
		{
			return this.GetPreViewPanelByMode(PreviewPanelMode.OutSide).Size;
		}
		#endregion

		#region Column Rearrange
		/// <summary>
		/// Moves the column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="currentIndex">The current index.</param>
		/// <param name="toIndex">The target index.</param>
		public void MoveColumn(string displayColumnName, int currentIndex, int toIndex)
		{
			Actions actionBuilder = new Actions(this._driver);
			// Looks the column up under the lowercased name. currentIndex is its splitter index.
			IWebElement cellToDrag = this.GetHeaderCellByColumnName(displayColumnName, currentIndex, isFirstLetterCapital: false);
			IWebElement cellToDrop = this.GetHeaderCellByIndex(toIndex);
			// The drag must move to the target while the button is held, so that the grid sees a
			// reorder gesture before the release.
			actionBuilder.ClickAndHold(cellToDrag).MoveToElement(cellToDrop).Release().Build().Perform();
		}
		#endregion Column Rearrange

		#region Column Resize
		/// <summary>
		/// Resizes the column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="offfSetX">The offf set.</param>
		/// <exception cref="System.Exception">re-sizer element is not found on column  + columnName + .</exception>
		public void ResizeColumn(string displayColumnName, int index, int offfSetX)
		{
			IWebElement resizeElement = this.GetHeaderCellByColumnName(displayColumnName, index).FindElementSafe(By.ClassName("ui-jqgrid-resize"));
			if (resizeElement == null)
				throw new Exception("re-sizer element is not found on column " + displayColumnName + ".");
			Actions actionBuilder = new Actions(this._driver);
			// Only the width changes. Positive offsets widen the column and negative offsets
			// narrow it.
			actionBuilder.ClickAndHold(resizeElement).DragAndDropToOffset(resizeElement, offfSetX, 0).Build().Perform();
		}

		/// <summary>
		/// Gets the width of the column.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <returns></returns>
		public int GetColumnWidth(string displayColumnName, int index)
		{
			return this.GetHeaderCellByColumnName(displayColumnName, index).Size.Width;
		}

		/// <summary>
		/// Clicks on edit column properties icon.
		/// </summary>
		/// <param name="columnName">Display name of the column.</param>
		public void ClickOnEditColumnPropertiesIcon(string columnName, int index)
		{
			// The edit icon appears only while the header is hovered.
			this.GetHeaderCellByColumnName(columnName, index).Hover();
			this.GetGridActionIcon(columnName, index, GridViewAction.editColumn).Click();
		}

		/// <summary>
		/// Determines whether [has size near to expexted size] [the specified size].
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="expectedSize">Size of the expected.</param>
		/// <returns></returns>
		public bool HasSizeNearToExpextedSize(int size, int expectedSize)
		{
			// Inclusive by 3 pixels on each side. For example, an expected size of 100 accepts 97
			// to 103.
			if (size <= expectedSize + 3 && size >= expectedSize - 3)
				return true;
			return false;
		}
		#endregion Column Resize

		#region Style
		/// <summary>
		/// Asserts the cell style.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="cssProperty">The CSS poperty.</param>
		/// <param name="alignValue">The align value.</param>
		/// <param name="message">The fail message.</param>		
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void AssertColumnTextStyle(string rowId, string columnName, int index, string cssProperty, string alignValue, string message, bool isFirstLetterCapital = false)
		{
			IWebElement row = this.GetRowByID(rowId);
			IWebElement cell = row.FindElementSafe(By.CssSelector("td[aria-describedby*='" + this.ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital) + "']"));
			this.AssertCssValue(cell, cssProperty, alignValue, message);
		}

		public bool AssertColumnTitle(string columnName, int index, string expectedTitle, int timeout = 2, bool isFirstLetterCapital = false)
		{
			// Polls for the header text and trims it before comparing. A missing header throws
			// instead of returning false.
			WaitUntil(() => GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='" + ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital) + "']")).Text.Trim().Equals(expectedTitle), TimeSpan.FromSeconds(timeout));
			return GetReportColumnHeaderContainer().FindElementSafe(By.CssSelector("th[id*='" + ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital) + "']")).Text.Trim().Equals(expectedTitle);
		}

		/// <summary>
		/// Asserts the column text wrapping.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="wrapValue">The wrap value.</param>
		/// <param name="message">The fail message.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void AssertColumnTextWrapping(string rowId, string columnName, int index, string wrapValue, string message, bool isFirstLetterCapital = false)
		{
			IWebElement row = this.GetRowByID(rowId);
			IWebElement cell = row.FindElementSafe(By.CssSelector("td[aria-describedby*='" + this.ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital) + "']"));
			// The expected value is compared with the computed white-space, for example "nowrap"
			// or "normal".
			this.AssertCssValue(cell, "white-space", wrapValue, message);
		}
		#endregion Style

		#region Cell Color

		/// <summary>
		/// Gets the data cell.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		/// <exception cref="TorveNor.Utilities.FrameworkUnitTests.FrameworkAssertion"></exception>
		private IWebElement GetDataCell(string rowId, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			return GetDataCell(GetRowByID(rowId), columnName, columnIndex, isFirstLetterCapital);
		}

		private IWebElement GetDataCell(int rowIndex, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			return GetDataCell(GetRowByIndex(rowIndex), columnName, columnIndex, isFirstLetterCapital);
		}

		private IWebElement GetDataCell(IWebElement row, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			// Looks only inside the given row, so cells with the same name in other rows are never
			// matched.
			IWebElement cell = row.FindElementSafe(By.CssSelector("td[aria-describedby*='" + this.ConvertDisplayNameToColumnName(columnName, columnIndex, isFirstLetterCapital) + "']"));
			// A missing cell raises a FrameworkAssertion rather than a general Exception, so it is
			// reported as a test failure.
			if (cell == null)
				throw new FrameworkAssertion("Data cell not found for Column : " + columnName);
			return cell;
		}

		/// <summary>
		/// Gets the cell value.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		public string GetCellValue(string rowId, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			return GetDataCell(rowId, columnName, columnIndex, isFirstLetterCapital).Text.Trim();
		}

		public string GetCellValue(int rowIndex, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			return GetDataCell(rowIndex, columnName, columnIndex, isFirstLetterCapital).Text.Trim();
		}

		/// <summary>
		/// Asserts the cell color.
		/// </summary>
		/// <param name="isForecolor">if set to <c>true</c> [is forecolor].</param>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="colorRbga">The color RBGA.</param>
		/// <param name="message">The message.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void AssertCellColor(bool isForecolor, string rowId, string columnName, int index, string colorRbga, string message, bool isFirstLetterCapital = false, int timeout = 0)
		{
			IWebElement cell = GetDataCell(rowId, columnName, index, isFirstLetterCapital);
			if (!isForecolor)
			{
				// The wait only gives the colour time to settle. The assertion that follows
				// decides the result, and a timeout of 0 means it asserts almost at once.
				WaitUntil(() =>
				{
					// Browsers report computed colours in a form such as "rgba(r, g, b, a)", so
					// colorRbga has to be written in that form.
					return cell.GetCssValue("background-color") == colorRbga;
				}, timeout: TimeSpan.FromSeconds(timeout));
				this.AssertCssValue(cell, "background-color", colorRbga, message);
			}
			else
			{
				WaitUntil(() =>
				{
					return cell.GetCssValue("color") == colorRbga;
				}, timeout: TimeSpan.FromSeconds(timeout));
				this.AssertCssValue(cell, "color", colorRbga, message);
			}
		}

		/// <summary>
		/// Asserts the selected cell color.
		/// </summary>
		/// <param name="isForecolor">if set to <c>true</c> [is forecolor].</param>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="colorRbga">The color RBGA.</param>
		/// <param name="message">The message.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void AssertSelectedCellColor(bool isForecolor, string rowId, string columnName, int index, string colorRbga, string message, bool isFirstLetterCapital = false)
		{
			// Unlike AssertCellColor, this asserts at once with no wait.
			IWebElement cell = GetDataCell(rowId, columnName, index, isFirstLetterCapital);
			if (!isForecolor)
				this.AssertCssValue(cell, "background-color", colorRbga, message);
			else
				this.AssertCssValue(cell, "color", colorRbga, message);
		}

		/// <summary>
		/// Selects the data cell.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void SelectDataCell(string rowId, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			GetDataCell(rowId, columnName, columnIndex, isFirstLetterCapital).Click();
		}

		/// <summary>
		/// Determines whether [has selected row left indicator displayed] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasSelectedRowLeftIndicatorDisplayed(string rowId)
		{
			var indicator = GetRowByID(rowId).FindElementSafe(By.ClassName("left-indicator"));
			return indicator != null;
		}

		/// <summary>
		/// Determines whether [has right side indicator] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasRightSideIndicator(string rowId)
		{
			IWebElement indicator = GetRowByID(rowId).FindElementSafe(By.ClassName("right-side-indicator-for-selectedRows"));
			return indicator != null && indicator.Displayed;
		}
		#endregion Cell Color

		#region Icon
		/// <summary>
		/// Determines whether [has row icon displayed] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasRowIconDisplayed(string rowId, int timeout = 5)
		{
			IWebElement rowIcon = null;
			this.WaitUntil(() =>
			{
				// A row counts as having an icon when an element with the visible-icon class
				// exists within it.
				rowIcon = GetRowByID(rowId).FindElementSafe(By.ClassName("rvsp-grid-icon-visible"));

				return rowIcon != null;
			}, TimeSpan.FromSeconds(timeout));

			// Returns false when no icon appeared before the timeout.
			return rowIcon != null ? rowIcon.Displayed : false;
		}

		/// <summary>
		/// Waits for CSS value.
		/// </summary>
		/// <param name="colorRbga">The color RBGA.</param>
		/// <param name="css">The CSS.</param>
		/// <param name="rowIcon">The row icon.</param>
		private void WaitForCssValue(string colorRbga, string css, IWebElement rowIcon)
		{
			this.WaitUntil(() =>
			{
				// Reads the value through CssHelper instead of GetCssValue, and waits at most one
				// second.
				string actualColor = CssHelper.GetCssValue(_driver, rowIcon, css);
				return colorRbga == actualColor;
			}, TimeSpan.FromSeconds(1));
		}

		/// <summary>
		/// Checks the icon by icon type.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="iconType">Type of the icon.</param>
		/// <param name="message">The message.</param>
		/// <param name="colorRbga">The color RBGA.</param>
		/// <exception cref="Exception">
		/// Fail : Row with rowId : { rowId } does not have icon
		/// or
		/// Fail : Image on row is not found.
		/// or
		/// Fail : Image on row is not displayed.
		/// </exception>
		public void CheckIconByIconType(string rowId, RowIconType iconType, string message, string colorRbga = "", int columnIndex = 0)
		{
			// columnIndex counts only the cells with splitter ids, so 0 is the first data column
			// and the numbering and checkbox cells are skipped.
			IWebElement cell = GetRowByID(rowId).FindElementsSafe(By.CssSelector("td[aria-describedby*='_SPLITTER_']"))[columnIndex];
			IWebElement rowIcon = cell.FindElementSafe(By.ClassName("rvsp-grid-icon-visible"));

			// When None is expected, a missing icon is correct, so the check that throws is
			// skipped.
			if (rowIcon == null && iconType != RowIconType.None)
				throw new Exception("Fail : Row with rowId : " + rowId + " does not have icon");

			if (iconType == RowIconType.Circle)
			{
				WaitForCssValue(colorRbga, "background-color", rowIcon);
				this.AssertCssValue(rowIcon, "background-color", colorRbga, message);
			}
			if (iconType == RowIconType.GhostCircle)
			{
				WaitForCssValue(colorRbga, "border-color", rowIcon);
				this.AssertCssValue(rowIcon, "border-color", colorRbga, message);
			}
			if (iconType == RowIconType.None)
			{
				if (rowIcon != null)
				{
					throw new Exception("Fail : Row with rowId : " + rowId + " still have icon visible even when Icon Type set to None");
				}
				// With no icon, the colour is checked on the row itself.
				this.AssertCssValue(GetRowByID(rowId), "color", colorRbga, message);

			}
			if (iconType == RowIconType.Image)
			{
				// The image is searched for anywhere in the row, not just in the cell chosen by
				// columnIndex.
				IWebElement image = GetRowByID(rowId).FindElementSafe(By.ClassName("rvsp-expanded-grid-image"));
				if (image == null)
					throw new Exception("Fail : Image on row is not found.");
				if (!image.Displayed)
					throw new Exception("Fail : Image on row is not displayed.");
			}
		}
		#endregion Icon

		#region Add Column

		/// <summary>
		/// Gets the add column icon.
		/// </summary>
		/// <returns></returns>
		private IWebElement GetAddColumnIcon()
		{
			return GetReportColumnHeaderContainer().FindElementSafe(By.ClassName("add-column-div-center"));
		}

		/// <summary>
		/// Gets the add column wizard.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="System.Exception">Add Column Wizard is not found</exception>
		private IWebElement GetAddColumnWizard()
		{
			// The wizard is searched for across the whole page, because it opens outside the grid.
			IWebElement wizard = _driver.FindElementSafe(By.ClassName("QuickAddColumnWizard"));
			if (wizard == null)
				throw new Exception("Add Column Wizard is not found");

			return wizard;
		}

		/// <summary>
		/// Clicks on column tree with wait.
		/// </summary>
		/// <param name="timeout">The timeout.</param>
		/// <exception cref="System.Exception">Column tree not found on Add Column Wizard</exception>
		public void ClickOnColumnTreeWithWait(int timeout = 2)
		{
			IWebElement columnTree = null;
			this.WaitUntil(() =>
			{
				columnTree = GetAddColumnWizard().FindElementSafe(By.CssSelector(".ColumnsTreeNode .jstree-icon"));
				// Waits until the tree expander is visible, not only present.
				return columnTree != null && columnTree.Displayed;
			}, timeout: TimeSpan.FromSeconds(timeout));

			// Only a null element is rejected here. If the wait timed out on a hidden element, the
			// click is still attempted.
			if (columnTree == null)
				throw new Exception("Column tree not found on Add Column Wizard");
			columnTree.Click();
		}

		/// <summary>
		/// Selects the column to add with wait.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="timeout">The timeout.</param>
		/// <exception cref="System.Exception">Can not find column '" + columnName + "' in add column list</exception>
		public void SelectColumnToAddWithWait(string columnName, int timeout = 2)
		{
			this.WaitUntil(() =>
			{
				// The field name has no splitter suffix, because the wizard lists fields before
				// they become grid columns. A missing field throws inside the wait, with no null
				// check.
				return GetAddColumnWizard().FindElementSafe(By.CssSelector("[fieldname='" + ConvertDisplayNameToColumnNameWithoutSpiltter(columnName) + "']")).Displayed;
			}, timeout: TimeSpan.FromSeconds(timeout));

			IWebElement column = GetAddColumnWizard().FindElementSafe(By.CssSelector("[fieldname='" + ConvertDisplayNameToColumnNameWithoutSpiltter(columnName) + "']"));
			if (column == null)
				throw new Exception("Can not find column '" + columnName + "' in add column list");
			column.Click();
		}

		/// <summary>
		/// Clicks on create column button.
		/// </summary>
		/// <exception cref="System.Exception">Create Column button not found on Add Column Wizard</exception>
		public void ClickOnCreateColumnButton()
		{
			IWebElement createButton = GetAddColumnWizard().FindElementSafe(By.CssSelector("button[value='Create']"));
			if (createButton == null)
				throw new Exception("Create Column button not found on Add Column Wizard");
			createButton.Click();
		}

		/// <summary>
		/// Deletes the column.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="index">The index.</param>
		public void DeleteColumn(string columnName, int index)
		{
			GetHeaderCellByColumnName(columnName, index).Hover();
			GetGridActionIcon(columnName, index, GridViewAction.deleteColumn).Click();
			// Confirms the delete in the yes/no dialog. Without this the column stays.
			_driver.FindElementById("btnYesDialog").Click();
		}

		/// <summary>
		/// Determines whether [has add column icon visible].
		/// </summary>
		/// <returns></returns>
		public bool HasAddColumnIconVisible()
		{
			// Returns false when the icon is absent, instead of throwing.
			if (GetAddColumnIcon() == null) return false;
			return GetAddColumnIcon().Displayed;
		}

		/// <summary>
		/// Opens the add column dialog.
		/// </summary>
		public void OpenAddColumnDialog()
		{
			GetAddColumnIcon().Click();
		}

		/// <summary>
		/// Determines whether [has add column wizard visible] [the specified timeout].
		/// </summary>
		/// <param name="timeout">The timeout.</param>
		/// <returns></returns>
		public bool HasAddColumnWizardVisible(int timeout = 5)
		{
			this.WaitUntil(() => GetAddColumnWizard().Displayed, timeout: TimeSpan.FromSeconds(timeout));
			return GetAddColumnWizard().Displayed;
		}

		/// <summary>
		/// Determines whether [is add column icon present].
		/// </summary>
		/// <returns></returns>
		public bool IsAddColumnIconPresent()
		{
			return GetReportColumnHeaderContainer().FindElementSafe(By.ClassName("add-column-div-center")) != null;
		}
		#endregion Add Column

		#region Row Action Button

		/// <summary>
		/// Rows the action button.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		private IWebElement RowActionButton(string rowId)
		{
			return GetRowByID(rowId).FindElementSafe(By.ClassName("rvsp-expanded-grid-layout-menu-actions"));
		}

		/// <summary>
		/// Determines whether [has row action button present] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public bool HasRowActionButtonPresent(string rowId)
		{
			// A button that is present but hidden counts as absent.
			return RowActionButton(rowId) != null && RowActionButton(rowId).Displayed;
		}

		/// <summary>
		/// Clicks on row action button.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <exception cref="System.Exception">Actions button not found on row : + rowId</exception>
		public void ClickOnRowActionButton(string rowId)
		{
			if (RowActionButton(rowId) == null) throw new Exception("Actions button not found on row :" + rowId);
			RowActionButton(rowId).Click();
		}

		/// <summary>
		/// Gets the data cell by row identifier.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="actionType">Type of the action.</param>
		/// <returns></returns>
		private IWebElement GetDataCellByRowId(string rowId, RowActionType actionType)
		{
			IWebElement cell = null;
			// Only cells with splitter ids count, so the numbering and selection cells are not
			// taken as the leftmost cell.
			IWebElement[] cells = GetRowByID(rowId).FindElementsSafe(By.CssSelector("td[aria-describedby*='_SPLITTER_']")).ToArray();
			if (actionType == RowActionType.LeftMostRowCell)
			{
				// First() throws InvalidOperationException when the row has no data cells.
				cell = cells.First();
			}
			else if (actionType == RowActionType.RightMostRowCell)
			{
				cell = cells.Last();
			}
			// Any action type other than the two handled above returns null.
			return cell;
		}

		/// <summary>
		/// Gets the action link on row data.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="actionType">Type of the action.</param>
		/// <returns></returns>
		private IWebElement GetActionLinkOnRowData(string rowId, RowActionType actionType)
		{
			return GetDataCellByRowId(rowId, actionType).FindElementSafe(By.CssSelector(".ExpandedGridDefaultActions"));
		}

		/// <summary>
		/// Determines whether [has row action link present] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="actionType">Type of the action.</param>
		/// <returns></returns>
		public bool HasRowActionLinkPresent(string rowId, RowActionType actionType)
		{
			return GetActionLinkOnRowData(rowId, actionType) != null && GetActionLinkOnRowData(rowId, actionType).Displayed;
		}

		/// <summary>
		/// Clicks on row action link.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="actionType">Type of the action.</param>
		public void ClickOnRowActionLink(string rowId, RowActionType actionType)
		{
			GetActionLinkOnRowData(rowId, actionType).Click();
		}

		public void ClickOnDefaultRowAction(string rowId)
		{
			DoSafeFromStaling(() =>
			{
				// The lookup, the wait and the click share one guard, so a stale link is looked up
				// again before clicking.
				IWebElement link = GetRowByID(rowId).FindElementSafe(By.ClassName("DefaultGridAction"));
				if (link == null)
					throw new Exception("Row Action link not found");

				this.WaitUntil(() =>
				{
					return link.Displayed;
				}, TimeSpan.FromSeconds(10));
				link.Click();
			});
		}
		#endregion Row Action Button

		#region Style

		/// <summary>
		/// Asserts the style for column header.
		/// </summary>
		/// <param name="isFontColor">if set to <c>true</c> [is font color].</param>
		/// <param name="cssProperty">The CSS property.</param>
		/// <param name="cssValue">The CSS value.</param>
		/// <param name="failMessage">The fail message.</param>
		public void AssertStyleForColumnHeader(bool isFontColor, string cssProperty, string cssValue, string failMessage)
		{
			if (isFontColor)
			{
				// The first span in the header container is taken as the header text.
				IWebElement span = GetReportColumnHeaderContainer().FindElementSafe(By.TagName("span"));
				this.AssertCssValue(span, cssProperty, cssValue, failMessage);
			}
			else
			{
				IWebElement thead = GetReportColumnHeaderContainer().FindElementSafe(By.TagName("thead"));
				this.AssertCssValue(thead, cssProperty, cssValue, failMessage);
			}
		}

		/// <summary>
		/// Asserts the border color of column header.
		/// </summary>
		/// <param name="isFontColor">if set to <c>true</c> [is font color].</param>
		/// <param name="cssProperty">The CSS property.</param>
		/// <param name="cssValue">The CSS value.</param>
		/// <param name="failMessage">The fail message.</param>
		public void AssertBorderColorOfColumnHeader(bool isFontColor, string cssProperty, string cssValue, string failMessage)
		{
			if (isFontColor)
			{
				// When isFontColor is true, the property is checked on the data container, not on
				// the header.
				IWebElement span = GetReportDataContainer();
				this.AssertCssValue(span, cssProperty, cssValue, failMessage);
			}
			else
			{
				IWebElement thead = ReportView.FindElementSafe(By.ClassName("ui-jqgrid-hdiv"));
				this.AssertCssValue(thead, cssProperty, cssValue, failMessage);
			}
		}
		#endregion Style

		#region Maximum / minimum value 

		public void AssertMaxNumericValueInColumn(int maxLimit, string columnName, int index, string failMessage, int timeOut = 2, bool isFirstLetterCapital = false)
		{
			int[] columnValues = Array.ConvertAll(GetCellValuesByColumnName(columnName, index, isFirstLetterCapital),
			  x => int.Parse(x, NumberStyles.AllowDecimalPoint));

			// An empty column makes Max throw InvalidOperationException.
			if (columnValues.Max() > maxLimit)
			{
				throw new FrameworkAssertion(string.Format("Column: {0}, Expected Max Value: Less than or equal to {1}, Actual Max value: {2}, {3}", columnName, maxLimit, columnValues.Max(), failMessage));
			}
		}

		public void AssertMinNumericValueInColumn(int minLimit, string columnName, int index, string failMessage, int timeOut = 2, bool isFirstLetterCapital = false)
		{
			int[] columnValues = Array.ConvertAll(GetCellValuesByColumnName(columnName, index, isFirstLetterCapital),
			  x => int.Parse(x, NumberStyles.AllowDecimalPoint));

			// An empty column makes Min throw InvalidOperationException.
			if (columnValues.Min() < minLimit)
			{
				throw new FrameworkAssertion(string.Format("Column: {0}, Expected Min Value: More than or equal to  {1}, Actual Min value: {2}, {3}", columnName, minLimit, columnValues.Min(), failMessage));
			}
		}
		#endregion Maximum / minimum value

		#region GridView MultiSelect CheckBox Asserting
		/// <summary>
		/// Asserts the multi select check box size.
		/// </summary>
		/// <param name="expectedSize">Size of the expected.</param>
		public void AssertMultiSelectCheckBoxSize(Size expectedSize)
		{
			IWebElement multiSelectCheckBox = this.FindElementByCss(ReportView, ".multi-select-cell-content");
			Size sizeOfCheckBox = multiSelectCheckBox.Size;
			// The comparison is strict, so a difference of up to 2 pixels passes and 3 fails.
			FrameworkUnitTestAssertion.Assert(Math.Abs(sizeOfCheckBox.Width - expectedSize.Width) < 3, string.Format("Fail: Width of multiselect check box does not matched. Expected is '{0}' and actual is '{1}'.", expectedSize.Width, sizeOfCheckBox.Width));
			FrameworkUnitTestAssertion.Assert(Math.Abs(sizeOfCheckBox.Height - expectedSize.Height) < 3, string.Format("Fail: Height of multiselect check box does not matched. Expected is '{0}' and actual is '{1}'.", expectedSize.Height, sizeOfCheckBox.Height));
		}
		#endregion

		#region GridView RowAction Asserting

		/// <summary>
		/// Gets the height of row.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public int GetHeightOfRow(string rowId)
		{
			return GetRowByID(rowId).Size.Height;
		}

		/// <summary>
		/// Gets the size of the action button.
		/// </summary>
		/// <returns></returns>
		public Size GetActionButtonSize()
		{
			IWebElement actionButton = this.FindElementByCss(ReportView, ".rvsp-expanded-grid-layout-menu-actions");
			return actionButton.Size;
		}
		/// <summary>
		/// Asserts the action button.
		/// </summary>
		/// <param name="cssPoperty">The CSS popertyname.</param>
		/// <param name="cssValue">The CSS value.</param>
		/// <param name="message">The message.</param>
		public void AssertActionButton(string cssPoperty, string cssValue, string message)
		{
			IWebElement actionButton = ReportView.FindElementSafe(By.ClassName("rvsp-expanded-grid-layout-menu-actions"));
			this.AssertCssValue(actionButton, cssPoperty, cssValue, message);
		}
		#endregion
		#region Grid Action Icon

		/// <summary>
		/// Asserts the grid action icon.
		/// </summary>
		/// <param name="displayColumnName">Display name of the column.</param>
		/// <param name="index">The index.</param>
		/// <param name="cssProperty">The CSS property.</param>
		/// <param name="cssValue">The CSS value.</param>
		/// <param name="message">The message.</param>
		public void AssertGridActionIcon(string displayColumnName, int index, string cssProperty, string cssValue, string message)
		{
			// Always checks the grouping icon, whatever action a caller has in mind.
			IWebElement action = GetGridActionIcon(displayColumnName, index, GridViewAction.grouping);
			this.AssertCssValue(action, cssProperty, cssValue, message);
		}
		#endregion Grid Action Icon

		#region Grouping

		/// <summary>
		/// Groupings the rows sub total.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public bool GroupingRowsSubTotal(string[] value)
		{
			IList<IWebElement> groupingRowAggValues = ReportView.FindElementsSafe(By.ClassName("summary-agg-data"));
			List<string> UIValues = new List<string>();
			foreach (IWebElement el in groupingRowAggValues)
			{
				UIValues.Add(el.Text.Trim());
			}
			// The comparison is ordered and covers every aggregate cell in the view, at every
			// grouping level.
			return UIValues.ToArray().SequenceEqual(value);
		}

		/// <summary>
		/// Summary of sub total.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public bool SummaryOfSubTotal(string value)
		{
			IWebElement UIValue = ReportView.FindElementSafe(By.ClassName("subCountTotalSummary"));
			// A substring check. Returns false when there is no summary element.
			return UIValue != null ? UIValue.Text.Contains(value) : false;
		}

		/// <summary>
		/// Subs the total row count in case of multilple sub total.
		/// </summary>
		/// <returns></returns>
		public int SubTotalRowCount()
		{
			IWebElement[] subTotalRowCount = ReportView.FindElementsSafe(By.ClassName("summary-agg-data")).ToArray();
			// Counts the aggregate cells, so a row with several aggregates counts more than once.
			return subTotalRowCount.Count();
		}

		#endregion Grouping

		#region Inline URL Field

		/// <summary>
		/// Inlines the URL field.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		private IWebElement InlineUrlField(string rowId)
		{
			return GetRowByID(rowId).FindElementSafe(By.ClassName("ReportInlineUrlField"));
		}

		/// <summary>
		/// Clicks on inline URL field.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		public void ClickOnInlineUrlField(string rowId)
		{
			InlineUrlField(rowId).Click();
		}

		/// <summary>
		/// Calculateds the column field text.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <returns></returns>
		public string CalculatedColumnFieldText(string rowId)
		{
			return InlineUrlField(rowId).Text;
		}

		#endregion Inline URL Field

		#region Combined Data
		/// <summary>
		/// Combines the two column data.
		/// </summary>
		/// <param name="columnOne">The column one.</param>
		/// <param name="columnTwo">The column two.</param>
		/// <returns></returns>
		public string[] CombineTwoColumnData(string[] columnOne, string[] columnTwo)
		{
			List<string> combinedColumn = new List<string>();
			// The length follows columnOne. If columnTwo is shorter, this throws
			// IndexOutOfRangeException, and extra entries in columnTwo are ignored.
			for (int i = 0; i < columnOne.Length; i++)
			{
				// The values are joined with one space. For example, "John" and "Smith" give "John
				// Smith".
				combinedColumn.Add(columnOne[i] + " " + columnTwo[i]);
			}
			return combinedColumn.ToArray();
		}

		/// <summary>
		/// Determines whether [is column data combined] [the specified column one].
		/// </summary>
		/// <param name="columnOne">The column one.</param>
		/// <param name="columnTwo">The column two.</param>
		/// <param name="expectedResult">The expected result.</param>
		/// <returns></returns>
		public bool IsColumnDataCombined(string[] columnOne, string[] columnTwo, string[] expectedResult)
		{
			string[] resultArray = CombineTwoColumnData(columnOne, columnTwo);
			return expectedResult.SequenceEqual(resultArray);
		}
		#endregion Combined Data

		#region  Layer from other screen navigation

		/// <summary>
		/// Navigations the in layer dialog.
		/// </summary>
		/// <returns></returns>
		private IWebElement NavigationInLayerDialog()
		{
			return _driver.FindElementSafe(By.ClassName("NavigationLayer"));
		}

		/// <summary>
		/// Determines whether [is navigation in layer dialog displayed] [the specified timeout].
		/// </summary>
		/// <param name="timeout">The timeout.</param>
		/// <returns></returns>
		public bool IsNavigationInLayerDialogDisplayed(int timeout = 5)
		{
			this.WaitUntil(() =>
			{
				// The dialog is looked up twice per poll, so a dialog that disappears between the
				// two lookups gives false, not a stale reference.
				return NavigationInLayerDialog() != null && NavigationInLayerDialog().Displayed;
			}, timeout: TimeSpan.FromSeconds(timeout));

			return NavigationInLayerDialog() != null && NavigationInLayerDialog().Displayed;
		}

		/// <summary>
		/// Waits for navigation layer spinner.
		/// </summary>
		public void WaitForNavigationLayerSpinner()
		{
			this.DoSafeFromStaling(() =>
				this.WaitUntil(() =>
				{
					// Throws when the layer dialog itself is absent. Only the spinner is allowed
					// to be missing.
					var spinner = NavigationInLayerDialog().FindElementSafe(By.Id("LoadingNavigationLayerSpinner"));
					return spinner == null || !spinner.Displayed;
				})
			);
		}

		/// <summary>
		/// Navigations the in layer dialog close button.
		/// </summary>
		public void NavigationInLayerDialogCloseButton()
		{
			IWebElement close = null;
			this.WaitUntil(() =>
			{
				close = NavigationInLayerDialog().FindElementSafe(By.ClassName("NavigationLayerViewCloseButton"));
				return close != null;
			}, timeout: TimeSpan.FromSeconds(3));
			// Throws if the button never appeared within 3 seconds, because close stays null.
			close.Click();
		}

		/// <summary>
		/// Navigations the in layer dialog header.
		/// </summary>
		public void NavigationInLayerDialogHeader()
		{
			IWebElement tile = null;
			this.WaitUntil(() =>
			{
				// Opens the "Tiles" tab in the layer's tab header.
				tile = NavigationInLayerDialog().FindElementSafe(By.CssSelector(".ui-tabs-nav a[title='Tiles']"));
				return tile != null;
			}, timeout: TimeSpan.FromSeconds(5));
			tile.Click();
		}

		/// <summary>
		/// Clicks on row of navigation in layer dialog.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		public void ClickOnRowOfNavigationInLayerDialog(string rowId)
		{
			// ":visible" is not standard CSS, so this relies on the selector support of the
			// waitable driver. Only a visible row with the exact id matches.
			IWebElement descriptionRow = this.WaitableDriver.GetElementByCssSelector(NavigationInLayerDialog(), "tr[id='" + rowId + "']:visible", false);
			descriptionRow.Click();
		}

		#endregion Layer from other screen navigation

		#region DesignerFolderView

		/// <summary>
		/// Determines whether [is designer folder viewer part dispalyed] [the specified time out].
		/// </summary>
		/// <param name="timeOut">The time out.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception">DesignerFolderViewPart not found</exception>
		public bool IsDesignerFolderViewerPartDispalyed(int timeOut = 5)
		{
			IWebElement designerFolderViewerPart = null;
			bool result = false;
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					designerFolderViewerPart = _driver.FindElementSafe(By.ClassName("DesignerFolderViewerPart"));
					result = designerFolderViewerPart != null;
					return result;
				}, TimeSpan.FromSeconds(timeOut));
				// Throwing inside the guard means the failure is raised once the wait has run out,
				// instead of returning false.
				if (designerFolderViewerPart == null)
					throw new Exception("DesignerFolderViewPart not found");
			});
			return result;
		}

		/// <summary>
		/// Asserts the folder identifier.
		/// </summary>
		/// <param name="folderId">The folder identifier.</param>
		/// <param name="timeout">The timeout.</param>
		/// <exception cref="System.Exception"></exception>
		public void AssertFolderId(string folderId, int timeout = 10)
		{
			bool result = false;
			string currentFolderId = null;
			DoSafeFromStaling(() =>
			{
				this.WaitUntil(() =>
				{
					// Throws if the viewer part is missing, because GetAttribute is called without
					// a null check.
					currentFolderId = _driver.FindElementSafe(By.ClassName("ReportViewerPart")).GetAttribute("folderid");
					result = currentFolderId == folderId;
					return result;
				}, TimeSpan.FromSeconds(timeout));
			});
			// The message shows the last folder id that was read, which helps tell a wrong folder
			// from a slow load.
			if (!result)
				throw new Exception("FolderId is not matching, Expected : '" + folderId + "' but Getting : '" + currentFolderId + "'.");

		}
		#endregion DesignerFolderView

		#region asserting overalls style of specific column of specific row
		/// <summary>
		/// Gets the specific column of row.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		public IWebElement GetSpecificColumnOfRow(string rowId, string columnName, int index, bool isFirstLetterCapital = false)
		{
			columnName = ConvertDisplayNameToColumnName(columnName, index, isFirstLetterCapital);
			// FindElementByCss works inside the given row, so only that row's cell is returned.
			return FindElementByCss(GetRowByID(rowId), "td[aria-describedby*='" + columnName + "']");
		}

		/// <summary>
		/// Clicks on specific column of row.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void ClickOnSpecificColumnOfRow(string rowId, string columnName, int index, bool isFirstLetterCapital = false)
		{
			GetSpecificColumnOfRow(rowId, columnName, index, isFirstLetterCapital).Click();
		}

		/// <summary>
		/// Clicks the on text of column as link.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		public void ClickOnTextOfColumnAsLink(string rowId, string columnName, int index, bool isFirstLetterCapital = false)
		{
			// The cell's first span is clicked, because the link handler sits on the text, not on
			// the cell.
			GetSpecificColumnOfRow(rowId, columnName, index, isFirstLetterCapital).FindElementSafe(By.TagName("span")).Click();
		}
		#endregion

		#region Notification PopUp

		/// <summary>
		/// Gets the notification popup.
		/// </summary>
		/// <returns></returns>
		private IWebElement NotificationPopup()
		{
			return _driver.FindElementSafe(By.Id("NotificationBox"));
		}

		/// <summary>
		/// Determines whether [is notification popup visible].
		/// </summary>
		/// <returns></returns>
		public bool IsNotificationPopupVisible()
		{
			// Throws instead of returning false if the notification box never exists.
			this.WaitUntil(() => this.NotificationPopup().Displayed, timeout: TimeSpan.FromSeconds(5));
			return this.NotificationPopup().Displayed;
		}

		/// <summary>
		/// Selecteds the row value on notification popup.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public bool SelectedRowValueOnNotificationPopup(string value)
		{
			IWebElement notification = this.NotificationPopup().FindElementSafe(By.ClassName("NotificationPOPUP"));
			return notification != null && notification.Text.Contains(value);
		}

		#endregion Notification PopUp

		#region DateTime Formated Value
		/// <summary>
		/// Gets the formatted date time value.
		/// </summary>
		/// <param name="dateTimeFormat">The date time format.</param>
		/// <param name="dateTimeValue">The date time value.</param>
		/// <param name="cultureInfo">The culture information.</param>
		/// <param name="format">The format.</param>
		/// <returns></returns>
		/// <exception cref="System.Exception">Invalid Culture Info</exception>
		public string GetFormattedDateTimeValue(DateTimeFormat dateTimeFormat, DateTime dateTimeValue, CultureInfo cultureInfo, string format = null)
		{
			// Every branch writes stringDate, so the empty start value is only a placeholder.
			string stringDate = "";
			// A culture is required even when format is given, because the other branches read
			// patterns from it.
			if (cultureInfo == null)
				throw new Exception("Invalid Culture Info");
			switch (dateTimeFormat)
			{
				case DateTimeFormat.ShortTime:
					format = cultureInfo.DateTimeFormat.ShortTimePattern;
					// Both the pattern and the month names and separators come from cultureInfo.
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.LongTime:
					format = cultureInfo.DateTimeFormat.LongTimePattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.ShortDate:
				// ISOShortDate gives the same output as ShortDate: the culture's short date
				// pattern.
				case DateTimeFormat.ISOShortDate:
					format = cultureInfo.DateTimeFormat.ShortDatePattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.LongDate:
					format = cultureInfo.DateTimeFormat.LongDatePattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.MediumDateTime:
					// For example, the en-US patterns give "M/d/yyyy h:mm tt".
					format = string.Format("{0} {1}", cultureInfo.DateTimeFormat.ShortDatePattern, cultureInfo.DateTimeFormat.ShortTimePattern);
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.LongDateTime:
					format = string.Format("{0} {1}", cultureInfo.DateTimeFormat.LongDatePattern, cultureInfo.DateTimeFormat.LongTimePattern);
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.FullDateTime:
					format = cultureInfo.DateTimeFormat.FullDateTimePattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.YearMonth:
					format = cultureInfo.DateTimeFormat.YearMonthPattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.MonthDay:
					format = cultureInfo.DateTimeFormat.MonthDayPattern;
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
				case DateTimeFormat.Year:
					// Fixed patterns that ignore the culture. For example, 5 March 2021 gives
					// "2021", "03" and "05".
					format = "yyyy";
					stringDate = dateTimeValue.ToString(format);
					break;
				case DateTimeFormat.Month:
					format = "MM";
					stringDate = dateTimeValue.ToString(format);
					break;
				case DateTimeFormat.Day:
					format = "dd";
					stringDate = dateTimeValue.ToString(format);
					break;
				default:
					// Uses the caller's format. A null format gives the general "G" output of
					// DateTime.ToString.
					stringDate = dateTimeValue.ToString(format, cultureInfo);
					break;
			}
			return stringDate;
		}
		#endregion DateTime Formated Value

		#region Number Formated Value

		/// <summary>
		/// Gets the formatted number.
		/// </summary>
		/// <param name="format">The format.</param>
		/// <param name="value">The value.</param>
		/// <param name="cultureInfo">The culture information.</param>
		/// <param name="customFormat">The custom format.</param>
		/// <returns></returns>
		public string GetFormattedNumber(NumberFormat format, object value, CultureInfo cultureInfo, string customFormat = null)
		{
			// A custom format replaces the standard one entirely. Either is used as a composite
			// format string with the value as argument {0}.
			string formatString = customFormat ?? CultureHelper.GetNumberFormatString(format);
			// The given culture decides the decimal and group separators here, as it does in the
			// date method.
			return string.Format(cultureInfo, formatString, value);
		}

		/// <summary>
		/// Calculates the width of percentage bar.
		/// </summary>
		/// <param name="cellValue">The cell value.</param>
		/// <param name="bottomBound">The bottom bound.</param>
		/// <param name="topBound">The top bound.</param>
		/// <returns></returns>
		public double CalculateWidthOfPercentageBar(double cellValue, int bottomBound, int topBound)
		{
			double percentDuplicate = 0;
			// Values below the bottom bound give an empty bar.
			if (cellValue < bottomBound)
			{
				return percentDuplicate;
			}
			// Values at or above the top bound give a full bar of 100.
			if (cellValue >= topBound)
			{
				percentDuplicate = 100;
			}
			else if (cellValue < topBound)
			{
				percentDuplicate = ((cellValue - bottomBound) / (topBound - bottomBound) * 100);
			}
			// Truncated rather than rounded to match GetPercentageBarWidth, so 27.9 becomes 27 on
			// both sides.
			percentDuplicate = Math.Truncate(percentDuplicate);
			return percentDuplicate;
		}
		#endregion Number Formated value

		#region Percentage Bar
		/// <summary>
		/// Gets the percentage bar.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLetterCapital">if set to <c>true</c> [is first letter capital].</param>
		/// <returns></returns>
		private IWebElement GetPercentageBar(string rowId, string columnName, int columnIndex, bool isFirstLetterCapital = false)
		{
			// Uses FindElement, so a cell without a bar throws NoSuchElementException.
			IWebElement percentBar = GetDataCell(rowId, columnName, columnIndex, isFirstLetterCapital).FindElement(By.ClassName("percent-bar-chart"));
			return percentBar;
		}

		/// <summary>
		/// Gets the width of the percentage bar.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLatterCapital">if set to <c>true</c> [is first latter capital].</param>
		/// <returns></returns>
		public double GetPercentageBarWidth(string rowId, string columnName, int columnIndex, bool isFirstLatterCapital = false)
		{
			IWebElement percentBar = GetPercentageBar(rowId, columnName, columnIndex, isFirstLatterCapital);
			string style = percentBar.GetAttribute("style");
			// Reads the width from the inline style. For example, "width: 42.5%" gives "42.5".
			// Without a match the value is empty and the conversion below throws.
			string width = Regex.Match(style, @"width: (.+?)%").Groups[1].Value.ToString();
			// Parsed with the current culture, so a culture that uses a comma as decimal separator
			// misreads "42.5".
			double percentage = Convert.ToDouble(width);
			// Truncated in the same way as CalculateWidthOfPercentageBar, so both sides compare
			// whole numbers.
			percentage = Math.Truncate(percentage);
			return percentage;
		}

		/// <summary>
		/// Asserts the percentage bar background color.
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="colorRbga">The color RBGA.</param>
		/// <param name="message">The message.</param>
		/// <param name="isFirstLatterCapital">if set to <c>true</c> [is first latter capital].</param>
		public void AssertPercentageBarBackgroundColor(string rowId, string columnName, int columnIndex, string colorRbga, string message, bool isFirstLatterCapital = false)
		{
			IWebElement percentBar = GetPercentageBar(rowId, columnName, columnIndex, isFirstLatterCapital);
			this.AssertCssValue(percentBar, "background-color", colorRbga, message);
		}

		/// <summary>
		/// Determines whether [is percentage bar displayed] [the specified row identifier].
		/// </summary>
		/// <param name="rowId">The row identifier.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="isFirstLatterCapital">if set to <c>true</c> [is first latter capital].</param>
		/// <returns></returns>
		public bool IsPercentageBarDisplayed(string rowId, string columnName, int columnIndex, bool isFirstLatterCapital = false)
		{
			bool hasPercentageBar = false;
			IWebElement dataCell = GetDataCell(rowId, columnName, columnIndex, isFirstLatterCapital);
			// Checks the class on the cell itself, while GetPercentageBar searches for a child
			// element with that class.
			hasPercentageBar = dataCell.HasClass("percent-bar-chart");
			return hasPercentageBar;
		}

		#endregion Percentage Bar
	}
}
