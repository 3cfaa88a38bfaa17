/*
 * Drives an inline-editable data grid in browser tests through Selenium: every cell operation
 * first finds the cell through AdvancedGridView by row id, column name and index, then clicks,
 * types into, reads or polls it. The mode set by SetDataGridMode is shared state, and the methods
 * that set values, read values, send values or check validation throw unless it is InlineEdit, so
 * callers must set it first. An edit opens the cell with EditCellOnInlineEditDataGrid, picks the
 * input that matches the value type with GetEditableForInlineEditDataGrid, writes to it and
 * presses Tab. The polling methods run their check inside WaitUntil and return whatever the check
 * last produced.
 */
using System;
using System.Globalization;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.Utils;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverAdvancedDataGrid : BaseDataControl
	{
		/// <summary>
		/// Holds the enum's default until SetDataGridMode is called; the InlineEdit guards below
		/// compare against it.
		/// </summary>
		private AdvancedDataGridMode dataGridMode;
		private BasePage basePage;
		public AdvancedGridView AdvancedGridView { get; private set; }
		public ReportViewer ReportViewer { get; private set; }
		/// <summary>
		/// Set only by the Culture setter, so it stays null while culture still holds its initial
		/// "en-US".
		/// </summary>
		private CultureInfo CultureInfo;
		private string culture = "en-US";

		public SilverAdvancedDataGrid(BasePage page, string componentId) : base(page, componentId) {
			AdvancedGridView = new AdvancedGridView(page, componentId);
			// Scopes the viewer to the expanded grid layout inside this component; for example,
			// componentId "grid1" gives "[data-component-id='grid1'] .rvsp-expanded-grid-layout".
			ReportViewer =
				new ReportViewer(page, "[data-component-id='" + componentId + "'] .rvsp-expanded-grid-layout");
			basePage = page;
		}

		/// <summary>
		/// Returns this so the mode can be set and an edit call chained in one expression.
		/// </summary>
		public SilverAdvancedDataGrid SetDataGridMode(AdvancedDataGridMode mode) {
			dataGridMode = mode;
			return this;
		}

		public string Culture {
			get => culture;
			set {
				culture = value;
				CultureInfo = new CultureInfo(culture);
			}
		}

		/// <summary>
		/// Throws when the cell is missing and waits up to one second for it to be displayed before
		/// clicking. If the cell carries gridCellColumnStyle after that click, which
		/// IsCellHighlighted reads as highlighted, it is clicked a second time.
		/// </summary>
		public void EditCellOnInlineEditDataGrid(string rowId, string columnName, int index = 0,
			bool isFirstLetterCapital = true) {
			var editableCell =
				AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index, isFirstLetterCapital);
			if (editableCell == null)
				throw new Exception("Inline Edit Mode:- cell not found on data grid with rowId " + rowId +
				                    " and columnName " + columnName);
			WaitUntil(() => editableCell.Displayed, TimeSpan.FromSeconds(1));
			editableCell.Click();
			if (editableCell.GetAttribute("class").Contains("gridCellColumnStyle"))
				editableCell.Click();
		}

		/// <summary>
		/// Follows the same steps as EditCellOnInlineEditDataGrid, but waits two seconds and keeps
		/// the default capitalisation. The clicks go to a second lookup of the same cell.
		/// </summary>
		public void EditCellByClickingOnTextOnInlineEditDataGrid(string rowId, string columnName, int index = 0) {
			var editableCell = AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
			var editableCellButton = AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
			if (editableCell == null)
				throw new Exception("Inline Edit Mode:- cell not found on data grid with rowId " + rowId +
				                    " and columnName " + columnName);
			WaitUntil(() => editableCell.Displayed, TimeSpan.FromSeconds(2));
			editableCellButton.Click();
			if (editableCell.GetAttribute("class").Contains("gridCellColumnStyle"))
				editableCellButton.Click();
		}

		/// <summary>
		/// Does not open the cell, so callers open it first. Inputs are picked by type: bool takes
		/// the first input tag, DateTime takes input.datepicker-input, and every other type takes
		/// the text input.
		/// </summary>
		private IWebElement GetEditableForInlineEditDataGrid(string rowId, string columnName, Type type, int index = 0) {
			var editableCell =
				AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
			IWebElement editableElement;
			if (type == typeof(bool)) {
				editableElement = editableCell.FindElement(By.TagName("input"));
			}
			else if (type == typeof(DateTime)) {
				editableElement = FindElementByCss(editableCell, "input.datepicker-input");
			}
			else {
				editableElement = FindElementByCss(editableCell, "input[type='text']");
			}

			return editableElement;
		}

		public void EditCellAndSetValueOnInlineEditGridMode(string rowId, string columnName, Type type, object value,
			int index = 0) {
			if (!(dataGridMode == AdvancedDataGridMode.InlineEdit))
				throw new Exception(
					$"EditCellAndSetValueOnInlineEditGridMode method can not be performed for {dataGridMode} mode");
			EditCellOnInlineEditDataGrid(rowId, columnName, index);

			var editableElement = GetEditableForInlineEditDataGrid(rowId, columnName, type, index);

			if (type == typeof(bool)) {
				bool? currentValue = null;
				bool? updatedValue = null;
				// A null value means the target is indeterminate. Any other value must be a boxed
				// bool, or the unboxing cast throws.
				if (value != null)
					updatedValue = (bool)value;
				// Reads the state before clicking, because the number of clicks depends on where
				// the box starts.
				var currentValueObject = GetValueFromEditableCellOnInlineEditGridMode(rowId, columnName, type, index);
				if (currentValueObject != null)
					currentValue = (bool)currentValueObject;

				// Each click advances the box one step, so these transitions take two clicks, the
				// rest take one and an unchanged value takes none; for example false to true takes
				// two.
				if (currentValue == null && updatedValue == false || currentValue == true && updatedValue == null ||
				    (currentValue == false && updatedValue == true)) {
					editableElement.Click();
				}

				// Gives one click to every transition that changes the value; for the pairs
				// matched above, this is their second click.
				if (currentValue != updatedValue)
					editableElement.Click();
			}
			else if (type == typeof(DateTime)) {
				// The value must be a DateTime. The date is picked first, and the calendar is then
				// reopened to get the window that TimeControl uses to set the hour and minute;
				// seconds are not set. The picker holder is the first grid-datepicker element on
				// the whole page.
				var dateValue = (DateTime)value;
				var datePickerHolder = _driver.FindElement(By.ClassName("grid-datepicker"));
				var dateControl = new DateControl(basePage, editableElement, datePickerHolder);
				dateControl.calendarClassSelector = "datetime-picker-container";
				dateControl.OpenCalendarAndSelectDate(dateValue);
				var window = dateControl.OpenAndFetchCalendar();
				var timeControl = new TimeControl(_driver, window);
				timeControl.Hour = dateValue.Hour;
				timeControl.Minute = dateValue.Minute;
				dateControl.CloseCalendar();
			}
			else {
				// The value must be non-null, since its ToString result is what gets typed.
				editableElement.Clear();
				editableElement.SendKeys(value.ToString());
			}

			// Every branch ends here, focusing the input and pressing Tab to move out of the cell.
			editableElement.Focus();
			editableElement.SendKeys(Keys.Tab);
		}

		/// <summary>
		/// Does not open the cell. A bool column returns a bool or null through GetCheckBoxValue;
		/// every other type, DateTime included, returns the input's value attribute as a string.
		/// </summary>
		public object GetValueFromEditableCellOnInlineEditGridMode(string rowId, string columnName, Type type,
			int index = 0) {
			if (!(dataGridMode == AdvancedDataGridMode.InlineEdit))
				throw new Exception(
					$"GetValueFromEditableCellOnInlineEditGridMode method can not be performed for {dataGridMode} mode");
			object currentValue;
			var editableElement = GetEditableForInlineEditDataGrid(rowId, columnName, type, index);
			if (type == typeof(bool)) {
				currentValue = GetCheckBoxValue(editableElement);
			}
			else {
				currentValue = editableElement.GetAttribute("value");
			}

			return currentValue;
		}

		/// <summary>
		/// Asks jQuery in the page for the indeterminate property. True maps to null and otherwise
		/// the element's Selected state is returned; the script must return a bool for the cast to
		/// succeed.
		/// </summary>
		private bool? GetCheckBoxValue(IWebElement cbElement) {
			//this looks for the custom ">-<" state
			object resultObj = _driver.ExecuteScript("return $(arguments[0]).prop('indeterminate')", cbElement);
			bool result = (bool)resultObj;
			if (result) {
				return null;
			}

			return cbElement.Selected;
		}

		/// <summary>
		/// Re-finds the cell on each poll, with the timeout defaulting to five seconds. A cell
		/// counts as editable when it has the edit-cell class and contains an input.
		/// </summary>
		public bool IsCellEditable(string rowId, string columnName, int index, TimeSpan? timeout = null) {
			bool IsCellEditable = true;
			if (timeout == null)
				timeout = TimeSpan.FromSeconds(5);
			WaitUntil(() => {
				var cell = AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
				var textBoxOnCell = cell.FindElementSafe(By.TagName("input"));
				return IsCellEditable = (cell != null && cell.GetAttribute("class").Contains("edit-cell") &&
				                         textBoxOnCell != null);
			}, timeout);

			return IsCellEditable;
		}

		/// <summary>
		/// Throws unless the cell becomes editable within timeout seconds, then reports whether a
		/// datetime-picker-holder sits inside it.
		/// </summary>
		public bool IsDateTimePickerIconDisplayedOnEditableColumn(string rowId, string columnName, int index = 0,
			bool isFirstLetterCapital = true, int timeout = 5) {
			if (!IsCellEditable(rowId, columnName, index, TimeSpan.FromSeconds(timeout)))
				throw new Exception(columnName + " on row id " + rowId + " is not editable.");
			var cell =
				AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index, isFirstLetterCapital);
			return cell.FindElementSafe(By.ClassName("datetime-picker-holder")) != null;
		}

		private IWebElement EditCellAndGetEditableForInlineEditorDataGrid(string rowId, string columnName, Type type,
			int index) {
			if (!(dataGridMode == AdvancedDataGridMode.InlineEdit))
				throw new Exception($" Inline edit can not be performed performed for {dataGridMode} mode");

			EditCellOnInlineEditDataGrid(rowId, columnName, index);

			return GetEditableForInlineEditDataGrid(rowId, columnName, type, index);
		}

		/// <summary>
		/// Clears the input and types the raw string, but unlike
		/// EditCellAndSetValueOnInlineEditGridMode it sends no Tab afterwards.
		/// </summary>
		public void EditCellAndSendValue(string rowId, string columnName, Type type, int index, string value) {
			var editableElement = EditCellAndGetEditableForInlineEditorDataGrid(rowId, columnName, type, index);
			editableElement.Focus();
			editableElement.Clear();
			editableElement.SendKeys(value);
		}

		/// <summary>
		/// Moves the mouse to the body first, so the second move is a fresh hover over the
		/// validation holder, or over the whole layout when there is no holder. It then returns
		/// that element's aria-describedby id.
		/// </summary>
		protected override string GetValidationToolTipId() {
			var action = new Actions(_driver);
			action.MoveToElement(_driver.FindElement(By.TagName("body"))).Build().Perform();
			var controlElement = this.ControlLayoutElement.FindElementSafe(By.ClassName("validation-Holder"));
			if (controlElement == null)
				controlElement = this.ControlLayoutElement;
			action.MoveToElement(controlElement).Build().Perform();

			return controlElement.GetAttribute("aria-describedby");
		}

		/// <summary>
		/// The cell is found once before polling; only the search for the vi-bl-error icon inside
		/// it repeats.
		/// </summary>
		public bool HasValidationAppliedOnCell(string rowId, string columnName, int index,
			TimeSpan timeOut) {
			bool isValidationPresent = false;
			if (!(dataGridMode == AdvancedDataGridMode.InlineEdit))
				throw new Exception($"HasValidationAppliedOnCell method can not be performed for {dataGridMode} mode");
			var cell = AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
			WaitUntil(() => {
				var iconElement = cell.FindElementSafe(By.ClassName("vi-bl-error"));
				return isValidationPresent = (iconElement != null);
			}, timeOut);
			return isValidationPresent;
		}

		public bool IsCellEditableAfterTab(string rowId, string columnName, int index, TimeSpan? timeout = null) {
			// The Tab goes to whatever element has focus, and then the given cell's editability is
			// polled.
			_driver.Keyboard.SendKeys(Keys.Tab);
			return IsCellEditable(rowId, columnName, index, timeout);
		}

		public bool IsCellHighlighted(string rowId, string columnName, int index, TimeSpan? timeout = null) {
			bool cellHighlightedWithColor = false;
			// A null timeout becomes five seconds; an explicit five seconds is left as it is.
			if (timeout == null || timeout == TimeSpan.FromSeconds(5))
				timeout = TimeSpan.FromSeconds(5);
			WaitUntil(() => {
				var cell = AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index);
				return cellHighlightedWithColor =
					cell != null && cell.GetAttribute("class").Contains("gridCellColumnStyle");
			}, timeout);
			return cellHighlightedWithColor;
		}

		public void AssertCellCssValue(string rowId, string columnName, int index, string css, string expectedValue,
			string message) {
			// Compares the cell's computed CSS value with the expected one as an exact string, and
			// on a mismatch throws FrameworkAssertion carrying both values.
			var cssValue = CssHelper.GetCssValue(_driver, AdvancedGridView.GetSpecificColumnOfRow(rowId, columnName, index), css);
			if (!string.Equals(cssValue, expectedValue)) {
				throw new FrameworkAssertion("Message:" + message + ", Expected Css Value '" +
				                                                expectedValue + "', Found Css Value: '" + cssValue +
				                                                "'");
			}
		}

		public void AssertValidationStyle(string css, string value, string message) {
			base.AssertCssValue(ControlLayoutElement, css, value, message);
		}

		public bool IsDataVisibleWithWait(TimeSpan timeOut) {
			// The .report-grid element is found once; the method waits for it and then returns its
			// Displayed state.
			var gridElement =
				WaitableDriver.GetElementByCssSelector(ControlLayoutElement, ".report-grid", false);
			WaitUntil(() => gridElement.Displayed, timeOut);
			return gridElement.Displayed;
		}
	}
}
