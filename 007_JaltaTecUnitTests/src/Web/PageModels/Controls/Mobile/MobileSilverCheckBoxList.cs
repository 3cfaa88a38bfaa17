/*
 * Page-object helpers for a mobile checkbox list drawn as toggle switches. Each query starts again
 * from the displayed ".toggle-btn" elements and identifies each toggler by the text of its label.
 * The assertions poll through WaitUntil until the labels shown, or the labels selected, equal the
 * expected sequence, and they throw FrameworkAssertion if they never do.
 */
using System;
using System.Linq;

using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class MobileSilverCheckBoxList : BaseDataControl
    {
        public MobileSilverCheckBoxList(BasePage page, string componentId) : base(page, componentId) { }


        private IWebElement[] GetAllTogglers()
        {
            // Hidden togglers are dropped, so labels, selection and clicks only ever see visible
            // entries, in page order.
            return ControlLayoutElement.FindElementsSafe(By.ClassName("toggle-btn")).Where(i => i.Displayed).ToArray();
        }
        private IWebElement GetToggler(string label)
        {
            // Case-sensitive exact match on the label text. Returns null when no visible toggler
            // matches.
            return GetAllTogglers().FirstOrDefault(i => i.FindElementSafe(By.TagName("label")).Text.Equals(label));
        }
        private string[] GetAllTogglerLabel()
        {
            return GetAllTogglers().Select(i => i.FindElementSafe(By.TagName("label")).Text).ToArray();
        }
        public void AssertHasTogglers(string[] labels, string failMessage, int timeOut = 5)
        {
            bool result = false;
            // SequenceEqual depends on order, so labels must be listed in page order. The failure
            // message reads the labels again, so the "Actual" it shows may differ from the last
            // poll.
            WaitUntil(() => result = GetAllTogglerLabel().SequenceEqual(labels), TimeSpan.FromSeconds(timeOut));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", labels)}, Actual : {string.Join(", ", GetAllTogglerLabel())}");
        }
        public void ClickOnToggler(string label)
        {
            // An unknown or hidden label makes GetToggler return null, so the Click call throws
            // NullReferenceException.
            GetToggler(label).Click();
        }
        public void AssertSelectedTogglers(string[] selectedLabels, string failMessage, int timeOut = 5)
        {
            bool result = false;
            string[] actualSelectedLabels = null;
            WaitUntil(() =>
            {
                // Treats a toggler as selected when FindElementSafe finds a descendant with the
                // "ui-flipswitch-active" class.
                IWebElement[] selectedTogglers = GetAllTogglers().Where(i => i.FindElementSafe(By.ClassName("ui-flipswitch-active")) != null).ToArray();
                actualSelectedLabels = selectedTogglers.Select(i => i.FindElementSafe(By.TagName("label")).Text).ToArray();
                // Order matters here as well, and an empty expected array passes only when no
                // visible toggler is selected.
                return result = actualSelectedLabels.SequenceEqual(selectedLabels);
            }, TimeSpan.FromSeconds(timeOut));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", selectedLabels)}, Actual : {string.Join(", ", actualSelectedLabels)}");
        }
    }
}
