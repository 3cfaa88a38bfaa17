/*
 * Drives a property grid's account picker through Selenium, reading and changing its list of added
 * accounts. The picker container is found once, when the editor is built. Adding an account goes
 * through the pick entity dialog that the add button opens: search, see the node, select it, pick,
 * then wait for the dialog to close, asserting at each step. Removal and listing both work on the
 * container's li elements, matched by their visible text.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class AccountsPickerEditor : BaseEditor
    {
        IWebElement accountPicker;
        BasePropertyGrid propertyGrid = null;
        public AccountsPickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
            // The container is looked up under the grid's parent element once, here, so it must
            // exist when the editor is created; every later call reuses this element.
            accountPicker = FindElementByCss(propertyGrid.propertyGridParent, "#accountsPickerContainer");
        }

        public IWebElement AddButton
        {
            get
            {
                return accountPicker.FindElementSafe(By.ClassName("add-new"));
            }
        }

        public void AddAccount(string account)
        {
            AddButton.Click();

            PickEntityDialog pickEntityDialog = new PickEntityDialog(propertyGrid);
            pickEntityDialog.Searchbox.Text = account;

            pickEntityDialog.Searchbox.Submit();
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(account),
                "Fail: " + account + " is not visible after searching for it on pick entity dialog.");

            pickEntityDialog.TreeView.Click(account);
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == account,
                    "Fail: Not getting expected account as selected on pick entity dialog, after clicking on it, expected '" + account + "' as selected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

            pickEntityDialog.ClickOnPickButton();

            // The closed check runs only after the spinner is gone, so it does not see the dialog
            // while it is still handling the pick.
            pickEntityDialog.WaitUntilSpinnerGone();

            FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(),
                "Fail: After clicking on pick button 'Pick Entity' dialog does not get closed.");
        }

        public void RemoveAccount(string account)
        {
            // Takes the first li whose text exactly equals the account name; if no li matches, li
            // is null.
            IWebElement li = accountPicker.FindElementsSafe(By.TagName("li")).FirstOrDefault(
                i => i.Text == account);

            IWebElement removeButton = li.FindElementSafe(By.Id("AccountsPickerEditor_removeBtn"));

            // A row without a remove button is left alone and the method returns without clicking.
            if (removeButton == null) return;

            removeButton.Click();
        }

        /// <summary>
        /// Returns the texts of the li elements in page order, or an empty list when there are
        /// none.
        /// </summary>
        public List<string> AddedAccount()
        {
            List<string> added = new List<string>();

            // get all added account from picker
            added.AddRange(accountPicker.FindElementsSafe(By.TagName("li")).Select(
                i => i.Text));

            return added;
        }

        public void AssertAddedAccount(string[] account)
        {
            // SequenceEqual checks both order and count, so a picker showing B then A fails
            // against an expected array of A then B.
            FrameworkUnitTestAssertion.Assert(AddedAccount().SequenceEqual(account),
                "Fail: Not getting expected account as selected, expected '" + String.Join(",", account) + "' as selected but getting '" + String.Join(",", AddedAccount()) + "'.");
        }

        public void AssertAddedAccountCount(int count, int timeout = 5)
        {
            bool result = false;
            // Each poll writes its comparison into result, so the assertion sees the last poll's
            // outcome; the timeout is in seconds.
            WaitUntil(() => result = AddedAccount().Count == count, TimeSpan.FromSeconds(timeout));

            FrameworkUnitTestAssertion.Assert(result,
               string.Format("Fail: Not getting expected count of account as selected, expected '{0}' account as selected but getting '{1}'.", count, AddedAccount().Count));
        }

    }
}
