/*
 * Page model for the matrix layout of a report, located as the "matrixView" element. The div whose
 * id contains "rightDiv_" holds the vertical dimension and also the data cells, while a "leftDiv_"
 * div holds the horizontal dimension. Dimension cells are matched by their level and dimentionname
 * attributes and data cells by rowindex and colindex. Public methods click icons or cells, read
 * text, sizes and attributes, or compare them with expected values. Lookups often chain
 * null-conditional calls, so a null step yields null and the click helpers then do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
	public class MatrixView : BaseReportView
	{
		private const string MATRIX_SELECTOR = "matrixView";
		private ReportViewer reportViewer;


		public MatrixView(ReportViewer reportViewer) : base(reportViewer, MATRIX_SELECTOR)
		{
            this.reportViewer = reportViewer;
        }

		public override bool IsViewLoaded()
		{
            // The view counts as loaded once its element is displayed and carries the matrixView
            // class; the check is polled for up to five seconds through the viewer, then run once
            // more for the result.
            reportViewer.WaitUntil(() =>
            {
                return ReportView.Displayed && ReportView.HasClass(MATRIX_SELECTOR);
            }, timeout: TimeSpan.FromSeconds(5));
            return ReportView.Displayed && ReportView.HasClass(MATRIX_SELECTOR);
        }

		public void ClickCellByRowAndColumnName(string column, string row)
		{
			IWebElement cellElement = null;
			// Polls for up to five seconds, keeping the last lookup in cellElement; the target's
			// titlee attribute reads "<column> x <row> data", so column "Q1" and row "East" give
			// "Q1 x East data".
			WaitUntil(() =>
			{
				cellElement = ReportView.FindElementSafe(By.CssSelector($"[titlee='{column} x {row} data']"));
				return cellElement != null && cellElement.Displayed;
			}, timeout: TimeSpan.FromSeconds(5));
			cellElement.Click();
		}

		public bool IsDataMatching(string dataToMatch)
		{
			return ReportView.FindElementSafe(By.ClassName("MatrixContent")).Text.Contains(dataToMatch);
		}

		public string MatchRowOrColumnSizeMode(string rowOrcolumn, string mode)
		{
			string result;
			// Any value other than "row" selects the column style class.
			string cssClass = rowOrcolumn == "row"
				? "MatrixViewRowsCellStyle"
				: "MatrixViewcolumnCellStyle";

			// For "AutoSize" the rendervalue attribute is returned, for every other mode the
			// rendermode attribute.
			if (mode == "AutoSize")
				result = ReportView?.FindElement(By.ClassName(cssClass)).GetAttribute("rendervalue");
			else 
            result = ReportView?.FindElement(By.ClassName(cssClass)).GetAttribute("rendermode");

			return result;
		}

		private IList<IWebElement> GetIntersectionItem()
		{
			return ReportView?.FindElementsSafe(By.ClassName("MatrixInterSectionData"));
		}

		/// <summary>
		/// Count() gives an int? through the null-conditional call, and null &gt; 0 is false, so a
		/// null list reads as no data.
		/// </summary>
		public bool HasIntersectionDataShowing => GetIntersectionItem()?.Count() > 0;

		public bool HasIntersectionTemplateTextMatching(string text)
		{
			// True when any intersection item's text contains the given text as a substring.
			return GetIntersectionItem().Any(i => i.Text.Contains(text));
		}


		public bool HasIntersectionTemplateSummaryMatching(string text)
		{
			return GetIntersectionItem().Any(i => i.Text.Contains(text));
		}
		public int GetIntersectingColumnsCount()
		{
			// Only intersection items currently displayed are counted.
			return GetIntersectionItem().Where(i => i.Displayed).Count();
		}

        #region dimension
        /// <summary>
        /// The vertical dimension is the div whose id contains "rightDiv_"; data cells are also
        /// searched inside it.
        /// </summary>
        private IWebElement GetVerticalDimension()
        {
            return ReportView?.FindElementSafe(By.CssSelector("div[id*='rightDiv_']"));
        }

        private IWebElement GetHorizontalDimension()
        {
            return FindElementByCss(ReportView, "div[id*='leftDiv_']");
        }

        /// <summary>
        /// Compares the dimentionname attributes of all cells at the level, in page order, with the
        /// expected names; with no cells the empty list equals only an empty array.
        /// </summary>
        public bool HasHorizontalDimensionValuesMatched(string[] dimensionName, int level)
        {
            List<string> resultList = new List<string>();
            IWebElement[] valueCells = GetCellsFromHorizontalDimension(level);
            if (valueCells.Length != 0)
            {
                resultList = valueCells.Select(t => t.GetAttribute("dimentionname")).ToList();
            }

            return resultList.SequenceEqual(dimensionName);
        }


        public bool HasVerticalDimensionValuesMatched(string[] dimensionName, int level)
        {
            List<string> resultList = new List<string>();
            IWebElement[] valueCells = GetValueCellsFromVerticalDimension(level);
            if (valueCells.Length != 0)
            {
                foreach (IWebElement valueCell in GetValueCellsFromVerticalDimension(level))
                {
                    resultList = valueCells.Select(t => t.GetAttribute("dimentionname")).ToList();
                }
            }

            return resultList.SequenceEqual(dimensionName);
        }

        /// <summary>
        /// The level is matched as an attribute string, so level 2 selects td[level='2'].
        /// </summary>
        private IWebElement[] GetValueCellsFromVerticalDimension(int level)
        {
            return GetVerticalDimension()?.FindElements(By.CssSelector($"td[level='{level}']")).ToArray();
        }

        private IWebElement GetValueCellFromVerticalDimension(int level, string value)
        {
            return GetValueCellsFromVerticalDimension(level)?.FirstOrDefault(i => i.GetAttribute("dimentionname") == value);
        }

        private IWebElement[] GetCellsFromHorizontalDimension(int level)
        {
            return GetHorizontalDimension()?.FindElements(By.CssSelector($"td[level='{level}']")).ToArray();
        }

        private IWebElement GetCellFromHorizontalDimension(int level, string value)
        {
            return GetCellsFromHorizontalDimension(level)?.FirstOrDefault(i => i.GetAttribute("dimentionname") == value);
        }

        /// <summary>
        /// The + combinator selects the element right after the matching cell, and tagName
        /// continues the selector, so "td td" returns td cells nested in that next cell.
        /// </summary>
        private IWebElement[] GetHorizontalDimensionCellSiblings(int level, string value, string tagName = "td")
        {
            return GetHorizontalDimension()?.FindElements(By.CssSelector($"td[level='{level}'][dimentionname='{value}'] + {tagName}")).ToArray();
        }

        /// <summary>
        /// The child is searched inside the parent vertical cell; FindElement here throws when the
        /// child is missing, while a missing parent yields null.
        /// </summary>
        private IWebElement GetValueCellByParentFromVerticalDimension(int parentLevel, string parentValue, string value, string level)
        {
            return GetValueCellFromVerticalDimension(parentLevel, parentValue)?.FindElement(By.CssSelector($"td[level='{level}'][dimentionname='{value}']"));
        }

        /// <summary>
        /// Horizontal children are not nested in the parent cell but found in the cell right after
        /// it, then filtered by level and dimentionname.
        /// </summary>
        private IWebElement GetCellByParentFromHorizontalDimension(int parentLevel, string parentValue, string value, string level)
        {
            return GetHorizontalDimensionCellSiblings(parentLevel, parentValue, tagName: "td td")?.FirstOrDefault(i => i.GetAttribute("level") == level && i.GetAttribute("dimentionname") == value);
        }

        private IWebElement GetCellSwitchIconFromHorizontalDimension(int parentLevel, string parentValue, string leftCellValue = null)
        {
            if (leftCellValue == null)
            {
                // FindElementSafe returns null when the icon is missing, so the first sibling that
                // contains the switch icon is picked.
                return GetHorizontalDimensionCellSiblings(parentLevel, parentValue, tagName: "td div")?.First(i => i.FindElementSafe(By.ClassName("MatrixView_Switch_DimentionDataView")) != null);
            }
            else
            {
                // Goes into the parent's next cell, finds the nested cell named leftCellValue,
                // then the div children of the td right after it; First throws if none holds the
                // switch icon.
                return GetHorizontalDimensionCellSiblings(parentLevel, parentValue, $"td td[dimentionname='{leftCellValue}'] +td div")?.First(i => i.FindElementSafe(By.ClassName("MatrixView_Switch_DimentionDataView")) != null);
            }
        }

        public void ClickOnCellSwitchIconFromHorizontalDimension(int parentLevel, string parentValue, string leftCellValue = null)
        {
            // The click is skipped when the lookup chain returns null.
            GetCellSwitchIconFromHorizontalDimension(parentLevel, parentValue, leftCellValue)?.Click();
        }

        /// <summary>
        /// The expand/collapse icon sits inside the vertical value cell matched by level and name.
        /// </summary>
        private IWebElement GetExpandCollapseIconFromVerticalCell(int level, string value)
        {
            return GetValueCellFromVerticalDimension(level, value)?.FindElement(By.ClassName("MatrixViewExpandColumnStyle"));
        }

        public void ClickOnExpandCollapseIconFromVerticalCell(int level, string value)
        {
            GetExpandCollapseIconFromVerticalCell(level, value)?.Click();
        }

        private IWebElement GetExpandCollapseIconFromHorizontalCell(int level, string value)
        {
            return GetCellFromHorizontalDimension(level, value)?.FindElement(By.ClassName("MatrixViewExpandColumnStyle"));
        }

        public void ClickOnExpandCollapseIconFromHorizontalCell(int level, string value)
        {
            GetExpandCollapseIconFromHorizontalCell(level, value)?.Click();
        }
        #endregion


        #region Data
        private IWebElement GetDataCell(int rowindex, int coloumnindex)
        {
            IWebElement dataCell = null;
            // Data cells are keyed by rowindex and colindex attributes, e.g. row 1 and column 3
            // select td[rowindex='1'][colindex='3'].
            DoSafeFromStaling(() =>
            {
                dataCell = GetVerticalDimension()?.FindElement(By.CssSelector($"td[rowindex='{rowindex}'][colindex='{coloumnindex}']"));
            });
            return dataCell;
        }

        public string GetCellValue(int rowId, int columnId)
        {
            string textValue = null;
            // The outer wrapper also covers reading Text, so the element lookup and the read run
            // inside the same DoSafeFromStaling call.
            DoSafeFromStaling(() =>
            {
                textValue = GetDataCell(rowId, columnId).Text;
            });
            return textValue;
        }

        public void ClickOnDataCell(int rowindex, int coloumnindex)
		{
			// Waits up to five seconds for the cell to be displayed, then looks it up again for
			// the click.
			WaitUntil(
				() =>
				{
					return GetDataCell(rowindex, coloumnindex).Displayed;
				},
				timeout: TimeSpan.FromSeconds(5));
			GetDataCell(rowindex, coloumnindex)?.Click();
		}
		#endregion


		#region visibility
		public bool HasSiblingOfHorizontalDimensionVisible(int parentLevel, string parentValue, string value,  string level)
		{
			return GetCellByParentFromHorizontalDimension(parentLevel, parentValue, value, level).Displayed;
		}

		public bool HasChildOfVerticalDimensionVisible(int parentLevel, string parentValue, string value, string level)
		{    
			return GetValueCellByParentFromVerticalDimension(parentLevel, parentValue, value, level).Displayed;
		}
		#endregion


		#region asserts
		public System.Drawing.Size GetSizeOfVerticalValueCell(int level, string value)
		{
			return GetValueCellFromVerticalDimension(level, value).Size;
		}

		public System.Drawing.Size GetSizeOfHorizontalValueCell(int level, string value)
		{
			return GetCellFromHorizontalDimension(level, value).Size;
		}

		public System.Drawing.Size GetSizeOfDataCell(int rowIndex, int coloumnIndex)
		{
			return GetDataCell(rowIndex, coloumnIndex).Size;
		}

		public void AssertCellSize(int rowIndex, int coloumnIndex, int expectedHeight, int expectedWidth)
		{
			// A difference of up to 2 px passes: expected 40 with actual 42 passes, while actual
			// 43 calls AssertAlways with both values.
			int heightOffset = 2;
			int actualHeight = GetSizeOfDataCell(rowIndex, coloumnIndex).Height;
			bool isHeightMatched = Math.Abs(actualHeight - expectedHeight) <= heightOffset || (Math.Abs(actualHeight - expectedHeight) < -heightOffset);
			if(!isHeightMatched)
				FrameworkUnitTestAssertion.AssertAlways($"Cell with rowIndex {rowIndex} height does not matched. Expected: {expectedHeight} and Actual: {actualHeight}");

			int widthOffset = 2;
			// The cell is looked up again for the width, which is checked with the same 2 px
			// margin.
			int actualWidth = GetSizeOfDataCell(rowIndex, coloumnIndex).Width;
            bool isWidthMatched = Math.Abs(actualWidth - expectedWidth) <= widthOffset || (Math.Abs(actualWidth - expectedWidth) < -widthOffset);
            if (!isWidthMatched)
                FrameworkUnitTestAssertion.AssertAlways($"Cell with column index {coloumnIndex} width does not matched. Expected: {expectedWidth} and Actual: {actualWidth}");

        }
		#endregion
	}
}
