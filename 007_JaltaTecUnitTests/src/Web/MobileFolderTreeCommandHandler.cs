/*
 * Builds a queue of expand and click steps for a mobile folder tree and runs them in order when
 * Execute is called. Each step finds its element with a jQuery query under #folder div, built from
 * the command's GetContainerQuery and polled through the shared WebDriverWait. The element must
 * then become displayed and enabled before the command's Run acts on it. Commands is never
 * cleared, so a second call to Execute replays every step.
 */
using System.Collections.Generic;

using OpenQA.Selenium;

using OpenQA.Selenium.Support.UI;

using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    public class MobileFolderTreeCommandHandler
    {
        internal MobileFolderTreeCommandHandler(WebDriverWait waitableDriver)
        {
            Commands = new List<AbstractMobileFolderTreeCommand>();
            WaitableDriver = waitableDriver;
        }

        public List<AbstractMobileFolderTreeCommand> Commands { get; private set; }

        public WebDriverWait WaitableDriver { get; set; }

        public MobileFolderTreeCommandHandler Expand(string folderName)
        {
            Commands.Add(new MobileFolderTreeExpandCommand(folderName));
            return this;
        }

        public MobileFolderTreeCommandHandler Click(string folderName)
        {
            Commands.Add(new MobileFolderTreeClickCommand(folderName));
            return this;
        }

        public void ClickOnFolderContainer()
        {
            // Waits for the first folder-icon element and clicks it, regardless of any queued
            // commands.
            var folderElement = WaitableDriver.Until(d => d.FindElement(By.CssSelector(".ui-icon-dec-folder")));
            folderElement.Click();
        }  

        public IWebElement Execute()
        {
            IWebElement result = null;
            foreach (var command in Commands)
            {
                result = WaitableDriver
                         .Until(d =>
                         {
                             var jsDriver = d as IJavaScriptExecutor;
                             if (jsDriver == null)
                             {
                                 return null;
                             }

                             return jsDriver.ExecuteScript(string.Format("return $('#folder div').{0}[0]", command.GetContainerQuery())) as
                                        IWebElement;

                         });

                FrameworkUnitTestAssertion.AssertNotNull(result, string.Format("Folder with name = {0} not found", command.FolderName));
                // A second wait is needed because an element can exist in the DOM before it is
                // visible and enabled. Until keeps polling while this lambda returns null.
                WaitableDriver.Until(d =>
                {
                    if (result.Displayed && result.Enabled)
                    {
                        return result;
                    }
                    return null;
                });
                command.Run(result);
            }

            return result;
        }
    }
}
