/*
 * Models a designer folder filter for UI tests: a token-style text input with search and clear
 * icons, plus a filter panel of suggestions and type and tag checkboxes. Applied filters appear as
 * tokens. The text prefix of each token sorts it into a FilterOptions group, and its bold text
 * holds the value. Only the container is cached at construction; the textbox, tokens, icons, panel
 * and checkboxes are looked up again on every call.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class DesignerFolderFilterPart : BaseSilverPart
    {
        IWebElement folderFilterDiv;
        public DesignerFolderFilterPart(BasePage page, string componentId)
            : base(page, componentId)
        {
            // Searched under silverPartSection, whereas the other parts in this folder search
            // under SilverPartLayoutElement.
            folderFilterDiv = this.FindElementByCss(silverPartSection, ".dp-designerfolder-filter",true);
        }

        IWebElement GetTextBox()
        {
            return folderFilterDiv.FindElementSafe(By.TagName("input"));
        }

        public void OpenFilterPanel()
        {
            GetTextBox().SendKeys(Keys.ArrowDown);
        }

        public string SearchText
        {
            get { return GetTextBox().GetAttribute("value"); }
            set
            {
                GetTextBox().Clear();
                GetTextBox().SendKeys(value);
            }
        }

        IWebElement[] GetAllFilters()
        {
            return folderFilterDiv.FindElementsSafe(By.ClassName("token-input-token-facebook")).ToArray();
        }

        /// <summary>
        /// Tokens are grouped by a substring of their trimmed text. The default branch serves Tags
        /// and any other option value. A token whose text held two prefixes would appear in both
        /// groups.
        /// </summary>
        IWebElement[] GetFilters(FilterOptions options)
        {
            switch (options)
            {
                case FilterOptions.Search:
                    return GetAllFilters().Where(i => i.Text.Trim().Contains("Search: ")).ToArray();
                case FilterOptions.Types:
                    return GetAllFilters().Where(i => i.Text.Trim().Contains("Type: ")).ToArray();
                default:
                    return GetAllFilters().Where(i => i.Text.Trim().Contains("Tag: ")).ToArray();
            }
        }

        IWebElement GetFilter(FilterOptions options, string filterText)
        {
            // Unlike the prefix test, the bold child's trimmed text must equal filterText exactly.
            // The first equal token in the group wins.
            return GetFilters(options).FirstOrDefault(i => i.FindElementSafe(By.TagName("b")).Text.Trim() == filterText);
        }

        /// <summary>
        /// Throws on the first value with no matching token; an empty array passes without any
        /// lookup.
        /// </summary>
        public void AssertHasFilters(FilterOptions options, string[] filterText)
        {
            for (int i = 0; i < filterText.Count(); i++)
            {
                if (GetFilter(options, filterText[i]) == null)
                {
                    throw new Exception(" Filter having text as '" + filterText[i] + "' of option '"+ options.ToString() + "' is not present in the folderfilterpart's textbox. ");
                }
            }
        }

        public void RemoveFilter(FilterOptions options, string filterText)
        {
            var filter = GetFilter(options, filterText);
            filter.FindElementSafe(By.ClassName("CTVclose")).Click();
        }

        IWebElement GetSearchIcon()
        {
            return FindElementByCss(folderFilterDiv, ".dp-searchbox__submit",true);
        }

        public void ClickOnSearchIcon()
        {
            GetSearchIcon().Click();
        }

        IWebElement GetCrossIcon()
        {
            return FindElementByCss(folderFilterDiv, ".dp-searchbox__remove",true);
        }

        public void ClearAllFilters()
        {
            GetCrossIcon().Click();
        }

        IWebElement GetFilterPanel()
        {
            return this.FindElementByCss(".dp-designerfolder-filterpanel", true);
        }

        public bool IsFilterPanelDisaplyed()
        {
            // Waits up to five seconds for the panel to show, then reads Displayed again, so the
            // result reflects the state after the wait.
            this.WaitUntil(() => GetFilterPanel().Displayed,TimeSpan.FromSeconds(5));
            return GetFilterPanel().Displayed;
        }

        IWebElement GetSuggestions()
        {
            return GetFilterPanel().FindElementSafe(By.ClassName("df-filter-suggestions"));
        }

        public bool IsSuggestionsDisaplayedWithWait()
        {
            this.WaitUntil(() => GetSuggestions().Displayed,TimeSpan.FromSeconds(5));
            return GetSuggestions().Displayed;
        }

        /// <summary>
        /// A new TreeView is built on each read, around the suggestions element found at that
        /// moment.
        /// </summary>
        public TreeView SuggestionTree { get { return new TreeView(_driver, GetSuggestions()); } }

        IWebElement GetTypesDiv()
        {
            return GetFilterPanel().FindElementSafe(By.ClassName("df-filter-types"));
        }

        IWebElement[] GetAllTypes()
        {
            return GetTypesDiv().FindElementsSafe(By.ClassName("dp-check-holder")).ToArray();
        }

        IWebElement GetType(string nameWithCount)
        {
            // The whole trimmed label must equal nameWithCount, so the caller passes the name
            // together with any count shown beside it.
            return GetAllTypes().FirstOrDefault(i => i.Text.Trim() == nameWithCount);
        }

        public bool HasTypeWithCount(string nameWithCount)
        {
            return GetType(nameWithCount).Displayed;
        }

        public void SelectType(string nameWithCount)
        {
            GetType(nameWithCount).FindElementSafe(By.CssSelector("input[type='checkbox']")).Click();
        }

        public bool IsTypeSelected(string nameWithCount)
        {
            // Selection is judged by a descendant that carries checked='checked' as an attribute,
            // not by Selenium's Selected property.
            return GetType(nameWithCount).FindElementSafe(By.CssSelector("[checked='checked']")) != null;
        }

        IWebElement GetTagsDiv()
        {
            return GetFilterPanel().FindElementSafe(By.ClassName("df-filter-tags"));
        }

        IWebElement[] GetAllTags()
        {
            return GetTagsDiv().FindElementsSafe(By.ClassName("dp-check-holder")).ToArray();
        }

        IWebElement GetTag(string tagName)
        {
            // Same exact trimmed-label match as for types; the first matching tag wins.
            return GetAllTags().FirstOrDefault(i => i.Text.Trim() == tagName);
        }

        public bool HasTag(string tagName)
        {
            return GetTag(tagName).Displayed;
        }

        public void SelectTag(string tagName)
        {
            GetTag(tagName).FindElementSafe(By.CssSelector("input[type='checkbox']")).Click();
        }

        public bool IsTagSelected(string tagName)
        {
            return GetTag(tagName).FindElementSafe(By.CssSelector("[checked='checked']")) != null;
        }
    }
}
