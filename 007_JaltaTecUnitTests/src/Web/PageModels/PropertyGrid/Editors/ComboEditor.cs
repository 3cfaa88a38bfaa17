/*
 * Wraps a CommonComboBox over the editor's field container, created on first use, together with an
 * AutoCompleteList built from this editor. Text and GetCurrentValue read the combo box value, and
 * the other members forward to it. Clear and ClickOnDropDownButton return this, so calls can be
 * chained. GetAllItems opens the list only when it is not already shown, and the count assertion
 * polls until its timeout.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ComboEditor : BaseEditor
    {
        AutoCompleteList autoCompleteList = null;
        CommonComboBox comboBox = null;

        public ComboEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public AutoCompleteList AutoCompleteList
        {
            get
            {
                if (autoCompleteList == null)
                    autoCompleteList = new AutoCompleteList(this);
                return autoCompleteList;
            }
        }

        CommonComboBox ComboBox
        {
            get
            {
                // Created on first use and kept, so FieldContainer must be set before Text or any
                // list action is first used.
                if (comboBox == null)
                    comboBox = new CommonComboBox(this, FieldContainer);
                return comboBox;
            }
        }

        public string GetCurrentValue()
        {
            return Text;
        }

        public string Text
        {
            set
            {
                ComboBox.Value = value;
            }
            get
            {
                return ComboBox.Value;
            }
        }
        /// <summary>
        /// ClearText clears through the combo box's Clear, while Clear below clicks the cross icon;
        /// the two reach an empty value by different routes.
        /// </summary>
        public void ClearText()
        {
            ComboBox.Clear();
        }
        public ComboEditor Clear()
        {
            ComboBox.ClickOnCrossIcon();
            return this;
        }

        public ComboEditor ClickOnDropDownButton()
        {
            ComboBox.ClickOnArrowIcon();
            return this;
        }

        public void SelectItem(string option)
        {
            FrameworkUnitTestAssertion.AssertNotNull(ComboBox.HasItem(option,10), $"The given '{option}' list item not found.");
            ComboBox.SelectItem(option);
        }

        public string[] GetAllItems()
        {
            // The arrow is clicked only when the list is not displayed, so a list that is already
            // open is read as it is.
            if(!ComboBox.IsListDisplayed(5))
                ComboBox.ClickOnArrowIcon();
            return ComboBox.GetListItemsText();
        }

        public void AssertListItemsCount(int expectedCount, string failMessage, int timeout = 5)
        {
            bool result = false;
            int actualCount = 0;
            // actualCount is kept from the last poll, so the failure message reports the count
            // that was compared and does not read it again.
            WaitUntil(() => 
            { 
                actualCount = ComboBox.ItemCount;
                return result = actualCount == expectedCount;
            }, TimeSpan.FromSeconds(timeout));

            FrameworkUnitTestAssertion.Assert(result
                , $"{failMessage}, expected list item count as '{expectedCount}' but getting '{actualCount}'.");
        }

        public bool MatchSelectedItem(string item, int timeout = 5)
        {
            // Forwards to the combo box with the same timeout; the default is 5.
            return ComboBox.MatchSelectedItem(item, timeout);
        }

        public bool IsListOpen(int timeout = 2)
        {
            return ComboBox.IsListDisplayed(timeout);
        }
    }
}
