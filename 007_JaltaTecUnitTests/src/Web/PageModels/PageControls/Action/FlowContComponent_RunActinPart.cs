/*
 * Page models for run-action controls. RunActionPart finds its element by the id each subclass
 * returns from ID, and clicks it once it is clickable. The button, link and image subclasses
 * differ only in that id and in how they read the control: its value attribute, its visible text
 * or its image source. RunFlowButton and RunFolderActionButton only supply CSS selectors to
 * BasePageActionControl.
 */
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Action
{
    public abstract class RunActionPart : BaseSilverPart
    {
        protected IWebElement runAction;
        protected abstract string ID { get; }
        
        public RunActionPart(BasePage page, string componentId) : base(page, componentId)
        {
            // ID is abstract and is read here, in the base constructor, before any subclass
            // constructor body runs; this works because each override returns a literal and reads
            // no subclass fields.
            runAction = FindElementByCss(SilverPartLayoutElement, "#" + ID, true);
        }

        public void Click()
        {
            // Clicking is held back until IsClickable reports true for the element.
            WaitUntil(() => runAction.IsClickable());
            runAction.Click();
        }
    }

    public class RunActionButtonPart : RunActionPart
    {
        protected override string ID => "runActionBtn";

        public RunActionButtonPart(BasePage page, string componentId) : base(page, componentId)
        {
        }
        public string Text => runAction.GetAttribute("value");
        /// <summary>
        /// True only for that exact title text; any other title, or none, gives false.
        /// </summary>
        public bool HasNoActionTitle() => runAction.GetAttribute("title") == "Action is not found";
    }

    public class RunActionLinkPart : RunActionPart
    {
        protected override string ID => "runActionLink";
        public RunActionLinkPart(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public string Text => runAction.Text;
    }

    public class RunActionImagePart : RunActionPart
    {
        protected override string ID => "runActionImage";

        public RunActionImagePart(BasePage page, string componentId) : base(page, componentId)
        {
        }
        /// <summary>
        /// relative defaults to true and is passed on, together with source, to HasSource.
        /// </summary>
        public bool HasImage(string source, bool relative = true)=> runAction.HasSource(source, relative);
    }

    public class RunFlowButton : BasePageActionControl
    {
        protected override string PrimaryActionTypeCssSelector => ".RunFlowButtons";
        protected override string SecondaryActionTypeCssSelector => ".RunFlowSecondaryButton";
        public RunFlowButton(BasePage page, string componentId) : base(page, componentId)
        {
        }
    }

    public class RunFolderActionButton : BasePageActionControl
    {
        protected override string PrimaryActionTypeCssSelector => ".RunFlowButtons";
        /// <summary>
        /// Unlike RunFlowButton, this also overrides the button selector; its primary and secondary
        /// selectors are the same as RunFlowButton's.
        /// </summary>
        protected override string ButtonTypeCssSelector => ".Runflow-buttons";
        protected override string SecondaryActionTypeCssSelector => ".RunFlowSecondaryButton";
        public RunFolderActionButton(BasePage page, string componentId) : base(page, componentId)
        {
        }
    }
}
