/*
 * Drives and checks a run-assignments part for UI tests. The constructor finds the run-assignment
 * container, and all buttons, labels and panels are located again under it on each property read.
 * Most checks poll with WaitUntil and store each outcome in a local, then either return it or pass
 * it to FrameworkUnitTestAssertion.Assert with the last text read. Methods are grouped by the
 * display panel, the control panel, the no-assignment message, and style assertions that apply
 * AssertCssValue to those same elements.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Flows
{
    public class RunAssignmentsSilverPart : BaseSilverPart
    {
        /// <summary>
        /// Search root for every property below; the constructor asserts that it exists by passing
        /// true to FindElementByCss.
        /// </summary>
        private IWebElement runAssignmentContainer;

        public RunAssignmentsSilverPart(BasePage page, String componentId) : base(page, componentId)
        {
            this.runAssignmentContainer = FindElementByCss(this.SilverPartLayoutElement, ".ra-run-assignment-container", true);
        }

        public override T GetComponentByID<T>(string componentId)
        {
            // Passing false makes the lookup optional, so a component that lives elsewhere on the
            // page fails this assertion before the base lookup is called.
            bool isPresent = FindElementByCss(this.runAssignmentContainer, $"[data-component-id='{componentId}']", false) != null;
            FrameworkUnitTestAssertion.Assert(isPresent, $"Fail: '{typeof(T)}' control is not present under 'RunAssignmentsSilverPart' control.");
            return base.GetComponentByID<T>(componentId);
        }

        #region Display Panel functionality
        private IWebElement DisplayPanel
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-display-panel")); }
        }

        /// <summary>
        /// Reads the span inside the read-only text holder; it is searched from the container, not
        /// from DisplayPanel.
        /// </summary>
        private IWebElement AssignmentDetailsElement
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.CssSelector(".readonly-assignment-text-holder span")); }
        }

        public bool IsReadOnly(int timeout = 5)
        {
            bool result = false;
            // Becomes true once any element with class isReadOnly appears under the container;
            // returns false if none appeared before the last check.
            this.WaitUntil(() => result = this.runAssignmentContainer.FindElementSafe(By.ClassName("isReadOnly")) != null, TimeSpan.FromSeconds(timeout));

            return result;
        }        

        public void AssertAssignmentDetailsText(string expectedText, string failMessage, int timeout = 5)
        {
            bool result = false;
            // Compares the exact text with no trimming. The failure message reads the text again,
            // so it shows the current value.
            this.WaitUntil(() => result = this.AssignmentDetailsElement.Text == expectedText, TimeSpan.FromSeconds(timeout));            
            FrameworkUnitTestAssertion.Assert(result, failMessage + " expected '" + expectedText + "' but getting '" + this.AssignmentDetailsElement.Text + "'.");
        }

        public void AssertAssignmentDetailsTextPosition(Welnotec.Components.LabelVerticalAlignment alignment, string failMessage)
        {
            IWebElement container = this.DisplayPanel.FindElementSafe(By.ClassName("form-surface-view"));
            // The alignment is measured against the form surface view inside the display panel.
            bool result = WebTestsHelper.IsVerticallyAligned(container, this.AssignmentDetailsElement, alignment);
            FrameworkUnitTestAssertion.Assert(result, failMessage + " expected alignment as '" + alignment.ToString() + "'");
        }

        public void AssertLayerTransparency(int givenValue, string failMessage)
        {
            // givenValue is treated as a transparency percentage and turned into opacity. For
            // example, 40 becomes 1 - 0.40 = 0.60, and 0 becomes 1.
            decimal expectedValue = 1 - (Convert.ToDecimal(givenValue) / 100);
            // The computed opacity string is converted to decimal and compared exactly, so "0.6"
            // matches an expected value of 0.60.
            decimal actualValue = Convert.ToDecimal(runAssignmentContainer.FindElementSafe(By.ClassName("readonly-assignment")).GetCssValue("opacity"));
            bool result = expectedValue == actualValue;
            FrameworkUnitTestAssertion.Assert(result, $"{failMessage} expected opacity as'{expectedValue}' but getting '{actualValue}'.");
        }

        public bool AsserttAssignmentDetailsFontFamily(string cssValue)
        {
            // Returns the check result instead of throwing, despite the Assert prefix.
            return this.HasFontFamily(this.AssignmentDetailsElement, cssValue);
        }
        public void AsserttAssignmentDetailsTextStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.AssignmentDetailsElement, css, cssValue, message);
        }

        #endregion

        #region Control Panel functionality

        private IWebElement StartButton
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-btn-start")); }
        }

        public bool IsStartButtonVisible(int timeout = 10)
        {
            bool result = false;
            // result is overwritten on each check, so the method returns whether the button was
            // displayed at the last check.
            this.WaitUntil(() => result = this.StartButton.Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public bool IsStartButtonHidden(int timeout = 5)
        {
            bool result = false;
            this.WaitUntil(() => result = !this.StartButton.Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public void Start()
        {
            // Waits until the button can be clicked before clicking. Next has no such wait.
            this.WaitUntil(() => this.StartButton.IsClickable());
            this.StartButton.Click();
        }

        public string StartButtonText
        {
            // Reads the value attribute, which holds the caption of an input-style button.
            get => this.StartButton.GetAttribute("value");
        }

        private IWebElement RefreshButton
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-lbl-refresh")); }
        }

        public void Refresh()
        {
            this.WaitUntil(() => this.RefreshButton.IsClickable());
            this.RefreshButton.Click();
        }

        private IWebElement NextButton
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-btn-next")); }
        }

        public void Next()
        {
            this.NextButton.Click();
        }

        private IWebElement ControlPanel
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-control-panel")); }
        }

        public bool IsControlPanelDisplayed(int timeout = 10)
        {
            bool result = false;
            this.WaitUntil(() => result = this.ControlPanel.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }
        public void AssertCountText(string expectedCountText, string failMessage, int timeout = 5)
        {
            bool result = false;
            string actualCountText = this.ControlPanel.FindElementSafe(By.ClassName("ra-lbl-count")).Text;
            // The label is read once before the wait so the message has a value even if the
            // condition is never checked. Each check also updates actualCountText, so the failure
            // shows the last text seen.
            this.WaitUntil(() => result = (actualCountText = this.ControlPanel.FindElementSafe(By.ClassName("ra-lbl-count")).Text).Equals(expectedCountText), TimeSpan.FromSeconds(timeout));
            FrameworkUnitTestAssertion.Assert(result, $"{failMessage} Expected count text as '{expectedCountText}' but getting '{actualCountText}'.");
        }

        public void AssertReportName(string expectedReportName, string failMessage, int timeout = 5)
        {
            bool result = false;
            string actualReportName = this.ControlPanel.FindElementSafe(By.ClassName("ra-lbl-report-name")).Text;
            // Same pattern as the count check: the report name read in the last check ends up in
            // the failure message.
            this.WaitUntil(() => result = (actualReportName = this.ControlPanel.FindElementSafe(By.ClassName("ra-lbl-report-name")).Text).Equals(expectedReportName), TimeSpan.FromSeconds(timeout));
            FrameworkUnitTestAssertion.Assert(result, $"{failMessage} Expected report name as '{expectedReportName}' but getting '{actualReportName}'.");
        }

        #endregion

        #region No assignment
        private IWebElement NoAssignment
        {
            get { return this.runAssignmentContainer.FindElementSafe(By.ClassName("ra-message")); }
        }
        public bool IsNoAssignmentMessageDisplayed(int timeout = 10)
        {
            bool result = false;
            // Returns whether the message element was displayed at the last check; its text is
            // read separately through NoAssignmentMessage.
            this.WaitUntil(() => result = this.NoAssignment.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public string NoAssignmentMessage
        {
            get => this.NoAssignment.Text;
        }
        #endregion
        #region Assert Style
        public void AssertContainerStyle(string css, string cssValue, string message)
        {
            // The container style is checked on the display panel element, not on
            // runAssignmentContainer itself.
            this.AssertCssValue(this.DisplayPanel, css, cssValue, message);
        }

        public void AssertStartButonStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.StartButton, css, cssValue, message);
        }
        public void AssertRefreshStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.RefreshButton, css, cssValue, message);
        }
        public void AssertNextButonStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.NextButton, css, cssValue, message);
        }
        #endregion
    }
}
