using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.DataStructure;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    /// <summary>
    /// Page model for a value list editor nested in a data type dialog; all elements are looked up
    /// once, in the constructor, inside the given value list element.
    /// </summary>
    class ValueListDataStructure : CommonDataStructure
    {
        /// <summary>
        /// Cached elements; if the editor is drawn again they may go stale.
        /// </summary>
        IWebElement valueListTextarea = null;
        IWebElement valueListTextareaHolder = null;
        IWebElement valueListNameInputBox = null;
        /// <summary>
        /// Default message checked when a caller passes an empty validation message.
        /// </summary>
        public const string VALUE_LIST_VALIDATION_MESSAGE = "Must have at least one list value";
        IWebElement valueList = null;
        IWebElement editDialog = null;

        WebDriverWait wait;

        /// <summary>
        /// Expects the value list to be shown already; the element lookups throw if it is not.
        /// </summary>
        public ValueListDataStructure(RemoteWebDriver driver, IWebElement valueList) : base(driver)
        {
            // in base class
            InitializeDataStructureDialog();

            this.valueList = valueList;

            valueListTextarea = this.valueList.FindElement(By.TagName("textarea"));
            valueListNameInputBox = this.valueList.FindElement(By.ClassName("value-List-name")).FindElement(By.ClassName("dataStructureInput"));
            // Name of the action used by the base class to reopen this type for editing.
            EditDataStructureActionName = "Edit Value List";

            valueListTextareaHolder = this.valueList.FindElement(By.ClassName("dataStructureValueListHolder"));

            // Ten second limit for the waits in EditValueListByName.
            this.wait = new WebDriverWait(driver, TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Get and Set Values for Value List.
        /// </summary>
        public string[] Values
        {
            get
            {
                // Returns null if the textarea has no value attribute; values are split on CRLF
                // only, with blank entries kept.
                return valueListTextarea.GetAttribute("value")?.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            }
            set
            {
                SetValues(value);
            }
        }

        public string Name
        {
            get { return valueListNameInputBox.GetAttribute("value"); }
            // Tab leaves the field so the editor takes the typed name.
            set
            {
                valueListNameInputBox.Clear();
                valueListNameInputBox.SendKeys(value);
                //Used to make the correct save action available
                valueListNameInputBox.SendKeys(Keys.Tab);
            }
        }

        /// <summary>
        /// Used only by Delete; if left empty, Delete does nothing.
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Adds the provided value in value list
        /// </summary>
        /// <param name="values"></param>
        public void QuickAdd(string[] values)
        {
            //CLick on value list text area.
            this.WaitUntil(() =>
            {
                // Clicks again until the row is marked active, since quick add needs the list to
                // be active.
                valueListTextarea.Click();
                return this.valueList.FindElement(By.ClassName("valueListRow")).HasClass("ds-active-element");
            }, TimeSpan.FromSeconds(10));
            base.SetQuickAddValues(new QuickAddInfo() { DataMembersName = values, IsValueList = true });
        }

        /// <summary>
        /// Fined the value list with given name and edit it, this method should be called from a data structure type.
        /// </summary>
        /// <param name="valueListName"></param>
        public void EditValueListByName(string valueListName)
        {
            // The whole sequence is retried if elements go stale while the grid is drawn again.
            WebTestsHelper.DoSafeFromStaling(
            wait,
            () => {
                WebElementHelper.ExecuteClickEvent(GetDataStructureCellByName(valueListName), this._driver);
                OpenDataStructureEditDialog();
                editDialog = WebElementHelper.GetDialogByTitle(wait, "Edit Enum Data Type");
            });
        }

        /// <summary>
        /// Verify that the valuye list has the given values.
        /// </summary>
        /// <param name="membersName"></param>
        public bool HasValues(params string[] membersName)
        {
            //Verify value present on value list
            var valueListItems = editDialog.FindElements(By.ClassName("link-array-item"));
            // Fewer items than names means at least one name is missing.
            if (valueListItems.Count < membersName.Length) return false;

            // Matching uses Contains, so a name that is part of another value also counts as
            // found.
            var hasValue = false;

            foreach (var memberName in membersName)
            {
                // With no names given the loop is skipped and the result is false.
                hasValue = valueListItems.Any(x => x.Text.Contains(memberName));
                if (!hasValue)
                {
                    break;
                }
            }
            return hasValue;
        }

        /// <summary>
        /// Clicks the save action button on dialog.
        /// </summary>
        public void Save()
        {
            // The button is found by its label text "SAVE", so a change in the label breaks this
            // lookup.
            var dialogButtons = editDialog.FindElement(By.ClassName("dp-dialog-buttonpane")).FindElements(By.TagName("button"))?.ToArray();
            var saveButton = dialogButtons.FirstOrDefault(x => x.FindElement(By.TagName("span")).Text == "SAVE");

            if (saveButton == null)
                throw new FrameworkAssertion("Error: Unable to find save button on 'Edit Enum Data Type' dialog. ");

            saveButton.Click();
            // A dialog that can no longer be reached counts as closed.
            WaitUntil(() =>
            {
                try
                {
                    return !editDialog.Displayed;
                }
                catch
                {
                    return true;
                }
            });
        }

        /// <summary>
        /// Delete this value list from system.
        /// </summary>
        public void Delete()
        {
            //Can not delete record if the full name is not there.
            if (string.IsNullOrEmpty(this.FullName)) return;
            // Deletes through the service layer for the current user, not through the browser.
            var userContext = TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent();
            if (DataStructureService.Instance.GetDataStructureByName(userContext, FullName) != null)
                DataStructureService.Instance.RemoveDataStructureByName(userContext, FullName);
        }

        /// <summary>
        /// Verify if the value list has the validation 'Must have at least one list value' or not.
        /// </summary>
        /// <returns></returns>
        public bool HasValidationForListValue(string validationMsg = "")
        {
            // An empty message falls back to the "at least one list value" validation.
            return HasValidationWithMessage(valueListTextareaHolder, string.IsNullOrEmpty(validationMsg) ? VALUE_LIST_VALIDATION_MESSAGE : validationMsg);
        }

        public void HasValidationGoneFromListValue(string assertMsg, string validationMsg = "")
        {
            WaitUntilValidationGone(valueListTextareaHolder, string.IsNullOrEmpty(validationMsg) ? VALUE_LIST_VALIDATION_MESSAGE : validationMsg, assertMsg);
        }

        /// <summary>
        /// Set the values to value list
        /// </summary>
        /// <param name="values"></param>
        private void SetValues(string[] values)
        {
            // Each value is followed by Enter so it gets its own line; Tab at the end makes the
            // editor take the input.
            valueListTextarea.Clear();
            // Setting an empty array leaves an empty list.
            for (int i = 0; i < values.Length; i++)
            {
                valueListTextarea.SendKeys(values[i]);
                valueListTextarea.SendKeys(Keys.Enter);
            }

            valueListTextarea.SendKeys(Keys.Tab);
        }
    }
}
