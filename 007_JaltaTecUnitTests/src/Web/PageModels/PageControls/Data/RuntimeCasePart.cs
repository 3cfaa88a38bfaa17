/*
 * Page model for a runtime case part: a ".runtime-case-part" container is found once, and the
 * comment box and runtime states are searched inside it on every call, with no waiting.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class RuntimeCasePart : BaseSilverPart
    {
        IWebElement runtimeCaseContainer;

        public RuntimeCasePart(BasePage page, string componentId) : base(page, componentId)
        {
            runtimeCaseContainer = FindElementByCss(SilverPartLayoutElement, ".runtime-case-part", true);
        }
        IWebElement CommentBox() => runtimeCaseContainer.FindElements(By.ClassName("runtime-case-part__comment-box")).FirstOrDefault();

        IWebElement[] GetRuntimeStateList() => runtimeCaseContainer.FindElements(By.ClassName("runtime-state")).ToArray();

        /// <summary>
        /// Case-sensitive substring match: "Open" would also match a state whose text is "Open
        /// Items".
        /// </summary>
        IWebElement GetRuntimeState(string stateName) => GetRuntimeStateList().FirstOrDefault(s => s.Text.Contains(stateName));

        /// <summary>
        /// Uses FindElements, so an absent box yields null rather than throwing.
        /// </summary>
        public bool IsCommentBoxDisplayed() => CommentBox() != null;

        public bool HasRuntimeState(string stateName) => GetRuntimeState(stateName) != null;
    }
}
