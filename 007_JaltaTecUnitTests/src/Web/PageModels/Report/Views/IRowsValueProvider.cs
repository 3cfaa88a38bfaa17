/*
 * Sets out the contract for reading and acting on the rows of a report view: counting rows,
 * checking or reading a row's values, selecting or right-clicking a row by id, and waiting for an
 * expected count, a selection or an empty view.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
	public interface IRowsValueProvider
	{
		int NumberOfRows{ get; }
		bool RowHasValue(int rowIndex, string rowValue, int timeOut = 2);
		string GetRowValues(int rowIndex);
		bool NumberOfRowsWithWait(int expectedRowCount);
		bool IsViewLoaded();
		void SelectRowById(string rowId);
		void ContextClickOnRow(string rowId);
		bool HasRowSelectedWithWait(string rowId, TimeSpan timeout);
		bool HasNoDataWithWait(int timeoutInSeconds = 10);
	}
}
