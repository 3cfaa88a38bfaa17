/*
 * Chained builder for walking a mobile actions menu: Expand and Click queue steps, and Execute
 * later runs them in order, each step waiting for its link under #actions and then acting on it.
 * The entity command classes here share the same Run(element) shape but are separate from the
 * handler's step types.
 */
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    public class MobileEntityClickCommand : AbstractMobileEntityCommand
    {
        public MobileEntityClickCommand(string entityId)
            : base(entityId)
        {
        }

        public override void Run(IWebElement element)
        {
            element.Click();
        }
    }

    public abstract class AbstractMobileEntityCommand
    {
        public string EntityId { get; set; }

        protected AbstractMobileEntityCommand(string entityId)
        {
            EntityId = entityId;
        }

        public abstract void Run(IWebElement element);
    }



    class MobileEntityActionHandler
    {
        internal MobileEntityActionHandler(WebDriverWait waitableDriver)
        {
            Commands = new List<AbstractMobileEntityActionHandler>();
            WaitableDriver = waitableDriver;
        }

        public List<AbstractMobileEntityActionHandler> Commands { get; private set; }

        public WebDriverWait WaitableDriver { get; set; }

        public MobileEntityActionHandler Expand(string actionName)
        {
            Commands.Add(new MobileActionTreeExpandCommand(actionName));
            return this;
        }

        public MobileEntityActionHandler Click(string actionName)
        {
            Commands.Add(new MobileActionTreeClickCommand(actionName));
            return this;
        }

        /// <summary>
        /// For each queued step, waits until the step's jQuery query on '#actions div a' returns a
        /// first match, asserts that it was found, then runs it, so each step sees the menu state
        /// that earlier clicks produced. Returns the last matched element, or null when nothing was
        /// queued.
        /// </summary>
        public IWebElement Execute()
        {
            IWebElement element = null;
            int iterator= 0;
            foreach (AbstractMobileEntityActionHandler command in Commands)
            {
                iterator= iterator +1;
                element = WaitableDriver.Until(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js == null)
                        return null;
                    return js.ExecuteScript(string.Format("return $('#actions div a').{0}[0]", command.GetContainerQuery())) as IWebElement;
                });

                FrameworkUnitTestAssertion.AssertNotNull(element, string.Format("Action with name = {0} not found", command.ActionName));
                command.Run(element);
            }
            return element;
        }
    }

    public abstract class AbstractMobileEntityActionHandler
    {
        public string ActionName { get; set; }

        protected AbstractMobileEntityActionHandler(string actionName)
        {
            ActionName = actionName;
        }

        public virtual string GetContainerQuery()
        {
            // Matches visible links whose own text, with child elements' text removed through
            // clone().children().remove().end(), trims to exactly ActionName; for example, a link
            // holding "Edit" plus a child span with "3" matches "Edit".
            return string.Format("filter(function(){{return $(this).is(\":visible\") && $.trim($(this).clone().children().remove().end().text())=='{0}'}})", ActionName);
        }

        /// <summary>
        /// The default step clicks the element, and the click command relies on this.
        /// </summary>
        public virtual void Run(IWebElement element)
        {
            element.Click();
        }
    }

    public class MobileActionTreeExpandCommand : AbstractMobileEntityActionHandler
    {
        public MobileActionTreeExpandCommand(string actionName): base(actionName) { }
        public override string GetContainerQuery()
        {
            // Expand steps match the span.ui-btn-text inside each link, applying the same text
            // filter to those spans instead of to the links themselves.
            return string.Format("find('span.ui-btn-text').{0}", base.GetContainerQuery());
        }
    }

    public class MobileActionTreeClickCommand : AbstractMobileEntityActionHandler
    {
        public MobileActionTreeClickCommand(string actionName): base(actionName) { }
    }
}
