/*
 * Folder-tree command that, when run on an element, finds its first `.folder-navigate` descendant
 * and clicks it; the base class receives the folder name.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web
{
    public class MobileFolderTreeClickCommand : AbstractMobileFolderTreeCommand
    {
        public MobileFolderTreeClickCommand(string folderName) : base(folderName)
        {
        }

        public override void Run(IWebElement element)
        {
            var link = element.FindElement(By.CssSelector(".folder-navigate"));
            link.Click();
        }
    }
}
