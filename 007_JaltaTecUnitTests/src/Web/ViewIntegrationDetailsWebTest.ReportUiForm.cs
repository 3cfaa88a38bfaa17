 /*
  * Drives a report's View Integration page through 24 UI/Form combinations and hands each one's
  * expected query string to a URL assertion helper. The combinations cover four credential modes
  * (Login, UserId, Guest, User Auth), then Id or Path, then Sharepoint, Website or Direct url.
  * After navigating to the page, the test locates and asserts every option control. It gathers the
  * display-type radios, the small-top-bar checkbox and the generate button into a dictionary that
  * goes to the helper on every call. The expected query in urlPart is shared state that is
  * reassigned only at some combinations, so later ones depend on earlier assignments. The
  * instructions check runs only after each group's Sharepoint combination.
  */
 using TorveNor.Utilities.FrameworkUnitTests;
 using JaltaTec.UnitTests.Tests.Utilities;
 using System;
 using OpenQA.Selenium;
 using System.Collections.Generic;
 using OpenQA.Selenium.Remote;
 using OpenQA.Selenium.Support.UI;
 using OpenQA.Selenium.Interactions;
 using NUnit.Framework;
 using JaltaTec.UnitTests.Web.Extenders;

 namespace JaltaTec.UnitTests.Web
 {
     public partial class ViewIntegrationDetailsWebTest
     {


         /// <summary>
         /// All 24 combinations share one browser session and one page load. Each combination
         /// starts from whatever the previous one left on the page, changed only by the clicks made
         /// for it.
         /// </summary>
         [Test]
         public void UiFormIntegrationDetailsForReport()
         {
             // The whole test body is a lambda passed to the runner, together with the userName
             // and password named arguments at the end of the call. The runner supplies the
             // RemoteWebDriver that every step below uses.
             WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
             {
                 // Expected query fragment when the report is referred to by Id. It is also used
                 // to build the page URL below, so the report opened and the report named in
                 // expected URLs are the same one.
                 const string reportIdQuery = "?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba";
                 // Expected query fragment when the report is referred to by path. It is
                 // URL-encoded, with + for spaces and %2f for separators. It is never built from a
                 // path at run time, so it must be kept in exactly this encoded form.
                 const string reportPathQuery = "?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test";

                 // One 60-second wait is created here and used for every element lookup. It is
                 // also passed into each helper, so the same timeout applies throughout the test.
                 WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                 // The base URL is used both to open the page and as an argument to each URL
                 // assertion call.
                 string baseUrl = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl();
                 // One Actions builder is reused for every combination's click chain. Each chain
                 // is sent with Build().Perform().
                 var actions = new Actions(driver);
                 // Holds controls under string keys for the assertion helper. Dictionary.Add
                 // throws ArgumentException on a repeated key, so each key below is added exactly
                 // once.
                 var uiFormOptions = new Dictionary<string, IWebElement>();

                 // Produces <base>/Primary/H/?ReportId=<id>&action=viewapi. Joining with & works
                 // only because reportIdQuery already begins with ?.
                 var urlToGoTo = baseUrl + "/Primary/H/" + reportIdQuery + "&action=viewapi";
                 driver.Navigate().GoToUrl(urlToGoTo);

                 //Get the Integration Page
                 var integrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                 // Fails early if the wrapper is missing, because every lookup below is scoped to
                 // this element.
                 FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

                 #region Options
                 
                 // Each option is matched by its value attribute inside a container id. If the
                 // page changes a value, the selector breaks even when the visible label stays the
                 // same.
                 var serviceRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunAsDisplay input[type='radio'][value='Service']");
                 FrameworkUnitTestAssertion.AssertNotNull(serviceRadioButton, "Service radio button option not found.");
                 var uiFormRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                 FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioButton, "UI/Form radio button option not found.");

                 // The four credential radios found here are the ones that select the four groups
                 // of six combinations below.
                 var loginCredentialsRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']");
                 FrameworkUnitTestAssertion.AssertNotNull(loginCredentialsRadioButton, "Login radio button option not found.");
                 var userIdPasswordCredentialsRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                 FrameworkUnitTestAssertion.AssertNotNull(userIdPasswordCredentialsRadioButton, "UserId/PW radio button option not found.");
                 var guestCredentialsRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                 FrameworkUnitTestAssertion.AssertNotNull(guestCredentialsRadioButton, "Guest radio button option not found.");
                 var currentUserAuthCredentialsRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                 FrameworkUnitTestAssertion.AssertNotNull(currentUserAuthCredentialsRadioButton, "Current User Authentication radio button option not found.");

                 // This Id/Path pair sits under #ApiReferBy. It is a different pair from the
                 // #ReferBy radios clicked in the combinations.
                 var referByIdRadioButton = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']");
                 FrameworkUnitTestAssertion.AssertNotNull(referByIdRadioButton, "Id radio button option not found.");
                 var referByPathRadioButton = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']");
                 FrameworkUnitTestAssertion.AssertNotNull(referByPathRadioButton, "Path radio button option not found.");

                 // The output-format radios are looked up while the page is still in its initial
                 // run-as state, before the UI/Form click below.
                 var xmlRadioButton = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='XML']");
                 FrameworkUnitTestAssertion.AssertNotNull(xmlRadioButton, "XML radio button option not found.");
                 var jsonRadioButton = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='JSON']");
                 FrameworkUnitTestAssertion.AssertNotNull(jsonRadioButton, "JSON radio button option not found.");
                 var excelRadioButton = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Excel']");
                 FrameworkUnitTestAssertion.AssertNotNull(excelRadioButton, "Excel radio button option not found.");
                 var pdfRadioButton = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Pdf']");
                 FrameworkUnitTestAssertion.AssertNotNull(pdfRadioButton, "Pdf radio button option not found.");

                 //Reset uiForm Radio Button, basically because Service option make some of the others invisible hence causing error in tests.
                 uiFormRadioButton.Click();

                 // This pair is located only after the UI/Form click above. It lives under
                 // #ReferBy rather than #ApiReferBy, and it drives the Id versus Path split in
                 // every combination.
                 var referByIdRadioButtonUiForm = wait.GetElementByCssSelector(integrationPage, "#ReferBy input[type='radio'][value='Id']");
                 FrameworkUnitTestAssertion.AssertNotNull(referByIdRadioButtonUiForm, "Id radio button option not found.");
                 var referByPathRadioButtonUiForm = wait.GetElementByCssSelector(integrationPage, "#ReferBy input[type='radio'][value='Path']");
                 FrameworkUnitTestAssertion.AssertNotNull(referByPathRadioButtonUiForm, "Path radio button option not found.");

                 // The three embed types form the innermost level of the combinations, always in
                 // the order Sharepoint, Website, Direct url. The Direct url selector quotes a
                 // value that contains a space, which CSS attribute selectors allow.
                 var sharePointRadioButton = wait.GetElementByCssSelector(integrationPage, "#EmbedType input[type='radio'][value='Sharepoint']");
                 FrameworkUnitTestAssertion.AssertNotNull(sharePointRadioButton, "Sharepoint radio button option not found.");
                 var websiteRadioButton = wait.GetElementByCssSelector(integrationPage, "#EmbedType input[type='radio'][value='Website']");
                 FrameworkUnitTestAssertion.AssertNotNull(websiteRadioButton, "Website radio button option not found.");
                 var directUrlRadioButton = wait.GetElementByCssSelector(integrationPage, "#EmbedType input[type='radio'][value='Direct url']");
                 FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioButton, "Direct Url radio button option not found.");

                 // The display-type radios are never clicked in this method. They are only stored
                 // in uiFormOptions under fixed keys and passed to the URL assertion helper with
                 // every combination.
                 var silverlightDisplayOptionRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Silverlight']");
                 FrameworkUnitTestAssertion.AssertNotNull(silverlightDisplayOptionRadioButton, "Silverlight Display radio button option not found.");
                 uiFormOptions.Add("SilverlightDisplayOption", silverlightDisplayOptionRadioButton);

                 var htmlDisplayOptionRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='HTML']");
                 FrameworkUnitTestAssertion.AssertNotNull(htmlDisplayOptionRadioButton, "Html Display radio button option not found.");
                 uiFormOptions.Add("HtmlDisplayOption", htmlDisplayOptionRadioButton);

                 var mobileDisplayOptionRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Mobile']");
                 FrameworkUnitTestAssertion.AssertNotNull(mobileDisplayOptionRadioButton, "Mobile Display radio button option not found.");
                 uiFormOptions.Add("MobileDisplayOption", mobileDisplayOptionRadioButton);

                 var tabletDisplayOptionRadioButton = wait.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Tablet']");
                 FrameworkUnitTestAssertion.AssertNotNull(tabletDisplayOptionRadioButton, "Tablet Display radio button option not found.");
                 uiFormOptions.Add("TabletDisplayOption", tabletDisplayOptionRadioButton);

                 // The checkbox is matched by its id inside #div_Options, not by value as the
                 // radios are.
                 var showSmallTopBarOptionCheckBox = wait.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='ShowSmallTopBar']");
                 FrameworkUnitTestAssertion.AssertNotNull(showSmallTopBarOptionCheckBox, "Show Small Top Bar check box option not found.");
                 uiFormOptions.Add("ShowSmallTopBarOption", showSmallTopBarOptionCheckBox);

                 // Found with FindElement on the wrapper inside the wait instead of by CSS
                 // selector. Like the display options, it is put in the dictionary and not clicked
                 // here.
                 var generateUiCodeButton = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("generateUrl")));
                 FrameworkUnitTestAssertion.AssertNotNull(generateUiCodeButton, "Generate UI Code button not found.");
                 uiFormOptions.Add("GenerateUiCodeButton", generateUiCodeButton);

                 #endregion

                 // Overwritten before each use with a label naming the combination that is passed
                 // to the helper.
                 string title = String.Empty;
                 // Expected query for the first combination, Login with Id. urlPart keeps its
                 // value until reassigned, so Website and Direct url combinations reuse whatever
                 // the preceding Sharepoint combination set.
                 string urlPart = reportIdQuery;

                 #region Combination 1
                 // Every chain clicks UI/Form first, then credentials, refer-by and embed type, in
                 // that order. The mode is reselected before its dependent options each time,
                 // whatever state the last combination left.
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Id-Sharepoint";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 // The instructions check follows only the Sharepoint combination of each Id or
                 // Path subgroup, eight calls in all.
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 2
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Id-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 3
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Id-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 4
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Path-Sharepoint";
                 // The switch to Path changes the expected query to the path form. Login mode adds
                 // no credential parameters to it.
                 urlPart = reportPathQuery;

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 5
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Path-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 6
                 actions.Click(uiFormRadioButton).Click(loginCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Login-Path-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 7
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 // Credentials are entered after the click chain has selected UserId. This is
                 // repeated in each of the six UserId combinations rather than done once.
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Id-Sharepoint";
                 // The userid and password parameters are literal text, not built from
                 // TEST_USER_ID or TEST_PASSWORD. These constants and the expected parameters must
                 // be kept in step by hand, and the @ appears percent-encoded as %40.
                 urlPart = $"{reportIdQuery}&userid=test%40company.example&password=admin";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 8
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Id-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 9
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Id-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 10
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Path-Sharepoint";
                 // The same literal credential parameters are appended to the path form. The
                 // Website and Direct url combinations of this subgroup reuse this value.
                 urlPart = $"{reportPathQuery}&userid=test%40company.example&password=admin";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 11
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Path-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 12
                 actions.Click(uiFormRadioButton).Click(userIdPasswordCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                 title = "On Report Integration Detail for combination:UI/Form-UserId-Path-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 13
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Id-Sharepoint";
                 // Guest mode expects only an extra Guest=true parameter, and no credentials are
                 // entered for it.
                 urlPart = $"{reportIdQuery}&Guest=true";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 14
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Id-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 15
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Id-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 16
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Path-Sharepoint";
                 // Guest with Path: the path query plus Guest=true, reused by the next two
                 // combinations.
                 urlPart = $"{reportPathQuery}&Guest=true";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 17
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Path-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 18
                 actions.Click(uiFormRadioButton).Click(guestCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-Guest-Path-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                     #region Combination 19
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Id-Sharepoint";
                 // urlPart must be reset here because it still holds the Guest path query. User
                 // Auth adds no parameter to the expected query.
                 urlPart = reportIdQuery;

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 20
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Id-Website";

                 // Only the two User Auth Website combinations, this one and the Path one below,
                 // pass isUserAuth: true. Every other call relies on that optional parameter's
                 // default.
                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart, isUserAuth: true);
                 #endregion

                 #region Combination 21
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByIdRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Id-Direct Url";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion

                 #region Combination 22
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(sharePointRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Path-Sharepoint";
                 // Switches to the plain path query for the last three combinations, again with no
                 // extra parameters.
                 urlPart = reportPathQuery;

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 AssertUiFormIntructionsForFlow(wait);
                 #endregion

                 #region Combination 23
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(websiteRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Path-Website";

                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart, isUserAuth: true);
                 #endregion

                 #region Combination 24
                 actions.Click(uiFormRadioButton).Click(currentUserAuthCredentialsRadioButton).Click(referByPathRadioButtonUiForm).Click(directUrlRadioButton).Build().Perform();
                 title = "On Report Integration Detail for combination:UI/Form-User Auth-Path-Direct Url";

                 // The final combination leaves the page in UI/Form, User Auth, Path and Direct
                 // url state when the lambda returns.
                 AssertUiFormUrlWithDisplayCombinationsForReport(title, wait, uiFormOptions, baseUrl, urlPart);
                 #endregion


             }, userName: "admin@company.example", password: TEST_PASSWORD);
         }

     }
 }
