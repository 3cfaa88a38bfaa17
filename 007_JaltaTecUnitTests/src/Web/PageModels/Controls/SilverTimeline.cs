/*
 * Page model for a timeline control. Its states are elements with the radioboxTimeLine class
 * inside a .silver-timeline container that the constructor finds once. States queries again on
 * every call, so each read reflects the current page. A single state is found by its exact text,
 * and style and font checks target that state's label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverTimeline : BaseDataControl
    {
        private IWebElement timeline;

        public SilverTimeline(BasePage page, string componentId) : base(page, componentId)
        {
            timeline = FindElementByCss(ControlLayoutElement, ".silver-timeline");
        }

        private IWebElement[] States()
        {
            return timeline.FindElements(By.ClassName("radioboxTimeLine")).ToArray();
        }

        private IWebElement GetState(string state)
        {
            return States().FirstOrDefault(i => i.Text == state);
        }

        public string GetActiveState()
        {
            // The active state is the first state that contains an element with both the active
            // and orange classes.
            return States().FirstOrDefault(i => i.FindElementSafe(By.CssSelector(".active.orange")) != null).Text;
        }

        public int GetNumberOfStates()
        {
            return States().Count();
        }

        public List<string> GetAllStates()
        {
            var list = new List<string>();
            // Returns the state texts in page order, or an empty list when there are no states.
            if (States().Length > 0)
            {
                foreach (var state in States())
                {
                    list = States().Select(t => t.Text).ToList();
                }
            }
            return list;
        }

        public void AssertStates(string failMessage, params string[] states)
        {
            // Order matters, so expected 'Open, Closed' fails against actual 'Closed, Open'; the
            // states are read again to build the failure message.
            if (!GetAllStates().SequenceEqual(states))
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", states) + ", Actual : " + string.Join(", ", GetAllStates()));
        }


        private IWebElement GetStateLabel(string state)
        {
            // GetState matches Text exactly, including case.
            return GetState(state).FindElementSafe(By.TagName("label"));
        }

        public bool HasFontFamily(string state, string value)
        {
            return base.HasFontFamily(GetStateLabel(state), value);
        }

        public void AssertStatesStyle(string state, string css, string cssValue, string message)
        {
            AssertCssValue(GetStateLabel(state), css, cssValue, message);
        }

        public void AssertStateContainerStyle(string css, string cssValue, string message)
        {
            AssertCssValue(timeline, css, cssValue, message);
        }
    }
}
