/*
 * Reuses the checkbox-list tests inherited from SilverCheckBoxListTest for the mobile portal and
 * adds one mobile-only toggler test. RunFlow and ValidationProvider are overridden so that any
 * inherited code calling them gets a mobile flow page and a mobile validator instead of the base
 * types.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Form_Controls.List_Controls;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
    [FrameworkUnitTestCategory(new string[] { "Mobile Portal"})]
    [TestFixture]
    public class MobileSilverCheckBoxListTest : SilverCheckBoxListTest
    {

        // Opens the flow with the given id as a MobileRunFlowPage; the return type stays BasePage,
        // so callers see only BasePage members.
        protected override BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            return new MobileRunFlowPage(driver, id);
        }

        // Each read returns a new lambda, and each call to that lambda wraps its parameters in a
        // new MobileValidationProvider.
        protected override Func<ValidationParameters, IValidationProvider> ValidationProvider
        {
            get { return validationParam => new MobileValidationProvider(validationParam); }
        }

        [Test()]
        public void ShowTogglerOnMobileTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                MobileRunFlowPage flowPage = new MobileRunFlowPage(driver, "d422bb4a-9dd4-11e7-9c02-902b34cd2d01");

                MobileSilverCheckBoxList autoCheckBoxList = flowPage.GetComponentByID<MobileSilverCheckBoxList>("23180a39-08e9-44ba-9ca0-413877c6d224");
                SilverCheckBoxList checkBox1 = flowPage.GetComponentByID<SilverCheckBoxList>("98972117-691c-4dab-a08d-690cdee2788a");
                SilverCheckBoxList checkBox2 = flowPage.GetComponentByID<SilverCheckBoxList>("b0c1180c-20b2-4775-a5db-311d69846534");

                SilverButton showCheckBoxInfoButton = flowPage.GetComponentByID<SilverButton>("66dace2d-b40f-4738-b6d6-dc5cfb20fa89");

                // The toggler list starts out showing these four static togglers.
                autoCheckBoxList.AssertHasTogglers(new string[] { "Apple", "Samsung", "LG", "OnePlus" }, "Fail: Not getting expected static togglers on check-box list.");

                // Clicking two of the four togglers marks them as selected, which the next
                // assertion checks.
                autoCheckBoxList.ClickOnToggler("Samsung");
                autoCheckBoxList.ClickOnToggler("OnePlus");
                autoCheckBoxList.AssertSelectedTogglers(new string[] { "Samsung", "OnePlus" }, "Fail: Not getting expected toggler as selected.");

                // Both plain checkbox lists are given values before the button is clicked; the
                // final assertion checks only toggler names, not these values.
                checkBox1.Selected = new string[]{ "BMW" };
                checkBox2.Selected = new string[] { "12" };

                showCheckBoxInfoButton.Click();
                flowPage.WaitUntilSpinnerGone();

                // After the click, a second toggler list with its own id must show Samsung and
                // OnePlus, the two togglers selected before the click.
                MobileSilverCheckBoxList autoCheckBoxListUpdated = flowPage.GetComponentByID<MobileSilverCheckBoxList>("5d2b9d8f-0153-4bb3-bbaa-877b220b7a88");
                autoCheckBoxListUpdated.AssertHasTogglers(new string[] { "Samsung", "OnePlus" }, "Fail: Not getting expected mapped selected togglers on check-box list.");
            });
        }
    }
}
