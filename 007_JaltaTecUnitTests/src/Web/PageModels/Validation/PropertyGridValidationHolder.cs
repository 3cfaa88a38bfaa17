/*
 * Validation holder for property-grid controls, built on ValidationProvider and replacing two of
 * its members. The tooltip lookup re-hovers the holder and reads its aria-describedby id, and the
 * warning check tests the control element's own vi-bl-warn class.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.PageModels.Validation
{
    public class PropertyGridValidationHolder : ValidationProvider
    {
        private IWebElement ControlLayoutElement;
        private OpenQA.Selenium.Remote.RemoteWebDriver _driver;
        private BasePage page;

        public PropertyGridValidationHolder(ValidationParameters parameters) : base(parameters)
        {
            ControlLayoutElement = parameters.ValidationContainer;
            page = parameters.Page;
            _driver = parameters.Driver;
        }

        public override string GetValidationToolTipId()
        {
            Actions action = new Actions(_driver);

            // move to neutral area then move back to control to ensure tooptip is showing..
            action.MoveToElement(_driver.FindElement(By.TagName("body"))).Build().Perform();
            // Done between the two moves so the hover lands on the holder as it is after the
            // refresh.
            RefereshValidationHolder();
            action.MoveToElement(GetValidationHolder()).Build().Perform();

            // aria-describedby holds the id of the element that describes the holder, here its
            // tooltip.
            string validationdescribedby = GetValidationHolder().GetAttribute("aria-describedby");

            // if the control element is a control
            if (string.IsNullOrEmpty(validationdescribedby))
            {
                if (this.ControlLayoutElement.HasClass("validation-issues-container"))
                    validationdescribedby = ControlLayoutElement.GetAttribute("aria-describedby");
                else
                    validationdescribedby = this.ControlLayoutElement.FindElementSafe(By.ClassName("validation-issues-container"))?.GetAttribute("aria-describedby");
            }

            return validationdescribedby;
        }

        public override bool HasWarningValidations(TimeSpan? timeout = null)
        {
            bool hasWarningValidation = false;
            page.WaitUntil(() =>
            {
                hasWarningValidation = ControlLayoutElement.HasClass("vi-bl-warn");
                return hasWarningValidation;
            }, timeout);
            return hasWarningValidation;
        }
    }
}
