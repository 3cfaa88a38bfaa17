/*
 * Checks a control's logo image by testing whether its src attribute contains an expected path.
 */
using OpenQA.Selenium;

using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    class CurrentLogoSilverImage : BaseDataControl
    {
        private IWebElement logoElement;

        public CurrentLogoSilverImage(BasePage page, string componentId) : base(page, componentId)
        {
            logoElement = ControlLayoutElement.FindElement(By.ClassName("currentlogo"));
        }

        public void AssertImageSource(string imagePath, string assertionMessage)
        {
            // A missing src becomes an empty string. The match is a case-insensitive substring
            // test, so "Logo.PNG" matches "/img/logo.png".
            var imgPath = logoElement.GetAttribute("src") ?? "";
            FrameworkUnitTestAssertion.Assert(
                imgPath.IndexOf(imagePath, System.StringComparison.OrdinalIgnoreCase) > -1,
                $"{assertionMessage}. Image source '{imgPath}' should contain '{imagePath}'");
        }
    }
}
