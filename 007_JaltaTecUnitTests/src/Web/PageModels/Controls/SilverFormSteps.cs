/*
 * Page model for a form-steps indicator. The constructor captures the steps container and its
 * first list item, and keyboard focus and key input go to that captured item. Step names are read
 * fresh from .step-name elements on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverFormSteps : BaseDataControl
    {
        private IWebElement formStepsActiveElement;

        private IWebElement silverFormStepView;

        public SilverFormSteps(BasePage page) : base(page)
        {
        }

        public SilverFormSteps(BasePage page , string componentId) : base(page, componentId)
        {
            silverFormStepView = WaitableDriver.GetElementByCssSelector(ControlLayoutElement,".form-steps-container");
            // Captured once here, so later focus and key calls target this first item even if
            // another step becomes active.
            formStepsActiveElement  = WaitableDriver.GetElementByCssSelector(silverFormStepView, "li");

        }

        public void SetFocusOnFormSteps()
        {
            formStepsActiveElement.Focus();
        }

        public void PerformSendKeys(string key)
        {
            formStepsActiveElement.SendKeys(key);
        }

        public string[] GetTexts()
        {
            // Collects every .step-name under the layout in document order; an empty control
            // yields an empty array.
            IWebElement[] stepNames =ControlLayoutElement.FindElements(By.CssSelector(".step-name")).ToArray();
            List<string> values = new List<string>();
            foreach (IWebElement item in stepNames)
            {
                values.Add(item.Text);
            }

            return values.ToArray();
        }

        public bool IsListItemsPresent(params string[] expectedValues)
        {
            string[] actualvalues = GetTexts();
            // Order and length must both match: actual "A","B" against expected ("B","A") gives
            // false.
            bool isPresent = Enumerable.SequenceEqual(actualvalues, expectedValues);

            return isPresent;
        }

        public string SelectedItemText
        {
            get
            {
                // Reads the step-name inside the element marked .active. The result is null when
                // the lookup returns nothing.
                var activeStep = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, ".active .step-name");
                return activeStep?.Text;
            }
        }

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(silverFormStepView, css, cssValue, message);
        }
    }
}
