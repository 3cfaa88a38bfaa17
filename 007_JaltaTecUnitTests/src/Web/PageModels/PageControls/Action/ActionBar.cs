/*
 * Page-control wrappers that expose an action bar for different component layouts. Each wrapper
 * stores the page, and its ActionBar property builds a new bar object on every read. That bar is
 * built from the part's layout element or, for FoldersBarPart, from a ".foldersBar" element found
 * once in the constructor. FolderActionBar and FoldersBar add only the rule for splitting bar
 * items into primary and secondary, through GetAllActionsByCategory, over the bar element given to
 * the base class.
 */
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Action
{
    internal class ActionsBar : BasePageControl
    {
        private readonly BasePage basePage;

        public ActionsBar(BasePage basePage, string componentId) : base(basePage, componentId)
        {
            this.basePage = basePage;
        }

        /// <summary>
        /// A new BaseActionBar is made on each read, so no bar object is shared between reads.
        /// </summary>
        public BaseActionBar ActionBar => new BaseActionBar(basePage, SilverPartLayoutElement);
    }

    public class FolderActionBarPart : BaseSilverPart
    {
        private BasePage basePage;

        public FolderActionBarPart(BasePage basePage, string componentId) : base(basePage, componentId)
        {
            this.basePage = basePage;
        }
        public FolderActionBar ActionBar => new FolderActionBar(basePage, SilverPartLayoutElement);
    }

    /// <summary>
    /// ActionBar usually identified by "ActionHeader" css class at parent level.
    /// </summary>
    public class FolderActionBar : BaseActionBar
    {
        public FolderActionBar(BasePage basePage, IWebElement actionBarElement) : base(basePage, actionBarElement)
        {
        }

        protected override IWebElement[] GetAllActionsByCategory(ActionCategory actionCategory)
        {
            // Any category other than Primary is treated as secondary. Both branches take the same
            // "dp-folder-action-bar-item" elements and keep only those with the matching modifier
            // class, so an item with neither class is never returned.
            if (actionCategory == ActionCategory.Primary)
                return actionBar.FindElementsSafe(By.ClassName("dp-folder-action-bar-item"))
                                .Where(ele => ele.HasClass("dpc-action-bar-item--primary")).ToArray();
            else
                return actionBar.FindElementsSafe(By.ClassName("dp-folder-action-bar-item"))
                                .Where(ele => ele.HasClass("dpc-action-bar-item--secondary")).ToArray();
        }
    }

    public class FoldersBar : BaseActionBar
    {
        public FoldersBar(BasePage basePage, IWebElement actionBarElement) : base(basePage, actionBarElement)
        {
        }

        protected override IWebElement[] GetAllActionsByCategory(ActionCategory actionCategory)
        {
            // Here the category comes from the enclosing container: ".ActionsPrimary
            // .dp-primary-action-button" matches primary buttons at any depth inside an
            // ActionsPrimary element.
            if (actionCategory == ActionCategory.Primary)    
                return actionBar.FindElementsSafe(By.CssSelector(".ActionsPrimary .dp-primary-action-button")).ToArray();
            else                
                return actionBar.FindElementsSafe(By.CssSelector(".ActionsSecondary .dp-secondary-action-button")).ToArray();
        }
    }

    public class FoldersBarPart : BaseSilverPart
    {
        private BasePage basePage;
        private IWebElement foldersBar;

        public FoldersBarPart(BasePage basePage, string componentId) : base(basePage, componentId)
        {
            // Found once; every ActionBar read wraps this same element rather than the whole part.
            foldersBar = FindElementByCss(SilverPartLayoutElement, ".foldersBar");
            this.basePage = basePage;
        }

        public FoldersBar ActionBar => new FoldersBar(basePage, foldersBar);
    }

    public class ReportViewActionBar : BasePageControl
    {
        private BasePage basePage;
        private IWebElement reportActionBar;

        public ReportViewActionBar(BasePage basePage, string componentId) : base(basePage, componentId)
        {
            this.basePage = basePage;
        }

        public BaseActionBar ActionBar => new BaseActionBar(basePage, SilverPartLayoutElement);

    }
}
