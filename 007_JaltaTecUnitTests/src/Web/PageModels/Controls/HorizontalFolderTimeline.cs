/*
 * Reads a step timeline found under a parent element when the object is built. It lists each
 * tl_step's trimmed text, reports the tl_active step's text and the number of steps, and throws a
 * FrameworkAssertion when the state texts differ in order or value from the expected ones. Steps
 * are looked up again on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class HorizontalFolderTimeline : BaseSubPage
    {
        private IWebElement timeline;

        public HorizontalFolderTimeline(BasePage page, IWebElement parentElement) : base(page)
        {
            // The timeline is found once here, and every later call searches under this stored
            // element.
            timeline = FindElementByCss(parentElement, ".tl_timeline");
        }

        private IWebElement[] States()
        {
            return timeline.FindElements(By.ClassName("tl_step")).ToArray();
        }

        public string GetActiveState()
        {
            return timeline.FindElement(By.ClassName("tl_active")).Text.Trim();
        }
        public int GetNumberOfStates()
        {
            return States().Count();
        }

        public List<string> GetAllStates()
        {
            List<string> states = new List<string>();
            if (States().Length > 0)
            {
                foreach (var state in States())
                {
                    states = States().Select(t => t.Text.Trim()).ToList();
                }
            }

            return states;
        }

        public void AssertStates(string failMessage,params string[] states)
        {
            // params lets callers write AssertStates("msg", "Draft", "Approved"); the list is read
            // again to build the Actual text.
            if (!GetAllStates().SequenceEqual(states))
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", states) +
                                             ", Actual : " + string.Join(", ", GetAllStates()));
        }
    }
}
