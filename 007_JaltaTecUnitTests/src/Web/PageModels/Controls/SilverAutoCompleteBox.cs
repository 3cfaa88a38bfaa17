/*
 * Models an autocomplete text box. Setting Text brings up suggestions, which the lazily built
 * AutoCompleteList reads, checks and clicks. Source reads the widget's configured source through
 * jQuery UI's autocomplete option. SearchAndSelect and HasItems overwrite the box's text while
 * they search.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Collections;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	class SilverAutoCompleteBox : BaseTextInputControl
	{
		AutoCompleteList autoCompleteList = null;
		BasePage basePage = null;
		public SilverAutoCompleteBox(BasePage page) : base(page)
		{
		}
		public SilverAutoCompleteBox(BasePage page, string componentId) : base(page, componentId)
		{
			this.basePage = page;
		}
		/// <summary>
		/// Built on first use from basePage, which only the componentId constructor assigns.
		/// </summary>
		private AutoCompleteList AutoCompleteList
		{
			get
			{
				if (autoCompleteList == null)
					autoCompleteList = new AutoCompleteList(basePage);
				return autoCompleteList;
			}
		}
		public override string CssSelector => ".autocomplatebox-main input[type='text']";

		public void AssertStyle(string cssProp, string value, string msg, IWebElement element = null) {
			if (element != null) {
				AssertCssValue(element, cssProp, value, msg);
			} else {
				AssertCssValue(ControlLayoutElement, cssProp, value, msg);
			}
		}

		/// <summary>
		/// A font-family value can be a list, so it is checked through HasFontFamily instead of an
		/// exact match. Every other property is compared on the text box itself.
		/// </summary>
		public void AssertTextBoxStyle(string cssProp, string value, string msg) {
            if (cssProp.ToLower().Equals("font-family"))
            {
                if (!HasFontFamily(value))
                    throw new FrameworkAssertion("Message:" + msg + ", Expected Css Value '" + value + "', Found Css Value: '" + TxtBox.GetCssValue("font-family") + "'");
            }
			else
                AssertStyle(cssProp, value, msg, TxtBox);
        }

		public void AssertDropDownItemsStyle(string searchString, string cssProp, string value, string msg) {
			this.Text = searchString;
			this.AutoCompleteList.AssertItemsStyle(cssProp, value, msg);
		}

		public void SearchAndSelect(string searchText, string itemToSelect = "") {
			// An empty or null itemToSelect falls back to the search text. For example, ("Par")
			// selects "Par", while ("Par", "Paris") types "Par" and selects "Paris".
			itemToSelect = string.IsNullOrEmpty(itemToSelect) ? searchText : itemToSelect;
			this.Text = searchText;
			// Fails the test when the wanted item does not appear in the list, so nothing is
			// clicked in that case.
			FrameworkUnitTestAssertion.Assert(AutoCompleteList.HasItem(itemToSelect, 10),
				"Fail: '" + itemToSelect + "' item is not present under auto complete list after entering text as '" +
				searchText + "' ");
			this.AutoCompleteList.SelectItem(itemToSelect);
		}

		public bool HasSelected(string item) {
			// Uses an ordinal, case-insensitive comparison, so "paris" matches "Paris".
			return string.Equals(this.Text, item, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Types each item and checks that it is listed, stopping at the first one missing. An
		/// empty array returns false.
		/// </summary>
		public bool HasItems(string [] items) {
			bool hasItems = false;
			foreach (string item in items) {
				Text = item;
				hasItems = AutoCompleteList.HasItem(item, 10);
				if (!hasItems) {
					break;
				}
			}
			return hasItems;
			
		}

		public string[] Source() {
			var source = _driver.ExecuteScript("return $(arguments[0]).autocomplete('option', 'source')",this.TxtBox);
			// The script's result is enumerated and each entry is turned into a string with
			// ToString.
			return ((IEnumerable)source).Cast<object>().Select(x => x.ToString()).ToArray();
		}

		public bool IsLoaded() {
			bool isLoaded = false;
			// Returns the Displayed state last seen within five seconds.
			WaitUntil(() => isLoaded = this.TxtBox.Displayed, TimeSpan.FromSeconds(5));
			return isLoaded;
		}
	}
}
