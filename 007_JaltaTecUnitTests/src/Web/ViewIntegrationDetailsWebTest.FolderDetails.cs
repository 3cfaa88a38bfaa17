/*
 * Checks the folder integration page. After login, the test opens the page for one folder by its
 * id and checks that each credential, reference, display-type, theme and page control is present.
 * It puts the display, generate and listbox controls into a keyed dictionary. It then steps
 * through the four credential options against the two reference options, eight combinations in
 * all. For each one it passes an expected query suffix and flags to
 * `AssertFolderUrlWithCombinations`.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Utilities;
using System;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        
        /// <summary>
        /// Every lookup and action runs inside the delegate given to `LoginUserAndRunTest`, so the
        /// page is only reached after that runner has logged in with the account and
        /// `TEST_PASSWORD` passed as its last arguments.
        /// </summary>
        [Test]
        public void IntegrationDetailsForFolder()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The one 60-second wait serves every element lookup below and is also handed to
                // the helpers, so they share the same timeout.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                string baseUrl = Helpers.GetBaseUrl();

                // The folder id in this URL is the same one the Id-based combinations below expect
                // back in their `?FolderId=` suffix.
                driver.Navigate().GoToUrl(baseUrl + "/Primary/H/?folderId=43a5b706-3f49-11e4-bee1-902b3460db21&action=viewapi");

                // One `Actions` builder is reused for every combination below and is also passed
                // to the helper.
                var build = new Actions(driver);

                // Only the controls the helper needs go into this dictionary, each under a fixed
                // key. The credential and reference radios are clicked here instead. Each key is
                // added once, since a repeated `Add` of the same key would throw.
                Dictionary<string, IWebElement> webElements = new Dictionary<string, IWebElement>();
                // The wrapper is the root for the later CSS lookups, so they only match controls
                // inside this page.
                IWebElement integrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

                // Each control is asserted non-null right after lookup, so a missing control fails
                // the test with its own message before any clicking starts.
                IWebElement loingRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loingRadioButton, "Login radio button option not found.");

                IWebElement userIdPwRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']", false);
                FrameworkUnitTestAssertion.AssertNotNull(userIdPwRadioButton, "UserId/PW radio button option not found.");

                IWebElement guestRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']", false);
                FrameworkUnitTestAssertion.AssertNotNull(guestRadioButton, "Guest radio button option not found.");

                IWebElement authIdRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']", false);
                FrameworkUnitTestAssertion.AssertNotNull(authIdRadioButton, "Current User Authentication radio button option not found.");

                IWebElement apiRefById = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']", false);
                FrameworkUnitTestAssertion.AssertNotNull(apiRefById, "Id radio button option not found.");

                IWebElement apiRefByPath = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']", false);
                FrameworkUnitTestAssertion.AssertNotNull(apiRefByPath, "Path radio button option not found.");

                // This checkbox is stored in the dictionary as well as clicked here, so the helper
                // can reach it through the "SelectPageOption" key.
                IWebElement selectPageOption = wait.GetElementByCssSelector(integrationPage, "#SelectDisplayPage input[type='checkbox'][id='EnablePageSelection']", false);
                FrameworkUnitTestAssertion.AssertNotNull(selectPageOption, "Select Page check box option not found.");
                webElements.Add("SelectPageOption", selectPageOption);

                IWebElement generateUiCodeButton = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("generateUrl")));
                FrameworkUnitTestAssertion.AssertNotNull(generateUiCodeButton, "Generate UI Code button not found.");
                webElements.Add("GenerateUiCodeButton", generateUiCodeButton);

                IWebElement silverlightDisplayTypeOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Silverlight']", false);
                FrameworkUnitTestAssertion.AssertNotNull(silverlightDisplayTypeOption, "Silverlight Display radio button option not found.");
                webElements.Add("SilverlightDisplayOption", silverlightDisplayTypeOption);

                IWebElement htmlDisplayTypeOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='HTML']", false);
                FrameworkUnitTestAssertion.AssertNotNull(htmlDisplayTypeOption, "Html Display radio button option not found.");
                webElements.Add("HtmlDisplayOption", htmlDisplayTypeOption);

                IWebElement mobileDisplayTypeOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Mobile']", false);
                FrameworkUnitTestAssertion.AssertNotNull(mobileDisplayTypeOption, "Mobile Display radio button option not found.");
                webElements.Add("MobileDisplayOption", mobileDisplayTypeOption);

                IWebElement tabletDisplayTypeOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Tablet']", false);
                FrameworkUnitTestAssertion.AssertNotNull(tabletDisplayTypeOption, "Tablet Display radio button option not found.");
                webElements.Add("TabletDisplayOption", tabletDisplayTypeOption);

                IWebElement chromeOption = wait.GetElementByCssSelector(integrationPage, "#Chrome #listbox_chrome", false);
                FrameworkUnitTestAssertion.AssertNotNull(chromeOption, "Chrome drop down option not found.");
                webElements.Add("ChromeOption", chromeOption);

                // The user id and password inputs are only looked up after the UserId radio is
                // selected, so their presence is checked in that state.
                userIdPwRadioButton.Click();

                IWebElement loginUserId = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_UserId", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginUserId, "UserId input not found.");

                IWebElement loginPassword = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_Pwd", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginPassword, "UserId/PW radio button not found.");

                // Ticking the checkbox comes before the pages listbox lookup, so that listbox is
                // checked and stored while page selection is on. The click two steps down toggles
                // the checkbox back, and the combinations start with it in its initial state.
                selectPageOption.Click();

                IWebElement pagesDropdownOption = wait.GetElementByCssSelector(integrationPage, "#select_page #listbox_pages", false);
                FrameworkUnitTestAssertion.AssertNotNull(pagesDropdownOption, "Pages drop down option not found.");
                webElements.Add("PagesOption", pagesDropdownOption);

                // deselect Select Page checkbox option
                selectPageOption.Click();

                #region folder API urls on different combinations for Login/Path
                // Each combination makes one chained action that first picks the credential radio
                // and then the reference radio. Both choices are in place before the helper runs.
                build.Click(loingRadioButton).Click(apiRefById).Build().Perform();
                var output = "On Folder Integration for combination:Login-Id";
                // The three trailing flags stay at their defaults here. Across the eight calls,
                // UserId sets the first flag, Guest the second and AuthId the third, while Login
                // sets none.
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21");

                build.Click(userIdPwRadioButton).Click(apiRefById).Build().Perform();
                output = "On Folder Integration for combination:UserId-Id";
                // Credentials are typed in only after the UserId radio is chosen and before the
                // helper runs, which matches the first flag being true for this combination.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21", true);

                build.Click(guestRadioButton).Click(apiRefById).Build().Perform();
                output = "On Folder Integration for combination:Guest-Id";
                // Guest combinations enter no credentials and pass true only for the second flag.
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21", false, true);

                build.Click(authIdRadioButton).Click(apiRefById).Build().Perform();
                output = "On Folder Integration for combination:AuthId-Id";
                // AuthId combinations pass true only for the third flag, with no credentials typed
                // in.
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21", false, false, true);

                build.Click(loingRadioButton).Click(apiRefByPath).Build().Perform();
                output = "On Folder Integration for combination:Login-Path";
                // The Path half repeats the same four credential choices. The only difference is
                // the expected suffix, which becomes a `?FolderPath=` value in place of the folder
                // id.
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderPath=Unit+Tests%2f");

                build.Click(userIdPwRadioButton).Click(apiRefByPath).Build().Perform();
                output = "On Folder Integration for combination:UserId-Path";
                // Credentials are typed in again for the Path variant, just as for UserId-Id,
                // before the first flag is set to true.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderPath=Unit+Tests%2f", true);

                build.Click(guestRadioButton).Click(apiRefByPath).Build().Perform();
                output = "On Folder Integration for combination:Guest-Path";
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderPath=Unit+Tests%2f", false, true);

                build.Click(authIdRadioButton).Click(apiRefByPath).Build().Perform();
                output = "On Folder Integration for combination:AuthId-Path";
                // This is the last of the eight combinations. The runner's remaining arguments
                // follow the closing brace of the delegate.
                AssertFolderUrlWithCombinations(output, wait, build, webElements, baseUrl, "?FolderPath=Unit+Tests%2f", false, false, true);
                #endregion

            }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }
    }
}
