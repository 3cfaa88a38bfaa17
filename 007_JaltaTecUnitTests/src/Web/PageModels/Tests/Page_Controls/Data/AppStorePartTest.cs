/*
 * Drives a browser through Selenium to open one portal page and check that six AppStorePart
 * instances on it show their configured settings. Init runs once for the fixture to check the
 * Selenium configuration. BasicTest then hands a callback to WebTestRunner.RunTest, which supplies
 * the driver. Inside the callback the page is loaded, the portal spinner is awaited, and each part
 * is looked up by component ID. Property, header, part-type and search assertions then run in
 * order against those parts.
 */
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    /// <summary>
    /// The AppStorePart test cases
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class AppStorePartTest
    {
        /// <summary>
        /// Identifier of the portal folder holding the page under test; it is passed to HomePage
        /// together with the page name "AppStorePage".
        /// </summary>
        private const string APPSTOREPART_FOLDER_ID = "af2896f3-0363-11e9-a38d-902b34bb47a3";

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a browser page is opened.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test for testing basic properties of AppStorePart
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All assertions live in this callback; the runner provides the driver, and every page
            // object below is built from it.
            WebTestRunner.RunTest(driver =>
            {
                //Validate Basic Methods
                HomePage homePageObj = new HomePage(driver, APPSTOREPART_FOLDER_ID, "AppStorePage");
                // Waits on the portal spinner with a five-second time span before any component
                // lookup, so the lookups run against the loaded page.
                homePageObj.WaitForPortalSpinner(System.TimeSpan.FromSeconds(5));

                // Each part is fetched by its component ID on this page, and each later assertion
                // relies on the configuration of the part it reads, so changing an ID changes
                // which settings are tested.
                var appStorePartWithBasicInfo = homePageObj.GetComponentByID<AppStorePart>("c854e6b5-00f8-4f05-a595-6d14cb37f657");
                var appStorePartWithSmallTitleBar = homePageObj.GetComponentByID<AppStorePart>("8cf5786e-fa59-4910-b87d-d3f1776016db");
                var appStorePartWithLargeTitleBar = homePageObj.GetComponentByID<AppStorePart>("a026945f-d3c6-47b3-b0f3-41e784d9c7e8");
                var appStorePartWithTitleBarHidden = homePageObj.GetComponentByID<AppStorePart>("f6c729e1-210c-44dc-b5a5-4d6af33164a8");
                var appStorePartWithHideTitleBarAsFalse = homePageObj.GetComponentByID<AppStorePart>("25f13fb5-7d9f-4112-b9fa-6e2d316a3a27");
                var appStorePartWithChildPartType = homePageObj.GetComponentByID<AppStorePart>("2ac1bcb2-7fb0-4751-b544-08a0dfa73b99");

                // Compares the help text with the shared WebTestConstants.HelpMessage value; the
                // failure message carries both the expected and the actual string.
                FrameworkUnitTestAssertion.Assert(appStorePartWithBasicInfo.HelpMessage == WebTestConstants.HelpMessage,
                   "Fail: Help message on the Auto Store Part does not matched. Expected '" + WebTestConstants.HelpMessage +
                   "' and actual is '" + appStorePartWithBasicInfo.HelpMessage + "'");


                // The enable and visibility checks pair a part configured off with the basic part
                // configured on, so each property is tested in both directions.
                FrameworkUnitTestAssertion.Assert(appStorePartWithLargeTitleBar.IsEnable == false,
                                  "AutoStorePart is enable, even after setting 'Initially Enable' property as false");

                FrameworkUnitTestAssertion.Assert(appStorePartWithBasicInfo.IsEnable,
                                  "AutoStorePart is not enable, even after setting 'Initially Enable' property as true");

                FrameworkUnitTestAssertion.Assert(appStorePartWithTitleBarHidden.IsVisible == false,
                                 "AppStorePart is visible, even after setting 'Initially Visible' property as false");

                FrameworkUnitTestAssertion.Assert(appStorePartWithBasicInfo.IsVisible, "Fail: AppStorePart is not visible, even after setting 'Initially Visible' property as true");

                // Each title-bar size is checked twice on the same header, once through the
                // IsTitleBarSmall flag and once through AssertTitleBarStyle.
                FrameworkUnitTestAssertion.Assert(appStorePartWithLargeTitleBar.Header.IsTitleBarSmall, "Fail: AppStorePart does not obey 'Use Small TitleBar' property as true");
                appStorePartWithLargeTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);

                FrameworkUnitTestAssertion.Assert(!appStorePartWithBasicInfo.Header.IsTitleBarSmall, "Fail: AppStorePart does not obey 'Use Small TitleBar' property as false");
                appStorePartWithBasicInfo.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                // Title-bar hiding is also tested both ways: the basic part is expected to show
                // its title bar, and appStorePartWithHideTitleBarAsFalse is expected to hide it.
                FrameworkUnitTestAssertion.Assert(!appStorePartWithBasicInfo.Header.IsTitleBarHidden, "Fail: TitleBar on AppStorePartWithHideTitleBarAsFalse is not visible, even after passing No to its 'Hide TitleBar' property.");

                FrameworkUnitTestAssertion.Assert(appStorePartWithHideTitleBarAsFalse.Header.IsTitleBarHidden, "Fail: TitleBar on AppStorePartWithHideTitleBarAsTrue is visible, even after passing Yes to its 'Hide TitleBar' property.");

                // Four different parts are expected to report four different part types:
                // BaseContent, Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(appStorePartWithBasicInfo.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for AppStorePart");

                FrameworkUnitTestAssertion.Assert(appStorePartWithLargeTitleBar.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for AppStorePart");

                FrameworkUnitTestAssertion.Assert(appStorePartWithChildPartType.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for AppStorePart");

                FrameworkUnitTestAssertion.Assert(appStorePartWithSmallTitleBar.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for AppStorePart");

                // Sets the search text and submits it, then checks that the text is still in the
                // box after the submit before counting the results.
                appStorePartWithBasicInfo.SearchBox.Text = "Application for Graduation";
                appStorePartWithBasicInfo.SearchBox.Submit();
                FrameworkUnitTestAssertion.Assert(appStorePartWithBasicInfo.SearchBox.Text == "Application for Graduation",
                   "Fail: SeachBox Value does not matched. Expected 'Application for Graduation' and actual is '" + appStorePartWithBasicInfo.SearchBox.Text + "'");

                // After the search, the basic part is expected to show exactly two app cards.
                appStorePartWithBasicInfo.AssertAppCardLength(2, "App card length does not match after executing search.");
            },
             null,
             false);
        }
    }
}
