/*
 * Wraps an account-and-group picker. The constructor builds an AssigneeListElement scoped to this
 * control's layout element, and every add, delete, restore and lookup is passed to it. The
 * activity check and tab-out both act on the wrapped combobox's text box. The two assertion
 * helpers check each name in turn and put the full current item list in the failure message.
 */
using OpenQA.Selenium;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class AccountAndGroupList : BaseDataControl
    {
        /// <summary>
        /// Created once in the constructor and bound to this control's layout element, so lookups
        /// never leave this control.
        /// </summary>
        private AssigneeListElement assigneeList;

        public AccountAndGroupList(BasePage page, string componentId) : base(page, componentId)
        {
            this.assigneeList = new AssigneeListElement(page, ControlLayoutElement);
        }

        public void AddAccount(string name)
        {
            assigneeList.AddAccount(name);
        }

        public void AddGroup(string name)
        {
            assigneeList.AddGroup(name);
        }

        public void DeleteAccount(string name)
        {
            assigneeList.DeleteAccount(name);
        }

        public void DeleteGroup(string name)
        {
            assigneeList.DeleteGroup(name);
        }

        public void RestoreAccount(string name)
        {
            assigneeList.RestoreAccount(name);
        }

        public void RestoreGroup(string name)
        {
            assigneeList.RestoreGroup(name);
        }

        public bool HasAccount(string name)
        {
            return assigneeList.HasAccount(name);
        }

        public bool HasGroup(string name)
        {
            return assigneeList.HasGroup(name);
        }

        public override bool IsActive()
        {
            // Uses the waiting form of the activity check on the combobox text box instead of on
            // the layout element.
            return IsElementActiveWithWait(assigneeList.Combobox.TextBox);
        }
        public override void Tabout()
        {
            // The Tab key sequence is given as the combobox text so that a Tab key press is sent
            // and focus leaves the control.
            assigneeList.Combobox.Text = Keys.Tab;
        }

        public IEnumerable<string> GetAllItems() => assigneeList.GetAllItems();

        public void AssertHasAccounts(params string[] accountEmails)
        {
            foreach (string email in accountEmails)
            {
                // The message is built before Assert runs, so GetAllItems reads the list for every
                // email, whether it passes or fails.
                FrameworkUnitTestAssertion.Assert(HasAccount(email), "Account with email '" + email + "' should exist. All items: " + string.Join(", ", GetAllItems()));
            }
        }

        public void AssertHasGroups(params string[] groupNames)
        {
            foreach (string name in groupNames)
            {
                // As with accounts, the full item list is read for each name while building the
                // message.
                FrameworkUnitTestAssertion.Assert(HasGroup(name), "Group with name '" + name + "' should exist. All items: " + string.Join(", ", GetAllItems()));
            }
        }
    }
}
