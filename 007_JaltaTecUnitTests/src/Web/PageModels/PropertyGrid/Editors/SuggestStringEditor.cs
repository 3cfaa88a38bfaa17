/*
 * Drives a suggest-string field. It creates or edits the field's suggestion list through icons,
 * exposes its combo box, and waits for the suggestion dialog to appear or close.
 */
using System;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class SuggestStringEditor : BaseEditor
    {
        private ComboBoxPageElement comboBox = null;

        public SuggestStringEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        IWebElement Container => FindElementByCss(FieldContainer, ".suggest-string-editor", true);

        #region Add/create icon
        public void AddSuggestionList() => Container.FindElementSafe(By.ClassName("create")).Click();
        #endregion

        #region Edit Icon
        IWebElement EditIcon => Container.FindElementSafe(By.ClassName("modify-existing"));

        public void EditSuggestionList() => EditIcon.Click();
        public bool HasEditListIcon(int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = EditIcon != null && EditIcon.Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }
        #endregion

        #region Combobox
        public ComboBoxPageElement ComboBox
        {
            // Built once and cached, bound to the Container element found on first access.
            get => comboBox ?? (comboBox = new ComboBoxPageElement(this, Container));
        }
        #endregion


        public bool IsAddValueToListDialogDisplayed(bool value, int timeout = 10)
        {
            bool result = false;
            // Compares whether a dialog titled Suggestion exists against value, so passing false
            // waits for the dialog to close; the search covers the whole page, not just this
            // field.
            WaitUntil(() => result = _driver.FindElementsByClassName("ui-dialog-title").FirstOrDefault(i => i.Text == "Suggestion") != null == value, TimeSpan.FromSeconds(timeout));

            return result;
        }
    }
}
