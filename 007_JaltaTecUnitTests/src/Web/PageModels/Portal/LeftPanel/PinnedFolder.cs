/*
 * Page model for the pinned-folder list in the left panel, read from the li items under
 * #PinnedFoldersList inside a container found once by id at construction. Folders are matched by
 * exact visible text and fetched afresh on every lookup. The public members check presence, assert
 * names and order, click a folder, or open its edit icon.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel
{
    public class PinnedFolder : BaseSubPage
    {
        private IWebElement pinnedFolderContainer = null;

        public PinnedFolder(RemoteWebDriver driver, IWebElement leftPanelContainer) : base(driver)
        {
            pinnedFolderContainer = leftPanelContainer.FindElementSafe(By.Id("AddPinnedFolders"));
        }

        private IEnumerable<IWebElement> GetFolders()
        {
            IEnumerable<IWebElement> folders = null;
            DoSafeFromStaling(() =>
            {
                folders = pinnedFolderContainer.FindElementsSafe(By.CssSelector("#PinnedFoldersList li"));
            });
            return folders;
        }

        public void AssertFoldersNames(string[] expectedFoldersName, string failMessage)
        {
            // Exact and order-sensitive: each item text must equal the expected name at the same
            // position, with no extra or missing entries.
            List<string> actualFolderNames = GetFolders().Select(s => s.Text).ToList();

            if (!actualFolderNames.SequenceEqual(expectedFoldersName))
                throw new FrameworkAssertion(failMessage + ", Expected Folder Names : " + string.Join(", ", expectedFoldersName) + ", Actual Folder Names : " + string.Join(", ", actualFolderNames));
        }

        private IWebElement GetFolder(string folderName)
        {
            IWebElement folder = null;
            DoSafeFromStaling(() =>
            {
                // Exact, case-sensitive text match; when names repeat, the first item wins.
                folder = GetFolders().FirstOrDefault(d => d.Text == folderName);
            });
            return folder;
        }

        public bool HasPinnedFolderPresent(string folderName)
        {
            return GetFolder(folderName) != null;
        }

        public void Click(string folderName)
        {
            // The click goes to the pinfoldershow element inside the item; nothing is clicked when
            // that element is not found.
            GetFolder(folderName).FindElementSafe(By.ClassName("pinfoldershow"))?.Click();
        }

        public void Edit(string folderName)
        {
            IWebElement editLink = null;
            WaitUntil(() =>
            {
                // The hover comes before the icon lookup, and the folder is fetched again for that
                // lookup; the wait uses WaitUntil's default timeout and ends once the pencil icon
                // is displayed.
                GetFolder(folderName).Hover();
                editLink = GetFolder(folderName).FindElementSafe(By.ClassName("icon-pencil"));
                return editLink.Displayed;
            });

            editLink.Click();
        }
    }
}
