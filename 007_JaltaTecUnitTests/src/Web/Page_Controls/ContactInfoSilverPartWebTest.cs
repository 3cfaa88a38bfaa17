/*
 * Drives a browser through Selenium to check the contact info parts on the page controls test
 * page. Three instances of the part are checked for their CSS visibility and for how many overlay
 * elements they contain. Two further flows each add an entry, first inline and then through an
 * 'Add New' dialog, check the saved values after a refresh and delete the entry again: one adds an
 * address, the other an email address. Each flow logs in through WebTestRunner, builds a 60-second
 * WebDriverWait, calls GoToContactInfoPage and then calls the private helpers in a fixed order,
 * because each helper works on the page state the one before it left. Selector strings use
 * jQuery-style pseudo-selectors such as :eq, :first, :last, :visible and :contains, and each
 * selector lookup is followed by a null or not-null assertion.
 */
using System;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Smoke_Test;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// NUnit fixture that also carries the framework's category attribute, so its tests are grouped
    /// under 'Page Controls'.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class ContactInfoSilverPartWebTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // Checks the Selenium configuration once, before any browser session is opened.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleContactInfoTest()
        {
            // The runner logs a user in and hands the driver to this delegate; all page work
            // happens inside it.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // Every lookup below goes through this wait, so each element search may take up to
                // 60 seconds before it gives up.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToContactInfoPage(waitableDriver, driver);
                // The three parts are addressed by position on the page. Index 0 must be visible
                // with no ControlOverlay div, index 1 visible with one overlay div, and index 2
                // must report visibility 'collapse' with none. None of these calls change the
                // page, so their order matters only for which failure is reported first.
                CheckEnableAndVisibilityOfContactInfo(waitableDriver, driver, 0, "visible", 0);  // checking contact info silverpart is visible and enable
                CheckEnableAndVisibilityOfContactInfo(waitableDriver, driver, 1, "visible", 1);  // checking contact info silverpart is visible and disabel
                CheckEnableAndVisibilityOfContactInfo(waitableDriver, driver, 2, "collapse", 0); // checking contact info silverpart is invisible 
            });
        }

        /// <summary>
        /// Runs the address round trip twice. The first pass fills the inline form of the first
        /// part and clicks its add button. The second pass fills the same fields in the 'Add New'
        /// dialog opened by the Advanced link. After each save it checks the notification,
        /// refreshes, asserts the displayed values and deletes the entry. The second pass therefore
        /// starts with no address list item left, which DeleteAddedDetails asserts before it
        /// returns.
        /// </summary>
        private void AddAddressDetails()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToContactInfoPage(waitableDriver, driver);
                // The second toggle leaves the edit container with display 'block' before the
                // inline inputs are filled.
                HideAddNewContactInfo(waitableDriver, driver, "first", "none");  // hiding 'Add New' contact info of 'Address' section 
                HideAddNewContactInfo(waitableDriver, driver, "first", "block"); // enable 'Add New' contact info of 'Address' section

                // Ids are matched by prefix, so any suffix after 'txtStreetLines_' is accepted,
                // and ':eq(0)' limits the search to the first contact info part on the page.
                var ctrlAddressLineInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) textarea[id^='txtStreetLines_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAddressLineInputElement, "Fail : Unable to find address text area on contact info silverpart.");
                ctrlAddressLineInputElement.SendKeys("Sample Company, Main Street");
                // A fixed one-second pause follows each input, which adds six pauses to each pass
                // of the inline form.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlCityInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) input[id^='txtCity_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlCityInputElement, "Fail : Unable to find city input textbox on contact info silverpart.");
                ctrlCityInputElement.SendKeys("Mumbai");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlStateInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) input[id^='txtState_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlStateInputElement, "Fail : Unable to find state input textbox on contact info silverpart.");
                ctrlStateInputElement.SendKeys("Maharashtra");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlZipInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) input[id^='txtPostalCode_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlZipInputElement, "Fail : Unable to find zip input textbox on contact info silverpart.");
                ctrlZipInputElement.SendKeys("400022");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlCountryInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) input[id^='txtCountry_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlCountryInputElement, "Fail : Unable to find country input textbox on contact info silverpart.");
                ctrlCountryInputElement.SendKeys("India");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlAddContactListItemElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) button[id^='btnAddAddress_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAddContactListItemElement, "Fail : Unable to find add button on address part of contact details");
                ctrlAddContactListItemElement.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The values are asserted only after SmokeTestHelper.Refresh, so the check runs
                // against the page after the refresh, not against the form that was just
                // submitted.
                WebElementHelper.CheckNotification(waitableDriver, driver);
                SmokeTestHelper.Refresh(waitableDriver, driver);

                // Only the address line, country, city and postal code are compared; the typed
                // state is not read back.
                AssertAddedAddressDetails(waitableDriver);

                // The list item id prefix and the confirmation dialog title tell the shared delete
                // helper which section to clear.
                DeleteAddedDetails(waitableDriver, driver, "divCEAddressListItemContent_", "Delete Address");

                // opening advanced dialog
                var ctrlAdvancedLinkElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) span[id^='btnAddressAdvancedDetails_']");
                // The Advanced link sits in the same first part as the inline form, so it is still
                // scoped with ':eq(0)'.
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAdvancedLinkElement, "Fail : Unable to find 'Advanced Link' on contact info silverpart.");
                ctrlAdvancedLinkElement.Click();
                // The dialog titled 'Add New' is looked up before its fields are searched. Those
                // fields are matched by a data-path substring ('*='), without the part scoping
                // used for the inline form.
                WebElementHelper.GetDialogByTitle(waitableDriver, "Add New");

                // With '*=', any data-path that contains 'AddressLine1' matches, and the first
                // input found inside it is used.
                ctrlAddressLineInputElement = waitableDriver.GetElementByCssSelector("[data-path*='AddressLine1'] input");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAddressLineInputElement, "Fail : Unable to find address line input element on 'Add New' dialog of contact silverpart.");
                ctrlAddressLineInputElement.SendKeys("Sample Company, Main Street");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                ctrlCityInputElement = waitableDriver.GetElementByCssSelector("[data-path*='City'] input");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlCityInputElement, "Fail : Unable to find city input element on 'Add New' dialog of contact silverpart.");
                ctrlCityInputElement.SendKeys("Mumbai");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                ctrlStateInputElement = waitableDriver.GetElementByCssSelector("[data-path*='State'] input");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlStateInputElement, "Fail : Unable to find state input element on 'Add New' dialog of contact silverpart.");
                ctrlStateInputElement.SendKeys("Maharashtra");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                ctrlZipInputElement = waitableDriver.GetElementByCssSelector("[data-path*='PostalCode'] input");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlZipInputElement, "Fail : Unable to find postalcode input element on 'Add New' dialog of contact silverpart.");
                ctrlZipInputElement.SendKeys("400022");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                ctrlCountryInputElement = waitableDriver.GetElementByCssSelector("[data-path*='Country'] input");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlCountryInputElement, "Fail :Unable to find country input element on 'Add New' dialog of contact silverpart.");
                ctrlCountryInputElement.SendKeys("India");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The save button is found by id prefix anywhere on the page, not only inside the
                // dialog.
                var ctrlOkButtonElement = waitableDriver.GetElementByCssSelector("input[id^='btnSave_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlOkButtonElement, "Fail : Unable to find 'Ok' button on 'Add New' dialog.");
                ctrlOkButtonElement.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));

                WebElementHelper.CheckNotification(waitableDriver, driver);
                SmokeTestHelper.Refresh(waitableDriver, driver);

                // The same four displayed values are expected whether the entry came from the
                // inline form or from the dialog.
                AssertAddedAddressDetails(waitableDriver);

                // The entry made through the dialog is removed as well, and its absence is
                // asserted after a refresh.
                DeleteAddedDetails(waitableDriver, driver, "divCEAddressListItemContent_", "Delete Address");
            });
        }

        /// <summary>
        /// Email counterpart of the address flow, working on the last section of the first part. An
        /// email type is picked from a dropdown before the single address field is typed into, both
        /// inline and in the 'Add New' dialog. Each saved entry is checked and then deleted.
        /// </summary>
        private void AddContactDetails()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [DT-004573] MVC - On contact info silverpart, action menu of added information list container gets hide.");

            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToContactInfoPage(waitableDriver, driver);
                
                // ':last' in the helper's selector picks the final divCESection of the part, while
                // the address flow passes 'first'.
                HideAddNewContactInfo(waitableDriver, driver, "last", "none");  // hiding 'Add New' contact info of 'Contact Details' section 
                HideAddNewContactInfo(waitableDriver, driver, "last", "block"); // enable 'Add New' contact info of 'Contact Details' 

                // The type dropdown is set to 'Email' before the txtFirstField_ input is filled.
                PickEmailListItem(waitableDriver, driver);

                var ctrlEmailAddressInputElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) input[id^='txtFirstField_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailAddressInputElement, "Fail : Unable to find email address input on 'Contact Details' part.");
                ctrlEmailAddressInputElement.SendKeys("admin@company.example");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlAddContactListItemElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) button[id^='btnAddContactDetailToList_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAddContactListItemElement, "Fail : Unable to find add button on 'Contact Details' part of contact details");
                ctrlAddContactListItemElement.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));

                WebElementHelper.CheckNotification(waitableDriver, driver);
                SmokeTestHelper.Refresh(waitableDriver, driver);

                AssertAddedContactDetails(waitableDriver);

                DeleteAddedDetails(waitableDriver, driver, "divCEEmailAddressListItemContent_", "Delete Email Address");

                // The type is picked again because the page was refreshed after the first pick and
                // before the Advanced link is used.
                PickEmailListItem(waitableDriver, driver);

                // opening advanced dialog
                var ctrlAdvancedLinkElement = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) span[id^='btnContactDetailAdvancedDetails_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlAdvancedLinkElement, "Fail : Unable to find 'Advanced Link' on contact info silverpart.");
                ctrlAdvancedLinkElement.Click();
                WebElementHelper.GetDialogByTitle(waitableDriver, "Add New");

                // The dialog's email field is the input with class 'textbox' under a data-path
                // containing 'Address'.
                ctrlEmailAddressInputElement = waitableDriver.GetElementByCssSelector("[data-path*='Address'] input.textbox");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailAddressInputElement, "Fail : Unable to find email address input on 'Add New' dialog.");
                ctrlEmailAddressInputElement.SendKeys("admin@company.example");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var ctrlOkButtonElement = waitableDriver.GetElementByCssSelector("input[id^='btnSave_']");
                FrameworkUnitTestAssertion.AssertNotNull(ctrlOkButtonElement, "Fail : Unable to find 'Ok' button on 'Add New' dialog.");
                ctrlOkButtonElement.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));

                WebElementHelper.CheckNotification(waitableDriver, driver);
                SmokeTestHelper.Refresh(waitableDriver, driver);

                // The dialog entry must show the same email text that the inline entry did.
                AssertAddedContactDetails(waitableDriver);

                // Removes the dialog entry and asserts it is gone, using the email list item
                // prefix and the email delete dialog title.
                DeleteAddedDetails(waitableDriver, driver, "divCEEmailAddressListItemContent_", "Delete Email Address");
            });
        }

        /// <summary>
        /// Navigates to the contact info test page through the folder tree. It then selects the
        /// page and checks the loading indicator, which the callers need before any part lookup.
        /// </summary>
        private void GoToContactInfoPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The Expand and Click calls are chained on one handler and followed by Execute. They
            // walk 'Unit Tests' and then 'UI Testing' before clicking 'Page Controls'.
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests")
                                    .Expand("UI Testing")
                                    .Click("Page Controls")
                                    .Execute();

            // Opens the page entry named 'ContactInfoSilverPartPage' from the list reached above.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ContactInfoSilverPartPage");
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading"); // waiting untill page load
        }

        /// <summary>
        /// Checks one part by position. It compares its computed CSS 'visibility' with
        /// visibilityValue and then counts the div.ControlOverlay elements inside it with a jQuery
        /// call in the page. For example, indexValue 1 builds the selector ending ':eq(1)', expects
        /// 'visible', and expects the script to return 1 overlay.
        /// </summary>
        private void CheckEnableAndVisibilityOfContactInfo(WebDriverWait waitableDriver, RemoteWebDriver driver, int indexValue, string visibilityValue, int expectedOverlayLength)
        {
            var ctrlContactInfoElement = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq({0})", indexValue));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlContactInfoElement, "Fail : The contact info silverpart not found on page.");

            // GetCssValue returns the computed style as a string, and Equals compares it exactly
            // and case-sensitively, so 'collapse' must match letter for letter.
            var actualVisibility = ctrlContactInfoElement.GetCssValue("visibility");
            FrameworkUnitTestAssertion.Assert(actualVisibility.Equals(visibilityValue), string.Format("Fail : Visibility value of contact info silverpart does not matched. The actual value of visibility is '{0}' and expected is '{1}'.", actualVisibility, visibilityValue));

            // The script relies on the page's own '$' function. Its result comes back as an
            // object, which Selenium's .NET bindings give as a long for numbers, hence the
            // conversion below.
            var actualOueryLength = driver.ExecuteScript(string.Format("return $('div[data-component-name=\"ContactInfoSilverPart\"]:eq({0}) div.ControlOverlay').length", indexValue));
            // Convert.ToInt32 turns the returned length into an int; a null result would become 0.
            var actualOverlayLengthValue = Convert.ToInt32(actualOueryLength);
            FrameworkUnitTestAssertion.Assert(actualOverlayLengthValue.Equals(expectedOverlayLength), string.Format("Fail : The contact info silverpart either enable or disable. Its actual overlay lenth is '{0}' and expected overlay length is '{1}'.", actualOverlayLengthValue, expectedOverlayLength));
        }

        /// <summary>
        /// Clicks the first span.spanCELink in the section picked by contactPart ('first' or
        /// 'last', used as a jQuery pseudo-selector). It then asserts the display value of that
        /// section's edit container. For example, ('first', 'none') clicks the link in the first
        /// section and expects display 'none'. Calling again with 'block' clicks the same link and
        /// expects the container to show again.
        /// </summary>
        private void HideAddNewContactInfo(WebDriverWait waitableDriver, RemoteWebDriver driver, string contactPart, string expectedDisplayValue)
        {
            // This lookup only proves that the section exists; the element itself is not used
            // afterwards.
            var ctrlAddressContentSection = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div.divCESection:{0}", contactPart));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlAddressContentSection, string.Format("Fail : Unable to find contact info '{0}' part.",contactPart));

            var ctrlHideForm = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div.divCESection:{0} span.spanCELink:eq(0)", contactPart));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlHideForm, string.Format("Fail : Unable to find 'Hide Form' element on contact info '{0}' part.", contactPart));
            // The click goes through WebElementHelper.ExecuteClickEvent with the driver rather
            // than the element's own Click.
            WebElementHelper.ExecuteClickEvent(ctrlHideForm, driver);

            var ctrlAddressContainer = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div.divCESection:{0} div.divCEEditContainer", contactPart));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlAddressContainer, string.Format("Fail : Unable to find contact details container of contact info '{0}' part.", contactPart));
            // The display value is read right after the click, with no pause in between.
            var actualDisplayValue = ctrlAddressContainer.GetCssValue("display");
            FrameworkUnitTestAssertion.Assert(actualDisplayValue.Equals(expectedDisplayValue), string.Format("Fail : Visibility value of contact details container of contact info '{0}' part. Expected visibility value is '{1}' and actual is '{2}'.", contactPart, expectedDisplayValue, actualDisplayValue));
        }

        /// <summary>
        /// Reads the saved address values by their datavalue attribute, limited to visible elements
        /// but not to one part. It compares each element's text exactly with the strings typed in
        /// the add flow.
        /// </summary>
        private void AssertAddedAddressDetails(WebDriverWait waitableDriver)
        {
            var ctrlAddressLine = waitableDriver.GetElementByCssSelector("[datavalue='AddressLine1']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlAddressLine, "Fail : Unable to find added address line details on contact info silverpart.");
            var actualvalueOfAddressLine = ctrlAddressLine.Text;
            // Equals is an exact match, so any extra whitespace in the displayed text fails the
            // check.
            FrameworkUnitTestAssertion.Assert(actualvalueOfAddressLine.Equals("Sample Company, Main Street"), string.Format("Fail : Addressline value does not matched. Expected value is 'Sample Company, Main Street' and actual is '{0}.'", actualvalueOfAddressLine));

            var ctrlCountry = waitableDriver.GetElementByCssSelector("[datavalue='Country']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlCountry, "Fail : Unable to find added country details on contact info silverpart.");
            var actualvalueOfCountry = ctrlCountry.Text;
            FrameworkUnitTestAssertion.Assert(actualvalueOfCountry.Equals("India"), string.Format("Fail : Country value does not matched. Expected value is 'India' and actual is '{0}.'", actualvalueOfCountry));

            var ctrlCity = waitableDriver.GetElementByCssSelector("[datavalue='City']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlCity, "Fail : Unable to find added city details on contact info silverpart.");
            var actualvalueOfCity = ctrlCity.Text;
            FrameworkUnitTestAssertion.Assert(actualvalueOfCity.Equals("Mumbai"), string.Format("Fail : City value does not matched. Expected value is 'Mumbai' and actual is '{0}.'", actualvalueOfCity));

            var ctrlPostalCode = waitableDriver.GetElementByCssSelector("[datavalue='PostalCode']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlPostalCode, "Fail : Unable to find added postalcode details on contact info silverpart.");
            var actualvalueOfPostalCode = ctrlPostalCode.Text;
            FrameworkUnitTestAssertion.Assert(actualvalueOfPostalCode.Equals("400022"), string.Format("Fail : Postalcode value does not matched. Expected value is '400022' and actual is '{0}.'", actualvalueOfPostalCode));
        }

        /// <summary>
        /// Deletes the first list item whose container id starts with listItemId and then proves it
        /// is gone. It clicks the item, clicks it again in its clicked state and chooses 'Delete'
        /// from the action menu. It confirms in the dialog titled dialogTitle, then refreshes and
        /// checks the list again. For example, 'divCEAddressListItemContent_' builds
        /// "div[id^='divCEAddressListItemContent_'] div.divCEListItem".
        /// </summary>
        private void DeleteAddedDetails(WebDriverWait waitableDriver, RemoteWebDriver driver, string listItemId, string dialogTitle)
        {
            var ctrlFirstAddedAddress1 = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div[id^='{0}'] div.divCEListItem", listItemId));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlFirstAddedAddress1, string.Format("Fail : Unable to find added details on contact silver part."));
            ctrlFirstAddedAddress1.Click();

            // After the first click the same item is found again by the class
            // divCEListItemClicked, and the second click comes before the search for the action
            // menu.
            var ctrlFirstAddedAddress2 = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div[id^='{0}'] div.divCEListItemClicked", listItemId));
            FrameworkUnitTestAssertion.AssertNotNull(ctrlFirstAddedAddress2, string.Format("Fail : Unable to find added details on contact silver part."));
            ctrlFirstAddedAddress2.Click();

            // ':contains('Delete')' matches any menu entry whose text includes 'Delete'.
            var ctrlDeleteMenu = waitableDriver.GetElementByCssSelector("div#editdeleteactionsdialog ul.menu-holder-base li span:contains('Delete')");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlDeleteMenu, "Fail : Unable to find 'Delete' action in opened action menu list");
            ctrlDeleteMenu.Click();
            Thread.Sleep(TimeSpan.FromSeconds(1));

            // The confirmation dialog is looked up by the title the caller passed in, such as
            // 'Delete Address' or 'Delete Email Address'.
            WebElementHelper.GetDialogByTitle(waitableDriver, dialogTitle);

            // ':visible' restricts the match to a displayed element with id 'btOK'; the failure
            // message calls it the 'Yes' button.
            var ctrlOkButton = waitableDriver.GetElementByCssSelector("#btOK:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlOkButton, string.Format("Fail : Unable to find 'Yes' button on '{0}' dialog.", dialogTitle));
            ctrlOkButton.Click();
            WebElementHelper.CheckNotification(waitableDriver, driver);
            SmokeTestHelper.Refresh(waitableDriver, driver);

            // A shorter 5-second wait bounds how long the absence check searches before it expects
            // no match.
            var ctrlWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
            ctrlFirstAddedAddress1 = ctrlWaitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ContactInfoSilverPart']:eq(0) div[id^='{0}'] div.divCEListItem", listItemId));
            // The deletion passes only if no list item with the prefix is found after the refresh.
            FrameworkUnitTestAssertion.AssertIsNull(ctrlFirstAddedAddress1, string.Format("Fail : Added details still visible after deleting it."));
        }

        /// <summary>
        /// Checks the single saved email value, found by datavalue 'Address' among visible
        /// elements, against the text typed in the add flow.
        /// </summary>
        private void AssertAddedContactDetails(WebDriverWait waitableDriver)
        {
            var ctrlEmailAddress = waitableDriver.GetElementByCssSelector("[datavalue='Address']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailAddress, "Fail : Unable to find added email address details on contact info silverpart.");
            var actualvalueOfEmailAddress = ctrlEmailAddress.Text;
            FrameworkUnitTestAssertion.Assert(actualvalueOfEmailAddress.Equals("admin@company.example"), string.Format("Fail : Email address value does not matched. Expected value is 'admin@company.example' and actual is '{0}.'", actualvalueOfEmailAddress));
        }

        /// <summary>
        /// Opens the type dropdown of the first part's edit container through its arrow element,
        /// then clicks the list item whose datavalue is 'Email' in the visible picker list. The
        /// dropdown itself is only asserted to exist; the click goes to the arrow inside it.
        /// </summary>
        private void PickEmailListItem(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // opening list of emai type
            var ctrlEmailTypeDropdown = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) div.divCEEditContainer div.common-dropdown-main");
            // The arrow is searched inside this dropdown, so a missing dropdown fails here with a
            // clearer message.
            FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailTypeDropdown, "Fail : Unable to find dropdown element on 'Contact Details' part.");
            var ctrlEmailTypeArrow = waitableDriver.GetElementByCssSelector("div[data-component-name='ContactInfoSilverPart']:eq(0) div.divCEEditContainer div.common-dropdown-main div.commondropdownArrowBg");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailTypeArrow, "Fail : Unable to find dropdown arrow on dropdown element of 'Contact Details' part.");
            WebElementHelper.ExecuteClickEvent(ctrlEmailTypeArrow, driver);

            // The list is matched with ':visible', so this lookup finds it only once the arrow
            // click has displayed it.
            var ctrlEmailTypeList = waitableDriver.GetElementByCssSelector("div.viewPicker-list-sub:visible ul");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailTypeList, "Fail : Unable to find dropdown list after click on dropdown arrow of dropdown element.");
            var ctrlEmailListItem = waitableDriver.GetElementByCssSelector("div.viewPicker-list-sub:visible ul li[datavalue='Email']");
            FrameworkUnitTestAssertion.AssertNotNull(ctrlEmailListItem, "Fail : Unable to find 'Email' list item inside dropdown list.");
            ctrlEmailListItem.Click();
        }
    }
}
