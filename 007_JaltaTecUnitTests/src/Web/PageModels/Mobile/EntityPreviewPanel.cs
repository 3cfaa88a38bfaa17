/*
 * Page model for a mobile slide-in panel that previews an entity. EntityPreviewPanel finds the
 * "#actions" element once and reads the panel's open state, title and description from it.
 * MobileActions is built lazily from that same element and reads the action list, its categories
 * and their sub-actions. Most checks hand a lambda to WaitUntil that stores its latest outcome in
 * a local, and that last computed bool is what the caller gets. Lookups written as
 * expression-bodied properties run again on every read, so each evaluation sees the current page.
 */
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class EntityPreviewPanel : BasePage
    {
        private IWebElement entityPreviewPanel;
        private MobileActions actions = null;

        public EntityPreviewPanel(BasePage page) : base(page)
        {
            // Found once here and kept; the title, description and MobileActions lookups all
            // search beneath this element.
            entityPreviewPanel = FindElementByCss("#actions", true);
        }

        public bool IsDisplayed(int timeout = 5)
        {
            bool result = false;
            // The panel counts as open only when the panel element has the "ui-panel-open" class;
            // its visibility is not checked.
            WaitUntil(() => result = entityPreviewPanel.HasClass("ui-panel-open"),
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClosePanel()
        {
            // Searches the whole page through the driver, not just the panel, for the dismiss
            // element.
            var element = _driver.FindElementByClassName("ui-panel-dismiss-open");
            element.Click();
        }

        public MobileActions Actions 
        { 
            get
            {
                // Created on first read and reused after that, so the action list it finds in its
                // constructor stays fixed; later reads keep using that element.
                if (actions == null)
                    actions = new MobileActions(_driver, entityPreviewPanel);
                return actions;
            }
        }

        /// <summary>
        /// Looked up again on each read, so HasTitleContainsText sees the title change while it
        /// waits.
        /// </summary>
        public string Title => entityPreviewPanel.FindElementSafe(By.ClassName("action-entity-name")).Text;

        public bool HasTitleContainsText(string text, int timeout = 5)
        {
            bool result = false;
            // Case-sensitive substring test: with the title "Invoice 42", the text "42" matches.
            WaitUntil(() => result = Title.Contains(text),
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        IWebElement DescriptionContainer => entityPreviewPanel.FindElementSafe(By.ClassName("A-Description"));

        IWebElement DescriptionButton => entityPreviewPanel.FindElementSafe(By.ClassName("top-action"));

        IWebElement EntityDescription => DescriptionContainer.FindElementSafe(By.ClassName("entityDescription"));

        public bool HasDescriptionPanel(int timeout = 5)
        {
            bool result = false;
            // A missing container and a hidden one both count as not shown; the property is read
            // twice per check, and each read is a fresh lookup.
            WaitUntil(() => result = DescriptionContainer != null && DescriptionContainer.Displayed,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnDescriptionButton() => DescriptionButton.Click();

        public bool IsEntityDescriptionDisplayed(int timeout = 5)
        {
            bool result = false;
            // EntityDescription is searched inside the description container, so each check
            // repeats both lookups.
            WaitUntil(() => result = EntityDescription != null && EntityDescription.Displayed,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public bool HasEntityDescriptionContainsText(string text, int timeout = 5)
        {
            bool result = false;
            // The text is read again on each poll, so later changes are seen; line
            // breaks are turned into spaces so multi-line text can match a phrase.
            WaitUntil(() =>
            {
                // For example, "Line one\r\nLine two" becomes "Line one Line two", so "one Line"
                // matches; a bare "\n" is left as it is.
                string entityDescription = EntityDescription.Text.Replace("\r\n", " ");
                return result = entityDescription.Contains(text);
            },
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

    }

    /// <summary>
    /// Works from the list found under the element passed in; actions, categories and sub-actions
    /// are fetched again on every call, so counts and matches reflect the page at that moment.
    /// </summary>
    public class MobileActions : BasePage
    {
        IWebElement actionList;
        public MobileActions(RemoteWebDriver driver, IWebElement parentElement) : base(driver) =>
            actionList = FindElementByCss(parentElement, ".action-list-items", true);

        IWebElement[] Actions => actionList.FindElementsSafe(By.ClassName("action-item")).ToArray();

        public int ActionCount => Actions.Count();

        public bool MatchActionCount(int expectedCount = 5, int timeout = 5)
        {
            bool result = false;
            // With the defaults, this waits for exactly five "action-item" elements; four or six
            // both give false.
            WaitUntil(() => result = ActionCount == expectedCount,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public bool HasAction(string name, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = GetAction(name) != null && GetAction(name).Displayed,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Exact, case-sensitive match on the element's whole text; the first match in document
        /// order wins.
        /// </summary>
        IWebElement GetAction(string name) => Actions.FirstOrDefault(i => i.Text.Equals(name));

        public void ClickOnAction(string name) => GetAction(name).Click();

        IWebElement[] ActionCategories => actionList.FindElementsSafe(By.ClassName("actions-catagory")).ToArray();

        public int ActionCategoryCount => ActionCategories.Count();

        public bool MatchActionCategoryCount(int expectedCount = 5, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = ActionCategoryCount == expectedCount,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Substring match, unlike GetAction: with the categories "Edit" and "Edit Items", the name
        /// "Edit" returns whichever comes first in the list.
        /// </summary>
        IWebElement GetActionCategory(string name) => ActionCategories.FirstOrDefault(i => i.Text.Contains(name));

        public bool HasActionCategory(string name, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = GetActionCategory(name) != null && GetActionCategory(name).Displayed,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnActionCategory(string name) => GetActionCategory(name).Click();


        public bool IsActionCategoryExpanded(string name, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() =>
            {
                // A category counts as expanded when an anchor with the class
                // "ui-icon-dec-action-exp" is found inside it, not from any attribute on the
                // category itself.
                result = GetActionCategory(name).FindElementSafe(By.CssSelector("a.ui-icon-dec-action-exp")) != null;
                return result;
            },
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        //Sub Actions 

        IWebElement[] GetSubActions(string categoryName) =>
            GetActionCategory(categoryName).FindElementsSafe(By.ClassName("sub-action-list-items")).ToArray();

        /// <summary>
        /// Counts the "sub-action-list-items" elements inside the first category whose text
        /// contains categoryName.
        /// </summary>
        public int SubActionsCount(string categoryName) => GetSubActions(categoryName).Count();

        public bool MatchSubActionsCount(string categoryName, int expectedCount = 5, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = SubActionsCount(categoryName) == expectedCount,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Exact text match among that category's sub-action elements, the same way GetAction
        /// matches top-level actions.
        /// </summary>
        IWebElement GetSubAction(string categoryName, string actionName) 
            => GetSubActions(categoryName).FirstOrDefault(i => i.Text.Equals(actionName));

        public bool HasSubAction(string categoryName, string actionName, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = GetSubAction(categoryName, actionName) != null && GetSubAction(categoryName, actionName).Displayed,
                System.TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnSubAction(string categoryName, string actionName) => GetSubAction(categoryName, actionName).Click();
    }
}
