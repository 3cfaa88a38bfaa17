using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using static JaltaTec.UnitTests.Web.Extenders.WebElementExtender;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    /// <summary>
    /// Page model for the assignee list editor. It passes calls on to an AssigneeListElement that
    /// Initialize builds on FieldContainer.
    /// </summary>
    public class AssigneeListEditor : BaseEditor
    {
        BasePropertyGrid propertyGrid;
        AssigneeListElement assigneeList = null;
        public AssigneeListEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
        }

        public override void Initialize()
        {
            assigneeList = new AssigneeListElement(propertyGrid,FieldContainer);
        }

        public void AddGroup(string name)
        {
            assigneeList.AddGroup(name);
        }
        public void AddAccount(string name)
        {
            assigneeList.AddAccount(name);
        }

        public void DeleteAccount(string name)
        {
            assigneeList.DeleteAccount(name);
        }

        /// <summary>
        /// Get allowed groups 
        /// </summary>
        /// <param name="name">group name</param>
        /// <returns>{true} if group exsist in the list</returns>
        public bool HasGroup(string name)
        {
            bool result = false;
            // Wrapped with DoSafeFromStaling because the list can re-render between lookup and
            // read. result stays false if the call never completes.
            DoSafeFromStaling(() =>
            {
                result = assigneeList.HasGroup(name);
            });
            return result;
        }

        /// <summary>
        /// Get all allowed groups 
        /// </summary>
        /// <returns>Array of account names</returns>
        public string[] AllGroupAssignee()
        {
            // Unlike HasGroup, this call is not wrapped against stale elements.
            return assigneeList.AllGroupAssignee();
        }


        /// <summary>
        /// Get allowed account 
        /// </summary>
        /// <param name="name">account name</param>
        /// <returns>{true} if account exsist in the list</returns>
        public bool HasAccount(string name)
        {
            bool result = false;
            // Same stale-element guard as HasGroup. False is returned unless the lookup completes.
            DoSafeFromStaling(() =>
            {
                result = assigneeList.HasAccount(name);
            });
            return result;
        }


        /// <summary>
        /// Get all allowed accounts for array
        /// </summary>
        /// <returns>Array of account names</returns>
        public string[] AllAccountAssignee()
        {
            // Not wrapped against stale elements, unlike HasAccount.
            return assigneeList.AllAccountAssignee();
        }


    }
}
