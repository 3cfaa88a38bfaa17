/*
 * Drives the tree-style grid of a report, a GridView with the "hierarchical-view" selector. A row
 * counts as expandable unless it holds a "tree-leaf" element, its "treeclick" icon toggles it, and
 * the icon's "ui-icon-circlesmall-minus" class marks it as expanded. The two assert helpers walk
 * the given row indexes in order and throw on the first row found in the wrong state.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
	public class HierarchicalView : GridView
	{
		private ReportViewer reportViewer;

		public HierarchicalView(ReportViewer reportViewer) : base(reportViewer, "hierarchical-view")
		{
			this.reportViewer = reportViewer;
		}

		private IWebElement GetExpandCollapseIconOfRow(int rowIndex)
		{
			return WebElementExtender.FindElementSafe(GetRowByIndex(rowIndex), By.ClassName("treeclick"));
		}

		public bool HasExpandCollapseIconOnRow(int rowIndex)
		{
			// A row is treated as having the toggle icon only when no tree-leaf element is found
			// in it.
			return WebElementExtender.FindElementSafe(GetRowByIndex(rowIndex), By.ClassName("tree-leaf")) == null;
		}

		public void ClickOnExpandCollapseIconOfRow(int rowIndex)
		{
			DoSafeFromStaling(() =>
			{
				if (!HasExpandCollapseIconOnRow(rowIndex))
					throw new Exception($" Expand Collapse icon is not present on row with rowIndex: {rowIndex}.");

				GetExpandCollapseIconOfRow(rowIndex).Click();
			});
		}

		public bool IsRowExpanded(int rowIndex)
		{
			// Waits up to five seconds for the expanded marker, then reads the class again and
			// returns that.
			WaitUntil(() => GetExpandCollapseIconOfRow(rowIndex).HasClass("ui-icon-circlesmall-minus"),
				timeout: TimeSpan.FromSeconds(5));
			return GetExpandCollapseIconOfRow(rowIndex).HasClass("ui-icon-circlesmall-minus");
		}

		public void AssertRowsExpanded(int[] rowIndex, string failMessage)
		{
			for (int i = 0; i < rowIndex.Count(); i++)
			{
				if(!IsRowExpanded(rowIndex[i]))
					throw new Exception($"{failMessage}. Row having Index - {rowIndex[i]} is not expanded");
			}
		}

		public void AssertRowsCollapse(int[] rowIndex, string failMessage)
		{
			for (int i = 0; i < rowIndex.Count(); i++)
			{
				if (IsRowExpanded(rowIndex[i]))
					throw new Exception($"{failMessage}. Row having Index - {rowIndex[i]} is not collapsed");
			}
		}
	}
}
