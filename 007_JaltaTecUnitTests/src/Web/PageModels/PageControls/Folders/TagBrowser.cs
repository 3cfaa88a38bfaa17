using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    /// <summary>
    /// Page object for the tag browser panel, scoped to the "SP-Content" element found once when
    /// the object is built.
    /// </summary>
    public class TagBrowser : BaseSilverPart
    {
        private IWebElement tagContainer;

        public TagBrowser(BasePage page, string componentId) : base(page, componentId)
        {
            // The container is looked up only here, so a panel that re-renders after construction
            // leaves this reference pointing at the old element.
            this.tagContainer = this.silverPartSection.FindElementSafe(By.ClassName("SP-Content"));
        }

        #region Tag Details

        /// <summary>
        /// get list of tags
        /// </summary>
        private IWebElement[] GetAllTags()
        {
            return this.tagContainer.FindElementsSafe(By.ClassName("TagBrowserDiv")).ToArray();
        }

        /// <summary>
        /// get tag by given name
        /// </summary>
        private IWebElement GetTag(string tagName)
        {
            // Tag names are trimmed before the exact, case-sensitive comparison, so the caller's
            // name must match without surrounding spaces; an element with no "name" attribute
            // would fail here instead of being skipped.
            IWebElement element = GetAllTags().FirstOrDefault(i => i.GetAttribute("name").Trim().Equals(tagName));

            return element;
        }

        /// <summary>
        /// check if given tag's name is present in tag browser or not
        /// </summary>
        public bool IsTagPresent(string tagName)
        {
            // Returns false at once rather than waiting, so call it only after the tag list has
            // loaded.
            return this.GetTag(tagName) != null;
        }

        /// <summary>
        /// click on tag
        /// </summary>
        public void ClickOnTag(string tagName)
        {
            // An unknown tag name makes GetTag return null, so the click fails with a null
            // reference rather than a clear assertion.
            this.GetTag(tagName).Click();
        }

        #endregion


        #region Tag Detail (Entities Category)
        /// <summary>
        /// get tag detail element
        /// </summary>
        private IWebElement GetTagDetailsElement()
        {
            return this.tagContainer.FindElementSafe(By.ClassName("TagBrowserTagDetailMain"));
        }
        /// <summary>
        /// check if tag details is displayed or not
        /// </summary>
        public bool IsTagDetailsDisplayed()
        {
            // The element is looked up again after the wait, so the result reflects the state when
            // the wait ended, whether it succeeded or timed out.
            this.WaitUntil(() => this.GetTagDetailsElement().Displayed);
            return this.GetTagDetailsElement().Displayed;
        }

        public bool IsTagDetailsHidden()
        {
            this.WaitUntil(() => !this.GetTagDetailsElement().Displayed);
            return !this.GetTagDetailsElement().Displayed;
        }

        /// <summary>
        /// check if correct tag details is displayed or not
        /// </summary>
        public bool IsCorrectTagsDetailsDisplayed(string tagName)
        {
            // The selector matches any id containing "divTagNameMmain_", spelled exactly as the
            // page renders it; the comparison is exact and not trimmed.
            return this.GetTagDetailsElement().FindElementSafe(By.CssSelector("[id *='divTagNameMmain_']")).Text.Equals(tagName);
        }

        /// <summary>
        /// click on cross icon
        /// </summary>
        public void ClickOnCrossIcon(string tagName)
        {
            // The tag name argument is not used; the cancel icon inside the current detail panel
            // is clicked.
            this.GetTagDetailsElement().FindElementSafe(By.ClassName("TagBrowserSpanCancel")).Click();
        }

        /// <summary>
        /// get entity categories
        /// </summary>
        private IWebElement[] GetEntitiesCategory()
        {
            return this.GetTagDetailsElement().FindElementsSafe(By.ClassName("TagBrowserTagDetails")).ToArray();
        }

        /// <summary>
        /// get category by given name
        /// </summary>
        private IWebElement GetEntityCategory(string entitiesCategory)
        {
            // Matches by substring, so "User" would also pick a category labelled "Users"; the
            // first match in page order wins.
            return this.GetEntitiesCategory().FirstOrDefault(t => t.Text.Contains(entitiesCategory));
        }

        /// <summary>
        /// get all categories name
        /// </summary>
        public List<string> GetEntitiesCategoryName()
        {
            List<string> list = new List<string>();
            if (this.GetEntitiesCategory().Count() > 0)
            {
                foreach (var item in this.GetEntitiesCategory())
                {
                    // The loop body rebuilds the same list on every pass, so the result is the
                    // same as a single pass. The regex removes a line break followed by the digits
                    // or dashes of the count line; for example
                    // "Flows\r\n12" becomes "Flows".
                    list = this.GetEntitiesCategory().Select(t => Regex.Replace(t.Text, @"\r\n[\d-]+",string.Empty)).ToList();
                }
                return list;
            }
            else
            {
               return list;
               
            }
        }

        /// <summary>
        /// The comparison is order-sensitive and uses the names after the regex above, so expected
        /// values must be written in that stripped form; timeOut is in seconds.
        /// </summary>
        public void AssertEntitiesCategoryName(string[] entitiesCategory, string failMessage, int timeOut = 2)
        {
            this.WaitUntil(() => this.GetEntitiesCategoryName().SequenceEqual(entitiesCategory.ToList()), TimeSpan.FromSeconds(timeOut));

            // Checked again after the wait because WaitUntil may return on timeout without
            // throwing; the message lists both sequences so the test output shows the difference.
            if(!this.GetEntitiesCategoryName().SequenceEqual(entitiesCategory.ToList()))
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", entitiesCategory) + ", Actual : " + string.Join(", ", this.GetEntitiesCategoryName()));
            }
        }

        /// <summary>
        /// get categories count
        /// </summary>
        public int GetCategorisedEntitiesCount(string entitiesCategory)
        {
            // Throws if the count text is empty or not an integer, and throws a null reference if
            // no category contains the given text.
            return Convert.ToInt32(this.GetEntityCategory(entitiesCategory).FindElementSafe(By.ClassName("TagBrowserTagDetailsCount")).Text);
        }

        /// <summary>
        /// click on categories
        /// </summary>
        public void ClickOnEntityCategory(string entityCategory)
        {
            this.GetEntityCategory(entityCategory).Click();
        }
        #endregion

        #region Tag Detail (Category Details)
        /// <summary>
        /// get category details element
        /// </summary>
        private IWebElement GetEntityCategoriesDetails()
        {
            return this.GetTagDetailsElement().FindElementSafe(By.CssSelector("[id*='divDisplayDet_']"));
        }
        /// <summary>
        /// check if entity categories details is displaying or not
        /// </summary>
        public bool IsEntityCategoriesDetailsDisplayed()
        {
            this.WaitUntil(() => this.GetEntityCategoriesDetails().Displayed);
            return this.GetEntityCategoriesDetails().Displayed;
        }

        /// <summary>
        /// check if entity categories details is hidden or not
        /// </summary>
        public bool IsEntityCategoriesDetailsHidden()
        {
            this.WaitUntil(() => !this.GetEntityCategoriesDetails().Displayed);
            return !this.GetEntityCategoriesDetails().Displayed;
        }

        /// <summary>
        /// get entities
        /// </summary>
        private IWebElement[] GetEntities()
        {
            return this.GetEntityCategoriesDetails().FindElementsSafe(By.ClassName("TagBrowserTagDetailsDiv")).ToArray();
        }

        /// <summary>
        /// get given entity name
        /// </summary>
        private IWebElement GetEntity(string entity)
        {
            // Exact, untrimmed text match, unlike GetEntitiesName, which trims; entity text with
            // surrounding whitespace will not be found here.
            return this.GetEntities().FirstOrDefault(i => i.Text.Equals(entity));
        }

        /// <summary>
        /// get enity name
        /// </summary>
        public List<string> GetEntitiesName()
        {
            List<string> list = new List<string>();


            if(GetEntities().Count() > 0)
            {
                // This iterates over categories but only rebuilds the entity list, so the result
                // is the trimmed entity texts whenever at least one category exists, and empty
                // otherwise.
                foreach (IWebElement item in  this.GetEntitiesCategory())
                {
                    list = this.GetEntities().Select(t => t.Text.Trim()).ToList();
                }
                return list;
            }
            else
            {
                return list;
            }
        }

        /// <summary>
        /// The entity argument is not used; the expected names must be in page order.
        /// </summary>
        public void AssertingEntitiesName(string[] entityName, string entity, string failMessage, int timeOut = 2)
        {
            this.WaitUntil(() => this.GetEntitiesName().SequenceEqual(entityName.ToList()), TimeSpan.FromSeconds(timeOut));
            if(!this.GetEntitiesName().SequenceEqual(entityName.ToList()))
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", entityName) + ", Actual : " + string.Join(", ", this.GetEntitiesName()));
            }
            
        }
        /// <summary>
        /// click on given entity
        /// </summary>
        public void ClickOnEntity(string entityName)
        {
            this.GetEntity(entityName).Click();
        }

        #endregion
        #region Assert Style
        public void AssertControlStyle(string css, string cssValue, string message)
        {
            IWebElement ele = this.tagContainer.FindElementSafe(By.CssSelector("[id*='mainDiv_']"));
            this.AssertCssValue(ele, css, cssValue, message);
        }

        public void AssertTagNameStyle(string css, string cssValue, string message)
        {
            // Only the first tag is checked, and First throws when no tags are shown.
            this.AssertCssValue(this.GetAllTags().First(), css, cssValue, message);
        }
        #endregion
    }
}
