/*
 * Runs the inherited SilverCheckBoxTest checks on the mobile portal: RunFlow returns a
 * MobileRunFlowPage and ValidationProvider builds a MobileValidationProvider, and the class adds
 * no tests of its own.
 */
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
    [FrameworkUnitTestCategory(new string[] { "Mobile Portal", "CheckBox" })]
    [TestFixture]
    public class MobileSilverCheckBoxTest : SilverCheckBoxTest
    {
        // The page is returned as BasePage, so inherited code uses the mobile page without knowing
        // its type.
        protected override BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            return new MobileRunFlowPage(driver, id);
        }
        protected override Func<ValidationParameters, IValidationProvider> ValidationProvider
        {
            get { return validationParam => new MobileValidationProvider(validationParam); }
        }
    }
}
