/*
 * Reads and checks the assignments list in a folder's silver part: it switches between the current
 * and all views, finds an assignment by its text, checks who it is assigned to, and checks CSS on
 * the list. The content element is found in the constructor. The links and the list are found
 * inside it again on every access.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    public class AssignmentsSilverPart : BaseSilverPart
    {
        public AssignmentsSilverPart(BasePage page, string componentId) : base(page, componentId)
        {
            assignmentPart = FindElementByCss(SilverPartLayoutElement, ".SP-Content", true);
        }

        /// <summary>
        /// Content area found in the constructor; every link and list lookup starts from it.
        /// </summary>
        private IWebElement assignmentPart;

        /* Current */
        private IWebElement Current { get => assignmentPart.FindElementSafe(By.CssSelector("[id*=hlbCurrent_]")); }
        public void ClickOnCurrentLink()
        {
            Current.Click();
        }

        /* All */
        private IWebElement All { get => assignmentPart.FindElementSafe(By.CssSelector("[id*=hlbAll_]")); }

        public void ClickOnAllLink()
        {
            All.Click();
        }


        /// <summary>
        /// Matched by an id that contains AssignmentList_, so ids with extra text before or after
        /// it still match.
        /// </summary>
        private IWebElement AssignmentList { get => assignmentPart.FindElementSafe(By.CssSelector("[id*=AssignmentList_]")); }

        private IWebElement GetAssignment(string name)
        {
            // Matches a substring of the span text, so "Rev" finds "Review". The first match wins,
            // and its parent div is returned as the assignment row; the result is null when
            // nothing matches.
            var assignment = AssignmentList.FindElementsSafe(By.TagName("span")).FirstOrDefault(i => i.Text.Contains(name));
            if (assignment == null)
                return assignment;
            return assignment.FindParent("div");
        }

        /// <summary>
        /// timeout is in seconds; the lambda writes the outcome of each poll to result, which keeps
        /// the last one.
        /// </summary>
        public bool HasAssignment(string name, int timeout=5)
        {
            var result = false;

            this.DoSafeFromStaling(() =>
            {
                WaitUntil(() => result = GetAssignment(name) != null, TimeSpan.FromSeconds(timeout));
            });

            return result;
        }

        /// <summary>
        /// First checks that the assignment is present within the given timeout. It then reads the
        /// text of the row's sibling div, which must match exactly, case-sensitive.
        /// </summary>
        public void AssertAssignmentAssignedTo(string assignmentName, string expectedAssignedTo, string failMessage, int timeout = 10)
        {
            FrameworkUnitTestAssertion.Assert(HasAssignment(assignmentName, timeout), $"{failMessage} Assignment '{assignmentName}' was not found");
            var assignment = GetAssignment(assignmentName);
            var assignedToWeb = assignment.FindSibling("div");
            var actualAssignedTo = assignedToWeb.Text;
            FrameworkUnitTestAssertion.Assert(actualAssignedTo == expectedAssignedTo, $"{failMessage} Expected assignment assigned to - '{expectedAssignedTo}' but getting - '{actualAssignedTo}'");
        }

        public void AssertStyle(string css, string cssValue, string message)
        {
            AssertCssValue(AssignmentList, css, cssValue, message);
        }

    }
}
