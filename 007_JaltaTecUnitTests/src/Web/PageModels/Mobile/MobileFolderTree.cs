/*
 * Models the mobile folder tree, which lists pages and folders under the "#System-folder" element.
 * Lookups re-query the element list on every call and match items by exact visible text. Waiting
 * checks (HasPage, HasFolder, AssertFolderCount) poll these lookups until a timeout, while
 * OpenPage and OpenFolder click the first match at once.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileFolderTree : BasePage
    {
        private IWebElement folderTree;

        public MobileFolderTree(RemoteWebDriver driver) : base(driver)
        {
            // The tree root is located once here, and all later list queries search only beneath
            // it.
            folderTree = FindElementByCss("#System-folder", true);
        }

        /// <summary>
        /// Re-evaluated on each access, so every call sees the current DOM rather than a cached
        /// list.
        /// </summary>
        private IWebElement[] AllPages => folderTree.FindElementsSafe(By.CssSelector(".page-list-items li")).ToArray();

        private IWebElement GetPage(string pageName)
        {
            // Matching is exact and case-sensitive on the item's text, and the first match wins
            // when names repeat.
            return AllPages.FirstOrDefault(i => i.Text == pageName);
        }

        public bool HasPage(string pageName, int timeout = 5)
        {
            bool result = false;
            // GetPage runs twice per poll, once for the null check and once for Displayed; result
            // keeps the outcome of the last evaluation.
            WaitUntil(() => result = GetPage(pageName) != null && GetPage(pageName).Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void OpenPage(string pageName)
        {
            // No wait happens here, so callers usually check HasPage first.
            GetPage(pageName).Click();
        }

        private IWebElement[] AllFolders => folderTree.FindElementsSafe(By.CssSelector(".folder-list-items li")).ToArray();

        private IWebElement GetFolder(string folderName)
        {
            return AllFolders.FirstOrDefault(i => i.Text == folderName);
        }

        public void AssertFolderCount(int expectedCount, string failMessage, int timeout = 5)
        {
            bool result = false;
            // The count includes every folder item under the tree, whether displayed or not.
            WaitUntil(() => result = AllFolders.Count() == expectedCount, TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, expected folder count is '{expectedCount}' and actual folder count is : {AllFolders.Count()}");
        }

        public bool HasFolder(string folderName, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = GetFolder(folderName) != null && GetFolder(folderName).Displayed,
                TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void OpenFolder(string folderName)
        {
            // Clicks the first folder whose text matches exactly, with no wait beforehand.
            GetFolder(folderName).Click();
        }
    }
}
