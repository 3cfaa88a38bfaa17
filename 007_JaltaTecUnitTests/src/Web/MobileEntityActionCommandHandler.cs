/*
 * Queues click steps for entities on a mobile page and replays them in order when Execute is
 * called. For each queued command it polls a jQuery lookup through the shared WebDriverWait for
 * the first matching link, asserts that the link was found, and then hands the element to the
 * command's Run.
 */
using System.Collections.Generic;

using OpenQA.Selenium;

using OpenQA.Selenium.Support.UI;

using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    internal class MobileEntityActionCommandHandler
    {
        internal MobileEntityActionCommandHandler(WebDriverWait waitableDriver)
        {
            Commands = new List<AbstractMobileEntityCommand>();
            WaitableDriver = waitableDriver;
        }

        public List<AbstractMobileEntityCommand> Commands { get; private set; }

        public WebDriverWait WaitableDriver { get; set; }

        /// <summary>
        /// Returns the handler so steps can be chained before Execute.
        /// </summary>
        public MobileEntityActionCommandHandler Click(string entityId)
        {
            Commands.Add(new MobileEntityClickCommand(entityId));
            return this;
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
                                 // A null return counts as not yet satisfied, so Until keeps
                                 // polling until the wait times out.
                                 return null;
                             }

                             return jsDriver
                                       .ExecuteScript(string.Format("return $('.ui-content div.ui-btn-text a[data-entity-id={0}]')[0]",command.EntityId)) as IWebElement;
                         });

                FrameworkUnitTestAssertion.AssertNotNull(result, string.Format("Entity with Id = {0} not found", command.EntityId));
                command.Run(result);
            }

            // Only the last command's element is returned, or null when no commands were queued.
            return result;
        }
    }
}
