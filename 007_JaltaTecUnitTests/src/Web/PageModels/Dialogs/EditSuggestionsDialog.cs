/*
 * Models the Edit Suggestions dialog for UI tests. The constructor hands the dialog body to a
 * property grid, and each editor property looks up a typed editor in that grid by its data label
 * on every read, so no editor element is cached between calls. UnHook and Save click buttons found
 * by id within the dialog container.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class EditSuggestionsDialog : Dialog
    {
        #region Pagemodel parts
        /// <summary>
        /// Grid scoped to the dialog body. It is built once in the constructor and reused by every
        /// editor property below.
        /// </summary>
        BasePropertyGrid PropertyGrid = null;
        #endregion

        #region Constructors

        public EditSuggestionsDialog(BasePage page) : base(page, "Edit Suggestions", "#edit-suggestion-list-Dialog")
        {
            PropertyGrid = new BasePropertyGrid(page, this.DialogBodyElement);            
        }

        #endregion

        #region Properties

        public ReadOnlyEditor ListName
        {
            get
            {
                return PropertyGrid.GetEditorByDataLabel<ReadOnlyEditor>("List Name");
            }
        }
        public BoolEditor Sort
        {
            get { return PropertyGrid.GetEditorByDataLabel<BoolEditor>("Sort"); }
        }

        public BoolEditor SuggestAddNewValue
        {
            get { return PropertyGrid.GetEditorByDataLabel<BoolEditor>("Suggest Add New Value"); }
        }

        public StringArrayEditor Values
        {
            get { return PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Values"); }
        }
        #endregion

        #region Methods
        public void UnHook()
        {
            ContainerElement.FindElementSafe(By.Id("unHookbtn")).Click();
        }

        public void Save()
        {
            ContainerElement.FindElementSafe(By.Id("okbtn")).Click();
        }
        #endregion
    }
}
