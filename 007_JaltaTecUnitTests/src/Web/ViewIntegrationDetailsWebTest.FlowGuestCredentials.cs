/*
 * Six NUnit Selenium tests log in, open a flow's integration details page and choose UI/Form under
 * Run as and Guest as the URL credential. Each test then picks one Refer by option (Id, Path or
 * Alias) and one Embed type (Website or Direct url), so together they cover all six pairs. Each
 * test finds its four radio buttons inside the ViewIntegrationWrapper element, asserts that each
 * one exists, and clicks them in order through a single Actions chain. It then calls
 * AssertUiFormUrlWithDisplayCombinationsForFlow once for each DisplaySize (Auto, Specify, Maximum,
 * None), passing an expected query string that ends in &Guest=true. The tests differ only in the
 * Refer by value, the flow query key, and the second boolean flag, which is true under Website and
 * false under Direct url.
 */
using System;
using System.Collections.Generic;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Web;

public partial class ViewIntegrationDetailsWebTest
{

    /// <summary>
    /// Covers the Id and Website pair, so the expected query string names the flow by its FlowId
    /// key.
    /// </summary>
    [Test]
    public void TestGuestIdWebsiteOnIntegrationDetailsForFlow()
    {
        // The lambda receives the driver from WebTestRunner.LoginUserAndRunTest, and the trailing
        // arguments include the login account and TEST_PASSWORD.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            // This single WebDriverWait lets a wait call poll for up to 60 seconds before it
            // throws WebDriverTimeoutException, and every lookup and assertion call in this test
            // shares it.
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            // The base URL is read once and handed unchanged to all four assertion calls, so each
            // expected URL uses the same prefix.
            var baseUrl = Helpers.GetBaseUrl();
            // The same Actions instance builds the option click chain and is then passed to each
            // assertion call.
            var actions = new Actions(driver);
            // The empty dictionary is only a starting value, because the next step replaces it.
            var links = new Dictionary<string, IWebElement>();

            // links takes the dictionary that OpenIntegrationForFlow returns, and the wrapper
            // lookup below runs only after that call has returned.
            links = OpenIntegrationForFlow(wait, driver);

            // Every radio selector below is scoped to this wrapper element, so the selectors match
            // only inputs inside it.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            // A missing wrapper stops the test here, before any selector runs against a null
            // parent.
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            // Each option is asserted before it is clicked, so a missing radio fails with its own
            // message and not a null reference inside the click chain.
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            // UI/Form is clicked directly and again as the first step of the chain; a second click
            // on a selected radio leaves it selected, and the lookups below run with UI/Form
            // already chosen.
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            // Guest is only located and checked here; it is clicked later, as part of the chain.
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Id" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Id']", false);
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Id radio button option not found.");

