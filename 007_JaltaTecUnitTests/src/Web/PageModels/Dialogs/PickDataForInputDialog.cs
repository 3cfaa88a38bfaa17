/*
 * Models the dialog that picks a data path for a named input. The title is built from the input
 * name, read-only properties return the path and input labels, and property items are found by
 * their name text. Every lookup runs against the live page on each call, so nothing is cached.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PickDataForInputDialog : Dialog
    {
        /// <summary>
        /// For input "Amount" the expected title is "Pick Data For Input: Amount".
        /// </summary>
        public PickDataForInputDialog(BasePage page, string inputName) : base(page, "Pick Data For Input: " + inputName, ".ui-dialog-content")
        {
        }

        public string SelectedPath
        {
            get { return this.DialogBodyElement.FindElementSafe(By.ClassName("sequential-picker__select-path")).Text; }
        }

        public string InputName
        {           
            get { return this.DialogBodyElement.FindElementSafe(By.ClassName("sequential-picker__for-input-name")).Text; }
        }

        public string InputType
        {           
            get { return this.DialogBodyElement.FindElementSafe(By.ClassName("sequential-picker__for-input-type")).Text; }
        }

        IWebElement PropertiesList
        {
            get { return this.DialogBodyElement.FindElementSafe(By.ClassName("sequence-list__select")); }
        }

        IWebElement[] AllProperties
        {
            get { return PropertiesList.FindElementsSafe(By.ClassName("sequence-select-item")).ToArray(); }           
        }

        IWebElement GetProperty(string name)
        {
            // Scans all items and returns the first whose name element text equals the name
            // exactly, or null when none does.
            return AllProperties.FirstOrDefault(i => i.FindElementSafe(By.ClassName("sequence-select-item__property-name")).Text == name);
        }

        public bool HasProperty(string name, int timeout = 5)
        {
            var result = false;
            // Polls for up to timeout seconds, 5 by default. result holds the visibility seen on
            // the last poll.
            this.WaitUntil(
                () => result = this.GetProperty(name).Displayed,
                TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void SelectProperty(string name)
        {
            this.GetProperty(name).Click();
        }

        IWebElement SelectedPropertyBox
        {
            get { return this.DialogBodyElement.FindElementSafe(By.ClassName("sequence-item__box")); }
        }

        public bool IsPropertySelected(string name, int timeout = 5)
        {
            var result = false;
            // The null-conditional on the selected box makes the comparison false while no
            // property is selected, so polling continues instead of ending.
            this.WaitUntil(
                () => result = SelectedPropertyBox?.FindElementSafe(By.ClassName("sequence-item__property-name")).Text == name,
                TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void RemoveSelectedProperty()
        {
            this.SelectedPropertyBox.FindElementSafe(By.ClassName("sequence-item__remove")).Click();
        }

        public void Done()
        {
            this.ContainerElement.FindElementSafe(By.Id("btnDone")).Click();
        }
    }
}
