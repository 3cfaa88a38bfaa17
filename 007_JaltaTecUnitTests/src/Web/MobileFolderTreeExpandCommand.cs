/*
 * Clicks the link carrying the given folder name in its data-folder-name attribute, searching only
 * inside the supplied tree element.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web
{
    public class MobileFolderTreeExpandCommand :AbstractMobileFolderTreeCommand
    {
        public MobileFolderTreeExpandCommand(string folderName):base(folderName)
        {
        }

        
        public override void Run(IWebElement element) {
            // Selenium's FindElement throws NoSuchElementException when no matching link exists.
            var box = element.FindElement(By.CssSelector("a[data-folder-name='" + FolderName + "']"));
            box.Click();
        }
    }
}