            // Select "Website" in "Embed" url
            var embedTypeWebsite = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Website']", false);
            // All four lookups pass false as the third argument to GetElementByCssSelector, as
            // every test in this class does.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsite, "Website radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeWebsite)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Id-WebSite";
            // Each expected query string is this value plus "&Guest=true", which gives
            // "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&Guest=true".
            var integrationUrl = "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3";
            // The Website tests pass true as the second flag, and the first three display sizes
            // pass false as the last flag.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, true, false);
            // The Specify size reuses the same expected query string and flags; only the
            // DisplaySize argument changes between these calls.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, true, false);
            // Maximum is the last sized case and comes before the None case below, the only call
            // here that passes true as the last flag.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, true, false);
            
            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                true,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }

    /// <summary>
    /// Covers the Id and Direct url pair, with the same FlowId as the Website variant.
    /// </summary>
    [Test]
    public void TestGuestIdDirectUrlOnIntegrationDetailsForFlow()
    {
        // The setup matches the other tests in this class: log in, build the wait, actions and
        // base URL, then open the flow integration.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            // This 60 second wait bounds every element lookup and every wait inside the assertion
            // calls below.
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var baseUrl = Helpers.GetBaseUrl();
            var actions = new Actions(driver);
            var links = new Dictionary<string, IWebElement>();

            // The returned links dictionary goes unchanged into each of the four assertion calls.
            links = OpenIntegrationForFlow(wait, driver);

            // The radio lookups below depend on this wrapper, so it must be found first.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            // A null radio ends the test with this message instead of failing later inside
            // Actions.Click.
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            // UI/Form is selected before the other three options are located.
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            // Guest is selected in the chain below, not here.
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Id" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Id']", false);
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Id radio button option not found.");

            // Select "Direct Url" in "Embed" url
            var embedTypeDirectUrl = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Direct url']", false);
            // The selector value is "Direct url" with a lowercase u, and the CSS attribute match
            // is exact, so it must match the page's input value character for character.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrl, "Direct Url radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeDirectUrl)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Id-DirectUrl";
            // The query string matches the Id Website test; only the flags passed below differ.
            var integrationUrl = "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3";
            // Direct url tests pass false as the second flag, where the Website tests pass true.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, false, false);
            // Apart from the DisplaySize, this call uses the same arguments as the Auto case
            // above.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, false, false);
            // Each of the three sized cases passes false as the last flag, and only the None call
            // below passes true.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, false, false);

            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                false,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }

    /// <summary>
    /// Covers the Path and Website pair, where the flow is named by its FlowPath key.
    /// </summary>
    [Test]
    public void TestGuestPathWebsiteOnIntegrationDetailsForFlow()
    {
        // The login and setup match the Id tests; only the Refer by selector and the expected
        // query string change.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            // This wait also bounds the lookups made after the option clicks.
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var baseUrl = Helpers.GetBaseUrl();
            var actions = new Actions(driver);
            var links = new Dictionary<string, IWebElement>();

            // The integration must be open before the wrapper lookup below can succeed.
            links = OpenIntegrationForFlow(wait, driver);

            // This wrapper lookup scopes every Path test selector that follows.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            // The UI/Form radio must exist before the direct click on the next line.
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            // The Guest radio is checked for existence here and clicked only in the chain below.
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Path" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Path']", false);
            // The variable named referById holds the Path option in this test.
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Path radio button option not found.");

            // Select "Website" in "Embed" url
            var embedTypeWebsite = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Website']", false);
            // All four options are asserted before the single chained Perform call.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsite, "Website radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeWebsite)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Path-Website";
            // The path is form-encoded: spaces become + and each folder separator becomes %2f, so
            // the expected URL must match that exact encoding.
            var integrationUrl =
                "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow";
            // Appending "&Guest=true" keeps the Guest marker after the FlowPath parameter, as in
            // every other test here.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, true, false);
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, true, false);
            // The Maximum case keeps the same Website flags as Auto and Specify.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, true, false);

            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                true,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }

    /// <summary>
    /// Covers the Path and Direct url pair and reuses the encoded FlowPath value from the Path
    /// Website test.
    /// </summary>
    [Test]
    public void TestGuestPathDirectUrlOnIntegrationDetailsForFlow()
    {
        // The lambda runs only inside LoginUserAndRunTest, with the account passed at the end.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var baseUrl = Helpers.GetBaseUrl();
            var actions = new Actions(driver);
            var links = new Dictionary<string, IWebElement>();

            // This returned dictionary is the one passed into every assertion call below.
            links = OpenIntegrationForFlow(wait, driver);

            // The wrapper must exist before any of the four option lookups run.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            // UI/Form is selected before Guest, Path and Direct url are located.
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Path" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Path']", false);
            // The Path option is stored in referById, the same variable name the Id tests use.
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Path radio button option not found.");

            // Select "Direct Url" in "Embed" url
            var embedTypeDirectUrl = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Direct url']", false);
            // The Direct url lookup uses the same exact value match as in the Id Direct url test.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrl, "Direct Url radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeDirectUrl)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Path-DirectUrl";
            // This is the same encoded path as the Path Website test, so only the embed choice and
            // flags differ.
            var integrationUrl =
                "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow";
            // The second flag is false here because the embed type is Direct url.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, false, false);
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, false, false);
            // Maximum is the last sized case before the None case below.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, false, false);

            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                false,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }

    /// <summary>
    /// Covers the Alias and Website pair, where the flow is named by its FlowAlias key.
    /// </summary>
    [Test]
    public void TestGuestAliasWebsiteOnIntegrationDetailsForFlow()
    {
        // The setup matches the earlier tests, so any change to login or page opening applies to
        // all six.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var baseUrl = Helpers.GetBaseUrl();
            var actions = new Actions(driver);
            var links = new Dictionary<string, IWebElement>();

            // links is filled from the opened integration before any option is chosen.
            links = OpenIntegrationForFlow(wait, driver);

            // The alias options are found only inside this wrapper element.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            // The direct click selects UI/Form before the Alias and Website lookups run.
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Alias" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Alias']", false);
            // referById holds the Alias option in this test.
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Alias radio button option not found.");

            // Select "Website" in "Embed" url
            var embedTypeWebsite = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Website']", false);
            // Website is the embed type, so the second flag below is true.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsite, "Website radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeWebsite)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Alias-Website";
            // The alias is form-encoded with + for spaces, so the expected value becomes
            // "?FlowAlias=Advanced+Masked+Textbox+Alias&Guest=true".
            var integrationUrl =
                "?FlowAlias=Advanced+Masked+Textbox+Alias";
            // The Auto case runs first with the last flag false.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, true, false);
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, true, false);
            // The Maximum case is followed by the None case, which passes true as the last flag.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, true, false);

            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                true,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }

    /// <summary>
    /// Covers the Alias and Direct url pair, the last of the six combinations.
    /// </summary>
    [Test]
    public void TestGuestAliasDirectUrlOnIntegrationDetailsForFlow()
    {
        // The login, wait and links setup are the same as in the other five tests.
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var baseUrl = Helpers.GetBaseUrl();
            var actions = new Actions(driver);
            var links = new Dictionary<string, IWebElement>();

            // The dictionary returned here is shared by all four assertion calls.
            links = OpenIntegrationForFlow(wait, driver);

            // Every alias option selector below is scoped to this wrapper.
            var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper,
                "View Integration Page not found.");

            // Select "UI/Form" in "Run as"
            var runAsUI = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsUI, "UI/Form radio button option not found.");
            // UI/Form is chosen first, both here and at the start of the chain.
            runAsUI.Click();

            // Select "Guest" in "Run as URL credential"
            var runAsGuest = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#RunUrlCredential input[type='radio'][value='Guest']", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsGuest, "Guest radio button option not found.");

            // Select "Alias" in "Refer by"
            var referById = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#ReferBy input[type='radio'][value='Alias']", false);
            // A missing Alias radio fails here with its own message.
            FrameworkUnitTestAssertion.AssertNotNull(referById, "Alias radio button option not found.");

            // Select "Direct Url" in "Embed" url
            var embedTypeDirectUrl = wait.GetElementByCssSelector(viewIntegrationWrapper,
                "#EmbedType input[type='radio'][value='Direct url']", false);
            // Direct url is asserted last, before the chained clicks run.
            FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrl, "Direct Url radio button option not found.");

            // Perform option selections
            actions.Click(runAsUI)
                .Click(runAsGuest)
                .Click(referById)
                .Click(embedTypeDirectUrl)
                .Build().Perform();

            // Generate UI/Form url for combination for Guest user mode
            const string testMessage = "On Flow Integration for combination:UI/Form-Guest-Alias-directUrl";
            // The query string matches the Alias Website test; only the second flag differs.
            var integrationUrl =
                "?FlowAlias=Advanced+Masked+Textbox+Alias";
            // Direct url passes false as the second flag for every display size.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Auto, false, false, false);
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Specify, false, false, false);
            // Maximum keeps both of the last two flags false, and only the None call that follows
            // sets the last one to true.
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true", DisplaySize.Maximum, false, false, false);

            // Don't generate extra parameters.    
            AssertUiFormUrlWithDisplayCombinationsForFlow(testMessage, wait, actions, links, baseUrl,
                $"{integrationUrl}&Guest=true",
                DisplaySize.None,
                false,
                false,
                true);
        }, null, true, null, "admin@testhost.example", TEST_PASSWORD);
    }
}
