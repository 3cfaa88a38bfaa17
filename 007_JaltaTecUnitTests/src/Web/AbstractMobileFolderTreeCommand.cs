/*
 * Base for folder-tree steps: it builds a jQuery filter that picks the node whose trimmed inner
 * HTML equals FolderName, then takes its nearest li, and subclasses decide what Run does with that
 * element.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web
{
    public abstract class AbstractMobileFolderTreeCommand
    {
        public string FolderName { get; set; }

        protected AbstractMobileFolderTreeCommand(string folderName)
        {
            FolderName = folderName;
        }

        public virtual string GetContainerQuery()
        {
            return string.Format("filter(function(){{return $.trim($(this).html())=='{0}'}}).closest('li')", FolderName);
        }

        public abstract void Run(IWebElement element);
    }
}
