/*
 * Checks through Selenium that a folder-data text box part on BasicPropertyTestPage reflects the
 * properties configured on it. The single test loads the page from the FOLDERID folder inside
 * WebTestRunner.RunTest, waits up to five seconds for the portal spinner, and then fetches eight
 * FolderDataTextBoxPart components by ID, each set up for its own case. It asserts part type,
 * visibility, enablement, title bar text, size and hiding, read-only state and help text. Finally
 * it writes a string full of special characters into one box and reads it back for comparison.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data_Control;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data_Control
{
#pragma warning disable
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderDataTextBoxPartTest
    {
        /// <summary>
        /// Folder that holds the page under test; it is passed to HomePage together with the page
        /// name.
        /// </summary>
        private const string FOLDERID = "0030571f-aac7-11e8-b112-e0d55e9239a6";

        [OneTimeSetUp]
        public void Init() 
        {
            // Runs once, before the test, to check the Selenium setup that the test's driver
            // depends on.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // The page name is captured by the lambda below, which runs only when WebTestRunner
            // invokes it with a driver.
            var pageName = "BasicPropertyTestPage";
            
            WebTestRunner.RunTest(driver =>
            {
                // loading custom page
                var page = new HomePage(driver, FOLDERID, pageName);
                // Waits for the spinner so that the component lookups run against a loaded page.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                
                // fetching multiple components from page by ID
                FolderDataTextBoxPart textBoxAsBaseContent = page.GetComponentByID<FolderDataTextBoxPart>("d6f880e6-b45f-4df2-a2a4-1a1b7e5a228c");
                // Several boxes serve more than one check. For example, textBoxAsChild is checked
                // for part type, disabled state and title, and textBoxWithSmallTitleBar for title,
                // title-bar size and the text round trip.
                FolderDataTextBoxPart textBoxAsContainer= page.GetComponentByID<FolderDataTextBoxPart>("bf5d91c2-37d3-48ac-b6ca-bd9d83f7c469");
                FolderDataTextBoxPart textBoxAsChild = page.GetComponentByID<FolderDataTextBoxPart>("4b4f086f-ac66-4d1a-9470-6c9b2410efbb");
                FolderDataTextBoxPart textBoxAsChromeless = page.GetComponentByID<FolderDataTextBoxPart>("fe3ac118-0bf4-47a4-9f22-5b048e9387e5");
                FolderDataTextBoxPart textBoxAsHidden = page.GetComponentByID<FolderDataTextBoxPart>("b762eb2d-9080-409a-bec1-9b94c93679ee");
                FolderDataTextBoxPart textBoxWithSmallTitleBar = page.GetComponentByID<FolderDataTextBoxPart>("03b522c6-88d4-4984-8423-54bbe4752a22");
                FolderDataTextBoxPart textBoxWithLargeTitleBar = page.GetComponentByID<FolderDataTextBoxPart>("a99d4caa-c9fa-4db8-ab3b-6685e3fe322d");
                FolderDataTextBoxPart textBoxWithHiddenTitleBar = page.GetComponentByID<FolderDataTextBoxPart>("58f1c8f8-5932-46fa-b9e1-b4ed366358bc");
                
                // asserting text box parts type
                FrameworkUnitTestAssertion.Assert(textBoxAsBaseContent.IsPartTypeMatching("BaseContent"),
                    "Fail: Part type is not matched with Expected Part type on FolderDataTextBoxPartAsBaseContent. ");
                // IsPartTypeMatching takes the part type name as text, and one box is used for
                // each of BaseContent, Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(textBoxAsContainer.IsPartTypeMatching("Container"),
                    "Fail: Part type is not matched with Expected Part type on FolderDataTextBoxPartAsContainer. ");
                FrameworkUnitTestAssertion.Assert(textBoxAsChild.IsPartTypeMatching("Child"),
                    "Fail: Part type is not matched with Expected Part type on FolderDataTextBoxPartAsChild.");
                FrameworkUnitTestAssertion.Assert(textBoxAsChromeless.IsPartTypeMatching("Chromeless"),
                    "Fail: Part type is not matched with Expected Part type on FolderDataTextBoxPartAsChromeless.");

                // asserting initially visible property
                FrameworkUnitTestAssertion.Assert(textBoxAsContainer.IsVisible,
                    "Fail: FolderDataTextBoxPartAsContainer is not visible, even after making its 'initially visible' property as true");
                // This is a negated check: the box configured as hidden must report IsVisible as
                // false.
                FrameworkUnitTestAssertion.Assert(!textBoxAsHidden.IsVisible,
                    "Fail: FolderDataTextBoxPartAsHidden is visible, even after making its 'initially visible' property as false");

                // asserting initially enable property
                FrameworkUnitTestAssertion.Assert(!textBoxAsChild.IsEnable,
                    "Fail: FolderDataTextBoxPartAsChild is enable, even after making its 'initially enable' property as false");
                // Enablement is checked both ways: the child box must be disabled and the
                // chromeless box enabled.
                FrameworkUnitTestAssertion.Assert(textBoxAsChromeless.IsEnable,
                    "Fail: FolderDataTextBoxPartAsChromeless is not enable, even after making its 'initially enable' property as true");
                
                // asserting title bar
                FrameworkUnitTestAssertion.Assert(textBoxWithSmallTitleBar.Header.Title == "TextBox with small titlebar",
                   "Fail: Title of FolderDataTextBoxPartWithSmallTitleBar is not matching to expected title, expected 'TextBox with small titlebar' and actual is '" + textBoxWithSmallTitleBar.Header.Title + "'. ");
       
                // The child box is both disabled and titled, so a disabled part must still show
                // its title bar text.
                FrameworkUnitTestAssertion.Assert(textBoxAsChild.Header.Title == "TextBox As Child Not Enable",
                    "Fail Title of FolderDataTextBoxPartAsChild is not matching to expexted title. expected 'TextBox As Child Not Enable' and actual is '" + textBoxAsChild.Header.Title + "'. ");
                // Hiding is checked both ways: the hidden title bar must report hidden, and the
                // small one must not.
                FrameworkUnitTestAssertion.Assert(textBoxWithHiddenTitleBar.Header.IsTitleBarHidden,
                    "Fail: TitleBar on FolderDataTextBoxPartWithHiddenTitleBar is visible, even after passing yes to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(!textBoxWithSmallTitleBar.Header.IsTitleBarHidden,
                    "Fail: TitleBar on FolderDataTextBoxPartWithSmallTitleBar is not visible, even after passing no to its 'Hide TitleBar' property.");
                // Size is checked both ways: the large bar must not report small and the small bar
                // must. AssertTitleBarStyle then checks each bar against its TitleBarStyle value.
                FrameworkUnitTestAssertion.Assert(!textBoxWithLargeTitleBar.Header.IsTitleBarSmall, "Fail: TitleBar on FolderDataTextBoxPartWithLargeTitleBar is small, even after passing no to its 'Use Small TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(textBoxWithSmallTitleBar.Header.IsTitleBarSmall,
                    "Fail: TitleBar on FolderDataTextBoxPartWithSmallTitleBar is not small, even after passing yes to its 'Use Small TitleBar' property.");
                textBoxWithSmallTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                textBoxWithLargeTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                // asserting editable property 
                FrameworkUnitTestAssertion.Assert(!textBoxAsBaseContent.IsReadOnly, "Fail:FolderDataTextBoxPartAsBaseContent is not edutable, even after passing false to its 'Is Read Only' Property");
                // Read-only is checked both ways: the base-content box must be editable and the
                // container box read-only.
                FrameworkUnitTestAssertion.Assert(textBoxAsContainer.IsReadOnly, "Fail:FolderDataTextBoxPartAsContainer is editable, even after passing true to its 'Is Read Only' Property");
                
                // asserting help message
                FrameworkUnitTestAssertion.Assert(textBoxAsBaseContent.HelpMessage  == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + textBoxAsBaseContent.HelpMessage + "'"); 
                
                // setting, fetching and asserting the text present on text box       
                string expectedString = "Hii Hello How Are You \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // The string mixes quotes, backslashes, braces and punctuation. In C#, \" and \\
                // each stand for a single character, so the box must return exactly the unescaped
                // text for the comparison below to pass.
                textBoxWithSmallTitleBar.Text = expectedString;
                FrameworkUnitTestAssertion.Assert(textBoxWithSmallTitleBar.Text == expectedString, "Fail: Text with special character on FolderDataTextBoxPartWithSmallTitleBar is not matching to expected, expected " + expectedString + ", but getting '" + textBoxWithSmallTitleBar.Text + "' ");
                 
            });
        }
    }
}
