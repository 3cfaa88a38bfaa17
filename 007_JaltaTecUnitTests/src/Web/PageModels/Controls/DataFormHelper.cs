/*
 * Provides static checks of form layout in the browser and lookups in configuration storage. The
 * canvas checks find a label by its data-component-id, take the section right after it, and
 * compare the pixel values of left and top read through GetCssValue. The grid checks only test
 * whether the control sits in the label's table row or in the row after it. The storage helpers
 * share one session context, created by logging in when the type is initialized.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ComponentData;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class DataFormHelper
    {
        private static SessionUserContext userContext = Helpers.LoginAndGetSessionUserContext();

        public static void AssertIsLabelAlignedToLeftOnCanvas(RemoteWebDriver driver, SilverLabel label, int paddingLeft)
        {
            IWebElement fieldLabel = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector($"[data-component-id='{label.ComponentId}']", false);
            // "+ section" is an adjacent-sibling selector evaluated from the label, so the control
            // must be the section directly after it.
            IWebElement nextControl = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector(fieldLabel, "+ section", false);

            var controlPadding = GetCssValue(nextControl, "left");
            // Expects the control 150 pixels further right than the padding, with its top equal to
            // the label's top. For example, paddingLeft 20 means its left must be 170px.
            var expectedPadding = paddingLeft + 150;

            var leftControlDistance = GetCssValue(fieldLabel, "top");
            var actualDistance = GetCssValue(nextControl, "top");

            var isAlignedLeftToLabel = controlPadding == expectedPadding && leftControlDistance == actualDistance;
            FrameworkUnitTestAssertion.Assert(isAlignedLeftToLabel, "Fail: Label is not aligned to left on canvas.");
        }

        public static void AssertIsLabelAlignedToTopOnCanvas(RemoteWebDriver driver, SilverLabel label, int paddingLeft)
        {
            IWebElement fieldLabel = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector($"[data-component-id='{label.ComponentId}']", false);
            IWebElement nextControl = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector(fieldLabel, "+ section", false);

            var controlPadding = GetCssValue(nextControl, "left");
            // Here the control starts 10 pixels right of the padding and 10 pixels below the
            // label's bottom. For example, label top 30 and data-requested-height 24 give an
            // expected top of 64.
            var expectedPadding = paddingLeft + 10;

            var distanceFromTopLabel = GetCssValue(fieldLabel, "top");
            var actualDistance = GetCssValue(nextControl, "top");
            var expectedDistance = distanceFromTopLabel + Convert.ToInt32(fieldLabel.GetAttribute("data-requested-height")) + 10;

            var isAlignedTopToLabel = controlPadding == expectedPadding && actualDistance == expectedDistance;
            FrameworkUnitTestAssertion.Assert(isAlignedTopToLabel, "Fail: Label is not aligned to top on canvas.");
        }

        public static void AssertTopPaddingOnCanvas(RemoteWebDriver driver, BaseControl firstRowControl, int paddingTop)
        {
            IWebElement fieldControl = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector($"[data-component-id='{firstRowControl.ComponentId}']", false);
            var actualDistance = GetCssValue(fieldControl, "top");

            // Compares the control's top with the padding directly, so paddingTop 8 needs a top of
            // 8px.
            var isAlignedToTop = actualDistance == paddingTop;
            FrameworkUnitTestAssertion.Assert(isAlignedToTop, "Fail: Control is not aligned with given top padding.");
        }

        public static void AssertIsLabelAlignedToLeftOnGrid(RemoteWebDriver driver, SilverLabel label, BaseControl nextControl)
        {
            IWebElement fieldLabel = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector($"[data-component-id='{label.ComponentId}']", false);
            // FindParent climbs to the enclosing table row, and the control is searched only
            // inside that row.
            IWebElement fieldLabelRow = fieldLabel.FindParent("tr");
            IWebElement nextControlRow = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector(fieldLabelRow, $"[data-component-id='{nextControl.ComponentId}']", false);

            var isAlignedLeftToLabel = nextControlRow != null;
            FrameworkUnitTestAssertion.Assert(isAlignedLeftToLabel, "Fail: Label is not aligned to left on grid.");
        }

        public static void AssertIsLabelAlignedToTopOnGrid(RemoteWebDriver driver, SilverLabel label, BaseControl nextControl)
        {
            IWebElement fieldLabel = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector($"[data-component-id='{label.ComponentId}']", false);
            IWebElement fieldLabelRow = fieldLabel.FindParent("tr");
            // "+ tr" picks the row directly after the label's row.
            IWebElement nextControlRow = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector(fieldLabelRow, "+ tr", false);
            IWebElement nextControlElement = WebTestsHelper.GetWaitableDriver(driver, 60).GetElementByCssSelector(nextControlRow, $"[data-component-id='{nextControl.ComponentId}']", false);

            var isAlignedTopToLabel = nextControlElement != null;
            FrameworkUnitTestAssertion.Assert(isAlignedTopToLabel, "Fail: Label is not aligned to top on grid.");
        }

        private static int GetCssValue(IWebElement element, string cssProperty)
        {
            // Strips "px" and parses a whole number, so "170px" gives 170. Convert.ToInt32 throws
            // FormatException for fractional values such as "12.5px".
            return Convert.ToInt32(element.GetCssValue(cssProperty).Replace("px", "").Trim());
        }

        public static string GetEntityIDByName(string folderId, string entityName)
        {
            ElementRegistration[] elementRegistration = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(userContext, folderId, entityName);
            // Takes the first registration when several share the name.
            return elementRegistration.FirstOrDefault().GetEntityId();
        }

        public static string[] GetAllControlsOfTheForm(string formID)
        {
            // The form registration is read first. Its ComponentRegistrationId then fetches the
            // surface bytes that FormSurfaceHelpers parses into the control list.
            ElementRegistration elemRegForm = ConfigurationStorageService.Instance.GetByID(userContext, formID);
            byte[] elemRegSurface = ConfigurationStorageService.Instance.GetConfigurationData(userContext, elemRegForm.ComponentRegistrationId);
            FormSurface formSurface = FormSurfaceHelpers.ReadSurface(elemRegSurface, elemRegForm.ComponentRegistrationId);
            return FormSurfaceHelpers.GetAllControls(formSurface);
        }
    }
}
