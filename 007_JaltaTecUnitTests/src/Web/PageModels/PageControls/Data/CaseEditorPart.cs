/*
 * Drives a case editor widget inside a page part for UI tests. The constructor fixes the editor
 * container and its top and bottom sections once, and later lookups search below those cached
 * elements. States, their activities and the add-state controls come from the top section, while
 * structure properties and other-flow entries come from the bottom section. The context menu is
 * looked up through WaitableDriver instead. Items are matched by a substring of their visible text
 * and searched again on each call, so results follow the current page rather than a snapshot.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class CaseEditorPart: BaseSilverPart
    {
        IWebElement caseEditorContainer;
        IWebElement caseEditorTopPart;
        IWebElement caseEditorBottomPart;
        public CaseEditorPart(BasePage page, string componentId) : base(page, componentId)
        {
            // These lookups run in the constructor, so the editor must already be rendered.
            // Selenium's FindElement throws NoSuchElementException if the top or bottom section is
            // missing.
            caseEditorContainer = this.FindElementByCss(this.SilverPartLayoutElement, ".case-editor-part", true);
            caseEditorTopPart = caseEditorContainer.FindElement(By.ClassName("case-editor-part__top"));
            caseEditorBottomPart = caseEditorContainer.FindElement(By.ClassName("case-editor-part__bottom"));
        }

        IWebElement[] GetAllStates()
        {
            return caseEditorTopPart.FindElements(By.ClassName("case-state-steps")).ToArray();
        }

        /// <summary>
        /// Polls for up to five seconds until some state's text contains stateName. The first match
        /// wins, so "Draft" also matches a state reading "Draft review" if that state comes first.
        /// The captured variable holds whatever the last poll found.
        /// </summary>
        IWebElement GetState(string stateName)
        {
            IWebElement state = null;
            this.WaitUntil(() => 
            {
                state = GetAllStates().FirstOrDefault(s => s.Text.Contains(stateName));
                return state != null;
            },TimeSpan.FromSeconds(5));
            return state;
        }

        IWebElement GetDownArrowOfState(string stateName)
        {
            return GetState(stateName).FindElement(By.ClassName("case-state__arrow-down"));
        }

        IWebElement GetStateByOrder(string order)
        {
            // Substring match on the whole state text, so order "1" also matches any state whose
            // text contains "1" anywhere, such as "11".
            return GetAllStates().FirstOrDefault(s => s.Text.Contains(order));
        }

        /// <summary>
        /// If no state's text contains order, one add-state click is made and the search is
        /// repeated, so the input of the newly added state is returned.
        /// </summary>
        IWebElement GetTitleTextboxStateByOrder(string order)
        {
            IWebElement textBox = null;
            if (GetStateByOrder(order) == null)
            {
                ClickOnAddState();
                textBox = GetStateByOrder(order).FindElement(By.TagName("input"));
            }
            else
            {
                textBox = GetStateByOrder(order).FindElement(By.TagName("input"));
            }
            return textBox;
        }

        public int StatesCount
        {
            get { return GetAllStates().Length; }
        }

        /// <summary>
        /// The state body is hovered first. The arrow is then fetched again on each poll, for up to
        /// ten seconds, until it is displayed, and the last fetched arrow is clicked.
        /// </summary>
        public void ClickOnDownArrowOfState(string stateName)
        {
            IWebElement downArrow = null;
            var stateBody = GetState(stateName).FindElementSafe(By.ClassName("case-state__body"));
            stateBody.Hover();
            this.WaitUntil(() => 
            {
                downArrow = GetDownArrowOfState(stateName);
                return downArrow != null && downArrow.Displayed;
            },TimeSpan.FromSeconds(10));
            downArrow.Click();
        }

        public bool IsStateDisplayed(string stateName)
        {
            return GetState(stateName).Displayed;
        }

        /// <summary>
        /// Reports only that some state's text contains order; it does not check visibility.
        /// </summary>
        public bool IsAddedStateDisplayed(string order)
        {
            bool isDisplayed = false;
            if(GetStateByOrder (order) != null)
            {
                isDisplayed = true;
            }
            return isDisplayed;
        }

        public void ClickOnAddState()
        {
            var addState = caseEditorTopPart.FindElement(By.ClassName("case-state-list__add-state"));
            addState.Click();
        }
        /// <summary>
        /// Each call resolves the textbox again. The first call may click add-state, but by the
        /// second call that state exists, so at most one state is added. The Tab key is sent after
        /// the text.
        /// </summary>
        public void SetTitleOfState(string order, string titleName)
        {
            this.GetTitleTextboxStateByOrder(order).SendKeys(titleName);
            this.GetTitleTextboxStateByOrder(order).SendKeys(Keys.Tab);
        }

        public void ClickOnAddStateLink(string stateName)
        {
            var addState = GetState(stateName).FindElement(By.ClassName("case-state-steps__add-state"));
            addState.Click();
        }

        IWebElement GetContextMenu()
        {
            // Unlike the lookups under caseEditorTopPart, no root element is passed here.
            return WaitableDriver.GetElementByCssSelector(".context-menu", false);
        }

        IWebElement[] GetAllContextMenuActions()
        {
            return this.GetContextMenu().FindElementsSafe(By.ClassName("context-menu__action")).ToArray();
        }

        public int GetLengthOfAllActions()
        {
            return this.GetAllContextMenuActions().Length;
        }

        public bool HasActionPresent(string actionName)
        {
            return GetAllContextMenuActions().FirstOrDefault(s => s.Text.Contains(actionName)) != null;
        }

        /// <summary>
        /// True whenever the lookup yields a non-null element; Displayed is not read.
        /// </summary>
        public bool IsContextMenuDisplayed()
        {
            return this.GetContextMenu() != null;
        }

        public void ClickOnAddActivity(string stateName)
        {
            var addActivity = GetState(stateName).FindElement(By.ClassName("case-state-steps__add-step"));
            addActivity.Click();
        }

        /// <summary>
        /// Activities are searched inside the state from GetState, so this lookup inherits its
        /// five-second wait.
        /// </summary>
        IWebElement[] GetStateActivitiesElements(string stateName)
        {
            return GetState(stateName).FindElements(By.ClassName("case-step")).ToArray();
        }

        IWebElement GetStateActivityElement(string stateName, string activityName)
        {
            return GetStateActivitiesElements(stateName).FirstOrDefault(s => s.Text.Contains(activityName));
        }

        public bool HasStateActivityPresent(string stateName, string activityName)
        {
            return GetStateActivityElement(stateName, activityName) != null;
        }

        IWebElement[] GetStructureMemberElements()
        {
            return this.caseEditorBottomPart.FindElements(By.ClassName("case-data-structure__property")).ToArray();
        }

        IWebElement GetStructureMemeber(string propertyName)
        {
            return GetStructureMemberElements().FirstOrDefault(s => s.Text.Contains(propertyName));
        }

        /// <summary>
        /// If no property's text contains propertyName, Displayed is read on null and a
        /// NullReferenceException results.
        /// </summary>
        public bool IsStructureMemeberDisplayed(string propertyName)
        {
            return GetStructureMemeber(propertyName).Displayed;
        }

        IWebElement[] GetOtherEntitiesElements()
        {
            return this.caseEditorBottomPart.FindElements(By.ClassName("case-other-flow")).ToArray();
        }

        IWebElement GetOtherEntityElement(string entityName)
        {
            return GetOtherEntitiesElements().FirstOrDefault(s => s.Text.Contains(entityName));
        }

        /// <summary>
        /// Checks presence only, by substring of the entry's text.
        /// </summary>
        public bool IsOtherEntityDisplayed(string entityName)
        {
            return GetOtherEntityElement(entityName) != null;
        }
    }
}
