/*
 * Checks the current-logo image control on two run-flow pages in a browser driven through
 * WebTestRunner, after replacing the portal's stored logo with a document downloaded over HTTP.
 * Setup copies PortalSettings.Logo into defaultLogoImage, fetches replacement bytes through
 * CurrentLogoImage, assigns them and saves settings. TearDown writes the backup back and saves
 * again, so defaultLogoImage is the only state carried from Setup to TearDown. BasicTest checks
 * that the image loads with the expected help message. VisibilityTest toggles two rule checkboxes
 * and checks the enabled and visible states of the logo controls.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;
using TorveNor.ServiceLayer.Services.Document;
using System.Net;
using System.IO;
using JaltaTec.UnitTests.Tests.Portal;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form Display Controls" })]
    public class CurrentLogoSilverImageTest
    {
        // Holds the logo read in Setup until TearDown writes it back; Setup overwrites it before
        // every test, so each test restores the logo that was stored just before that test.
        byte[] defaultLogoImage = null;

        [SetUp]
        public void Setup()
        {
            PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());

            //Taking backup of current logo in default logo filed
            defaultLogoImage = portalSettings.Logo;

            // The replacement is downloaded before anything is assigned, so if CurrentLogoImage
            // throws, Logo is left unchanged and SaveSettings is not called.
            byte[] currentLogoByteArray = CurrentLogoImage();
            portalSettings.Logo = currentLogoByteArray;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        // NUnit runs this once before the fixture's tests, unlike Setup and TearDown, which it
        // runs around each test.
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // RunFlowPage is opened by an id string and each control is then found on it by
                // its own id, so these strings must match the ids in the flow being run.
                var currentLogoImageTestPage = new RunFlowPage(driver, "e685bef3-d917-11e8-a386-902b34bb47a3");

                var currentLogoImage = currentLogoImageTestPage.GetComponentByID<CurrentLogoSilverImage>("4a58401e-0dc9-4c29-9e5d-81e46580988f");
    
                FrameworkUnitTestAssertion.Assert(currentLogoImage.IsLoaded, "Fail: Current logo is not displayed on form");
                FrameworkUnitTestAssertion.Assert(currentLogoImage.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '"
                                       + WebTestConstants.HelpMessage + "' and actual is '" + currentLogoImage.HelpMessage + "'");
            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                var currentLogoImageTestPage = new RunFlowPage(driver, "8ef9a837-d852-11e8-a386-902b34bb47a3");

                var initiallyEnabledAndVisibleCurrentLogo = currentLogoImageTestPage.GetComponentByID<CurrentLogoSilverImage>("fe0ca3d0-c403-4780-a581-117d03efe0d6");
                var initiallyDisabledAndVisibleCurrentLogo = currentLogoImageTestPage.GetComponentByID<CurrentLogoSilverImage>("15d4d013-c749-49aa-92e9-d29fbaed6adf");
                var initiallyVisibleCurrentLogo = currentLogoImageTestPage.GetComponentByID<CurrentLogoSilverImage>("2625fc5b-19b5-4854-a568-69fae07fac7d");
                var currentLogoEnabledViaRuleWithFlowData = currentLogoImageTestPage.GetComponentByID<CurrentLogoSilverImage>("27e91ea1-1d78-4a63-a7b8-f48fcad32b97");

                var disableCurrentLogoViaRule = currentLogoImageTestPage.GetComponentByID<SilverCheckBox>("c96afdd4-246d-4fe8-b230-a36fdd0f696b");
                var hideCurrentLogoViaRule = currentLogoImageTestPage.GetComponentByID<SilverCheckBox>("d6c805ee-7bde-410a-acc3-8a8965140b34");

                // Only the first check uses a WithWait form; the other initial checks read their
                // state immediately after it.
                FrameworkUnitTestAssertion.Assert(initiallyEnabledAndVisibleCurrentLogo.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible Current Logo' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(initiallyEnabledAndVisibleCurrentLogo.IsVisible(), "Fail: 'Initially Enable And Visible Current Logo' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(initiallyDisabledAndVisibleCurrentLogo.IsDisabled(), "Fail: 'Initially Disable Visible Current Logo' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(initiallyDisabledAndVisibleCurrentLogo.IsVisible(), "Fail: 'Initially Disable Visible Current Logo' expected to be visible but it is hidden.");

                //Enable DisableCurrentLogoViaRule and Check 
                disableCurrentLogoViaRule.Value = true;

                //Check Initially enabled Current logo is disabled
                FrameworkUnitTestAssertion.Assert(initiallyEnabledAndVisibleCurrentLogo.IsDisabledWithWait(),
                    "Fail: 'Disable Current Logo By Rule ' expected to be disable but it is enabled.");

                //Set Value of DisableCurrentLogoViaRule to False and Check 
                disableCurrentLogoViaRule.Value = false;

                //Check Initially enabled Current logo is enabled again
                FrameworkUnitTestAssertion.Assert(initiallyEnabledAndVisibleCurrentLogo.IsEnabledWithWait(),
                    "Fail: 'Enable Current Logo By Rule' expected to be enable but it is disabled.");


                //Set Value of Hide CurrentLogo Via Rule to True and 
                hideCurrentLogoViaRule.Value = true;

                // The hide checkbox is set true and then false, and initiallyVisibleCurrentLogo is
                // checked after each change; each check depends on the value set just before it,
                // so the pairs cannot be reordered.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleCurrentLogo.IsVisibleWithWait(), "Fail: 'Visible Current Logo By Rule ' expected to be Visible but it is hidden.");

                //Set Value of Hide  Current LogoViaRule to False and 
                hideCurrentLogoViaRule.Value = false;

                FrameworkUnitTestAssertion.Assert(initiallyVisibleCurrentLogo.IsHiddenWithWait(), 
                    "Fail: 'Hide Current Logo By Rule' expected to be Hidden but it is Visible.");

                //Check currentLogoEnabledViaRuleWithFlowData when get true from flow data
                FrameworkUnitTestAssertion.Assert(currentLogoEnabledViaRuleWithFlowData.IsDisabledWithWait(),"Fail: 'Disable Current Logo By Rule With Input Type as From Flow Data' expected to be disable but it is enabled.");
                
            });
        }


        /// <summary>
        /// Current User Logo image to set on default logo filed
        /// </summary>
        /// <returns>Image as a byte array</returns>
        private byte[] CurrentLogoImage()
        {

            // This id is passed as the document id to GetDocumentDataURL, and the loop below
            // downloads that document's data from the URL it returns.
            string documentUserId = "13fcab49-a6ed-11e4-a691-902b34b80ee3";
            string imageUrl = DocumentService.Instance.GetDocumentDataURL(UserContextHolder.GetCurrent(), documentUserId, null);

            byte[] returnImage = null;
            // The buffer size only bounds each Read call, not the size of the image.
            byte[] downloadBytes = new byte[4097];

            // An empty URL fails here with the document id in the message, before any request is
            // made.
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(imageUrl), "Fail : DocumentURL is null for documentId '{0}'",
                                               documentUserId);

            using (WebResponse imageStream = PortalURLTests.MakeGETWebRequest(imageUrl, null))
            {
                using (Stream source = imageStream.GetResponseStream())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int result;
                        // Read may return fewer bytes than the buffer holds, so each pass writes
                        // only result bytes, and the loop ends on the first 0. For a 10,000-byte
                        // body the reads return 4097, 4097, 1806, then 0, leaving 10,000 bytes in
                        // ms.
                        do
                        {
                            result = source.Read(downloadBytes, 0, downloadBytes.Length);
                            ms.Write(downloadBytes, 0, result);
                        } while (result != 0);

                        // ToArray returns an array sized to the bytes written, not to the buffer.
                        returnImage = ms.ToArray();
                    }
                }
            }

            return returnImage;
        }

        [TearDown]
        public void TearDown()
        {
            // Settings are read again instead of reusing the Setup instance, and the backup goes
            // back in the same Logo-then-SaveSettings order that Setup uses.
            PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());

            portalSettings.Logo = defaultLogoImage;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
    }
}
