/*
 * Selenium UI test for the Run Folder action buttons on a home page. Init runs once before the
 * fixture's tests and checks that Selenium is configured. BasicPropertyTest does not drive the
 * browser itself. It builds a lambda and hands it to WebTestRunner.RunTest, which calls it with a
 * RemoteWebDriver. The lambda finds seven buttons by component ID and checks their text, image,
 * visibility, enabled state and help message. It then clicks five of them in turn and checks the
 * title of the dialog each one opens.
 */
using OpenQA.Selenium.Remote;
using System;
using System.Security.Policy;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
    [FrameworkUnitTestCategory("Page Controls", "Page Action Controls")]
    [TestFixture]
    public class RunFolderActionButtonTest
    {
        /// <summary>
        /// Folder ID passed to every HomePage built by this fixture; the component IDs used below
        /// are looked up inside that page.
        /// </summary>
        private const string FolderID = "21481970-ab8b-11e8-b112-e0d55e9239a6";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so a missing Selenium setup is
        /// reported before any browser work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // Page name passed with the folder ID when the HomePage is constructed.
            string testPageName = "BasicPropertyTestPage";
            // The checks live in a lambda because WebTestRunner.RunTest supplies the driver.
            // Nothing in here runs until that call invokes the action.
            Action<RemoteWebDriver> action = (driver) =>
            {
                HomePage homePage = new HomePage(driver, FolderID, testPageName);
                // Waits up to five seconds for the portal spinner before any lookup, so components
                // are queried only after the page reports it has loaded.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each lookup is followed by a ButtonType assignment on the returned page-model
                // object. The exception is asHidden, which only has its visibility read and never
                // gets a ButtonType.
                RunFolderActionButton disableActionButton = homePage.GetComponentByID<RunFolderActionButton>("ee040bdc-1741-49eb-b40d-1a080ef26182");
                disableActionButton.ButtonType = ButtonType.PrimaryActionButton;

                RunFolderActionButton asLink = homePage.GetComponentByID<RunFolderActionButton>("9140e7fc-d651-4406-96f3-1d84f012833c");
                asLink.ButtonType = ButtonType.Link;

                RunFolderActionButton asImageButton = homePage.GetComponentByID<RunFolderActionButton>("53c530f8-a8bd-4813-a6f4-901fa17dcb80");
                asImageButton.ButtonType = ButtonType.Image;

                RunFolderActionButton asPrimaryActionButton = homePage.GetComponentByID<RunFolderActionButton>("c928ef02-57d6-4c3b-903c-65ff6bc58ae4");
                asPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;

                RunFolderActionButton asButton = homePage.GetComponentByID<RunFolderActionButton>("feb63439-9217-49fa-8c13-158e749185e4");
                asButton.ButtonType = ButtonType.Button;

                RunFolderActionButton asSecondaryActionButton = homePage.GetComponentByID<RunFolderActionButton>("8a4ec9bb-5fd4-478c-903f-83675304c44a");
                asSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;

                RunFolderActionButton asHidden = homePage.GetComponentByID<RunFolderActionButton>("8b4892f8-a8c0-42c8-b204-62f9b017fe80");

                // This literal is not interpolated, so {12} and {0O} appear as written. The later
                // literals use $ and double the braces ({{12}}) to get the same characters. An
                // exact Equals comparison means any escaping difference fails the assertion.
                string text = "Run Folder Action Button (Link): Comment \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(asLink.Text.Equals(text), "Fail:Given button text with special character is not displayed on runFolderActionButtonAsLink. expected: " + text + ", but getting '" + asLink.Text + "'");

                // Reuses the same text variable for each expected string, and every assertion
                // message shows both expected and actual text.
                text = $"Run Folder Action Button (Primary): Comment \"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(asPrimaryActionButton.Text.Equals(text), "Fail:Given button text with special character is not displayed on runFolderActionButtonAsPrimaryActionButton. expected:  " + text + ", but getting '" + asPrimaryActionButton.Text + "'");

                text = $"Run Folder Action Button: Comment \"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(asButton.Text.Equals(text), "Fail:Given button text with special character is not displayed on runFolderActionButtonAsLink. expected:  " + text + ", but getting '" + asButton.Text + "'");

                text = $"Run Folder Action Secondary Button: To Do (Assigned To Me) \"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(asSecondaryActionButton.Text.Equals(text), "Fail:Given button text with special character is not displayed on runFolderActionButtonAsPrimaryActionButton. expected:  " + text + ", but getting '" + asSecondaryActionButton.Text + "'");

                // Expected image reference, passed unchanged to HasImage on the image-type button.
                string ImageId = "Action/LoadImageControlImage/?id=53c530f8a8bd4813a6f4901fa17dcb80howcast_100_100png";
                FrameworkUnitTestAssertion.Assert(asImageButton.HasImage(ImageId), "Fail:Given image is not displayed on runFolderActionButtonAsImageButton.");

                // Visibility is checked both ways: the primary button must be visible and asHidden
                // must not be.
                FrameworkUnitTestAssertion.Assert(asPrimaryActionButton.IsVisible, "Fail: runFolderActionButtonAsPrimaryActionButton is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!asHidden.IsVisible, "Fail: runFolderActionButtonAsHidden is visible, even after making its 'Initially Visible' property as false.");

                // Enabled state is checked both ways: asLink must be enabled and
                // disableActionButton must be disabled.
                FrameworkUnitTestAssertion.Assert(asLink.IsEnable, "Fail: runFolderActionButtonAsLink is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!disableActionButton.IsEnable, "Fail: runFolderActionButtonAsDisable is enable, even after making its 'Initially Enable' property as false.");

                FrameworkUnitTestAssertion.Assert(asImageButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on runFolderActionButtonAsImageButton. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + asImageButton.HelpMessage + "'");

                // Each click is followed by a five-second spinner wait before the dialog model is
                // built, so the title is read after the page settles.
                asPrimaryActionButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                AddCommentDialog dialog = new AddCommentDialog(homePage, "Comment");
                FrameworkUnitTestAssertion.Assert(dialog.GetTitle() == "Comment", "Fail: On Add Comment Dialog Title does not matched, Expected 'Comment', but getting '" + dialog.GetTitle() + "' ");
                // Every dialog is closed before the next button is clicked, so each click starts
                // from the home page with no dialog open.
                dialog.Close();

                // The image button and the secondary button open an assignment dialog. The
                // primary, link and plain buttons open the comment dialog.
                asImageButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                AddAssignmentDialog dialog1 = new AddAssignmentDialog(homePage, "To Do (Assigned To Me)");
                FrameworkUnitTestAssertion.Assert(dialog1.GetTitle() == "To Do (Assigned To Me)", "Fail: Title of To Do (Assinged To Me) Assingment Dialog which open after clicking on runFolderActionButtonAsImageButton does not matched, Expected 'To Do (Assigned To Me)', but getting '" + dialog1.GetTitle() + "' ");
                dialog1.Close();

                asLink.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The dialog and dialog1 variables are reused, but a new model is built after each
                // click rather than reusing the one from the earlier dialog.
                dialog = new AddCommentDialog(homePage, "Comment");
                FrameworkUnitTestAssertion.Assert(dialog.GetTitle() == "Comment", "Fail: Title of Add Comment Dialog which open after clicking on runFolderActionButtonAsLink does not matched, Expected 'Comment', but getting '" + dialog.GetTitle() + "' ");
                dialog.Close();

                asButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                dialog = new AddCommentDialog(homePage, "Comment");
                FrameworkUnitTestAssertion.Assert(dialog.GetTitle() == "Comment", "Fail: Title of Add Comment Dialog which open after clicking on runFolderActionAsButton does not matched, Expected 'Comment', but getting '" + dialog.GetTitle() + "' ");
                dialog.Close();

                asSecondaryActionButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                dialog1 = new AddAssignmentDialog(homePage, "To Do (Assigned To Me)");
                FrameworkUnitTestAssertion.Assert(dialog1.GetTitle() == "To Do (Assigned To Me)", "Fail: Title of To Do (Assinged To Me) Assingment Dialog which open after clicking on runFolderActionAsSecondaryActionButton does not matched, Expected 'To Do (Assigned To Me)', but getting '" + dialog1.GetTitle() + "' ");
                dialog1.Close();
            };

            // Runs the lambda through WebTestRunner, which supplies the driver; the assertions
            // above fail the test from inside that call.
            WebTestRunner.RunTest(action);
        }
    }
}
