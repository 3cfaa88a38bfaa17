/*
 * Drives a mapping-type selector field. It reads the name and type labels, opens the interactive
 * box and types into its input, waits for and picks entries in the suggestion popup, and opens the
 * mapping-type menu. Each element is an expression-bodied property, so every access queries the
 * page again from Container down instead of keeping a reference that could go stale.
 */
using System;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class MappingTypeSelectorEditor : BaseEditor
    {
        public MappingTypeSelectorEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }


        IWebElement Container => FindElementByCss(FieldContainer, ".mapping-type-selector", true);
        public string InputName => Container.FindElementSafe(By.ClassName("mapping-type-selector__name")).Text;
        public string InputType => Container.FindElementSafe(By.ClassName("mapping-type-selector__typename")).Text;

        #region Interactive Box
        IWebElement InteractiveBox => Container.FindElementSafe(By.ClassName("mapping-type-selector__interactive-box"));

        public bool IsInteractiveBoxDispalyed(int timeout = 5)
        {
            bool result = false;

            WaitUntil(() => result = InteractiveBox.Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }
        #endregion

        #region Pick
        IWebElement Pick => InteractiveBox.FindElementSafe(By.ClassName("mapping-type-selector__placeholder-pick"));

        public void ClickOnPick() => Pick.Click();
        #endregion

        #region Input
        private IWebElement Input => InteractiveBox.FindElementSafe(By.ClassName("mapping-type-selector__input"));

        public void EnterText(string text)
        {
            Input.Clear();
            Input.SendKeys(text);
        }
        #endregion

        #region Suggestion List
        /// <summary>
        /// Unlike the other elements, this lookup is not scoped to Container, and the :visible
        /// filter means it resolves only while the popup is shown.
        /// </summary>
        public IWebElement SuggestionList => GetElementByCss(".dp-popup-layer__combobox:visible");

        public bool IsSuggestionListDisplayed(int timeout = 5)
        {
            bool result = false;
            // Waits until SuggestionList resolves to a non-null element; the returned value is the
            // outcome of the last poll.
            WaitUntil(() => result = SuggestionList != null, TimeSpan.FromSeconds(timeout));

            return result;
        }

        IWebElement[] GetAllSuggestionListItems => SuggestionList.FindElementsSafe(By.ClassName("mapping-suggest-item")).ToArray();

        public int ListItemCount => GetAllSuggestionListItems.Count();

        /// <summary>
        /// Value entries are shown in double quotes, so value abc matches an item whose name text
        /// is exactly "abc" with the quotes; null when nothing matches.
        /// </summary>
        IWebElement GetValue(string value) => GetAllSuggestionListItems.FirstOrDefault(i => i.FindElementSafe(By.ClassName("mapping-suggest-item__name")).Text == @"""" + value + @"""");

        public bool HasValue(string value, int timeout = 10)
        {
            bool result = false;
            // GetValue runs twice per poll and reads the list again each time, so the Displayed
            // check sees a fresh element.
            WaitUntil(() => result = GetValue(value) != null && GetValue(value).Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public void SelectValue(string value) => GetValue(value).Click();

        /// <summary>
        /// Unlike GetValue, pick entries match the raw name text with no added quotes.
        /// </summary>
        IWebElement GetPickValue(string pickValue) => GetAllSuggestionListItems.FirstOrDefault(i => i.FindElementSafe(By.ClassName("mapping-suggest-item__name")).Text == pickValue);

        public bool HasPickValue(string pickValue, int timeout = 10)
        {
            bool result = false;
            WaitUntil(() => result = GetPickValue(pickValue) != null && GetPickValue(pickValue).Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public void SelectPickValue(string pickValue) => GetPickValue(pickValue).Click();


        #endregion

        #region Mapping type(dropdown)
        IWebElement MappingTypeElement => Container.FindElementSafe(By.ClassName("mapping-type-selector__type"));

        public string SelectedMappingType => MappingTypeElement.Text;

        public void OpenMappingTypeMenu() => MappingTypeElement.Click();

        #endregion
    }
}
