/*
 * Finds form-control elements inside one form, first by section id and then by CSS selector within
 * that section, asserting that each result is non-null. The section found last is stored in a
 * field and reused. A later call that passes no section id therefore searches the previously found
 * section, so a call with an id should come before any call without one.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
    public class FormControlCommandHandler
    {
        private WebDriverWait waitableDriver;
        private IWebElement formElement;
        private IWebElement sectionElement;

        public FormControlCommandHandler(WebDriverWait webDriverWait, IWebElement formWebElement)
        {
            this.waitableDriver = webDriverWait;
            this.formElement = formWebElement;
        }

        public IWebElement GetSectionElementOfFormControlById(string sectionElementId, string assertSectionMessage)
        {
            // The search is scoped to formElement, not to the whole page.
            sectionElement = waitableDriver.UntilWithoutTimeout((d) => formElement.FindElement(By.Id(sectionElementId)));
            FrameworkUnitTestAssertion.AssertNotNull(sectionElement, assertSectionMessage);
            return sectionElement;
        }

        public IWebElement GetElementWithinSectionOfFormControlByCssSelector(string cssSelectorText
                                                                           , string assertElementMessage = "", string sectionElementId = "" , string assertSectionMessage = "")
        {
            // A blank or whitespace id keeps the stored section.
            if (!string.IsNullOrWhiteSpace(sectionElementId))
                sectionElement = GetSectionElementOfFormControlById(sectionElementId, assertSectionMessage);

            var element = waitableDriver.GetElementByCssSelector(sectionElement, cssSelectorText);
            FrameworkUnitTestAssertion.AssertNotNull(element, assertElementMessage);
            return element;
        }
    }
}
