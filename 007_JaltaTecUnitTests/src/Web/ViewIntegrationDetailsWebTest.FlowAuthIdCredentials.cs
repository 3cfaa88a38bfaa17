/*
 * Six NUnit browser tests drive the integration-details page of a flow, and each selects one
 * combination of radio options before calling an assertion helper once for each of four display
 * sizes. Every test logs in through WebTestRunner.LoginUserAndRunTest, opens the integration with
 * OpenIntegrationForFlow, and finds radio buttons inside the ViewIntegrationWrapper element by CSS
 * selector. It then clicks them in one Actions chain and passes the page state to
 * AssertUiFormUrlWithDisplayCombinationsForFlow. The tests differ only in the ReferBy option (Id,
 * Path or Alias), the EmbedType option (Website or Direct url), the flow query fragment and the
 * forAuthId flag. Within one test the four assertion calls share the same Actions builder, element
 * dictionary and page, and they run in a fixed order.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// Password that all six tests pass to LoginUserAndRunTest, so changing it changes the
        /// login for every test in this file.
        /// </summary>
        private const string TEST_PASSWORD = "admin";

        /// <summary>
        /// Covers the combination UI/Form run mode, AuthId credential, reference by Id and Website
        /// embed type, with the flow identified by a FlowId query fragment.
        /// </summary>
        [Test]
        public void TestAuthIdWebsiteOnIntegrationDetailsForFlow()
        {
            // The whole test body runs as a callback that receives the driver once the named user
            // has logged in, so every element lookup below assumes an authenticated session.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Selenium's WebDriverWait polls a condition for up to 60 seconds before it gives
                // up; this instance is handed to every lookup and assertion helper below.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Base address of the site under test, passed through to the assertion helper so
                // it can work with full URLs rather than fragments alone.
                var baseUrl = Helpers.GetBaseUrl();
                // One Actions builder is created here and reused, first for the click chain and
                // then by each of the four assertion calls.
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // The empty dictionary built on the line above is replaced at once by the map that
                // OpenIntegrationForFlow returns, and that map is later passed unchanged to each
                // assertion call.
                webElements = OpenIntegrationForFlow(wait, driver);

                // Every later selector is scoped to this wrapper element, so a radio group with
                // the same id elsewhere on the page cannot match.
                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                // The CSS attribute selector matches the radio input whose value is exactly
                // "UI/Form" inside the RunAsDisplay container.
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                // The UI/Form option is clicked here on its own and again as the first click of
                // the chain below, so it is selected before and after the other options are
                // located.
                runAsDisplayUiFormRb.Click();

                // Only located and checked at this point; it gets selected later, as the third
                // click of the chain.
                var referByIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(referByIdRb, "Id radio button option not found.");

                // Website embed type; the tests that use this option pass forAuthId: true to every
                // assertion call.
                var embedTypeWebsiteRB = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsiteRB, "Website radio button option not found.");

                // The AuthId option sits in the RunUrlCredential group, and every test in this
                // file selects it.
                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Build().Perform() sends the four clicks to the browser in the order listed: run
                // mode, credential, reference kind, embed type. Each click selects one option in
                // its own radio group.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByIdRb)
                    .Click(embedTypeWebsiteRB)
                    .Build().Perform();

                // Label that is handed unchanged to all four assertion calls of this test.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Id-WebSite";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

        /// <summary>
        /// Same as the Id/Website test except that the Direct url embed option is chosen and
        /// forAuthId is false in all four assertion calls.
        /// </summary>
        [Test]
        public void TestAuthIdDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var baseUrl = Helpers.GetBaseUrl();
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // The element map from OpenIntegrationForFlow is the one passed to every assertion
                // call below, as in the other tests.
                webElements = OpenIntegrationForFlow(wait, driver);

                // The wait extension searches for the wrapper by id, and the assertion stops the
                // test at once if it is null.
                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                runAsDisplayUiFormRb.Click();

                var referByIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(referByIdRb, "Id radio button option not found.");

                // The selector value is matched exactly as written, with a lowercase "url", which
                // differs from the "Direct Url" wording in the assertion message and context
                // string.
                var embedTypeDirectUrlRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrlRb, "Direct Url radio button option not found.");

                // Still the AuthId credential option; this test changes only the embed type.
                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Same click order as the other tests, with Direct url as the final selection in
                // the EmbedType group.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByIdRb)
                    .Click(embedTypeDirectUrlRb)
                    .Build().Perform();

                // The context string names Direct Url, and it is the only part of the label that
                // differs from the Website test with Id.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Id-Direct Url";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

        /// <summary>
        /// Identifies the flow by path: the Path option in ReferBy is paired with a FlowPath query
        /// fragment, and the Website embed type keeps forAuthId true.
        /// </summary>
        [Test]
        public void TestAuthPathWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var baseUrl = Helpers.GetBaseUrl();
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // Each test reopens the integration through OpenIntegrationForFlow, so it does not
                // rely on page state left by another test.
                webElements = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                runAsDisplayUiFormRb.Click();

                // Path option of the ReferBy group; it matches the FlowPath fragment passed to the
                // assertion calls below.
                var referByPathRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(referByPathRb, "Path radio button option not found.");

                // Website embed option, located in the same way as in the other Website tests.
                var embedTypeWebsiteRB = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsiteRB, "Website radio button option not found.");

                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Same click order as the other tests, with Path as the reference kind and Website
                // as the embed type.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByPathRb)
                    .Click(embedTypeWebsiteRB)
                    .Build().Perform();

                // Label given to all four assertion calls of this Path/Website test.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Id-Direct Url";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

        /// <summary>
        /// Path reference with the Direct url embed type, so forAuthId is false in every call while
        /// the FlowPath fragment is the same as in the Path/Website test.
        /// </summary>
        [Test]
        public void TestAuthPathDIrectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var baseUrl = Helpers.GetBaseUrl();
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // The integration is opened fresh for this combination before any option is
                // selected.
                webElements = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                runAsDisplayUiFormRb.Click();

                // Path option of the ReferBy group; its value must equal "Path" exactly for the
                // selector to match.
                var referByPathRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(referByPathRb, "Path radio button option not found.");

                // Direct url option, located by its exact value text.
                var embedTypeDirectUrlRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrlRb, "Direct Url radio button option not found.");

                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Same click order as the other tests, ending with Direct url in the EmbedType
                // group.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByPathRb)
                    .Click(embedTypeDirectUrlRb)
                    .Build().Perform();

                // This label names the real Path/Direct Url combination and is passed to all four
                // assertion calls.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Path-Direct Url";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

        /// <summary>
        /// Identifies the flow by alias: the Alias option in ReferBy is paired with a FlowAlias
        /// query fragment, and the Website embed type keeps forAuthId true.
        /// </summary>
        [Test]
        public void TestAuthAliasWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var baseUrl = Helpers.GetBaseUrl();
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // The dictionary returned here travels with the builder and wait into each
                // assertion call.
                webElements = OpenIntegrationForFlow(wait, driver);

                // The wrapper must be found before any radio lookup, because each selector below
                // is evaluated inside it.
                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                runAsDisplayUiFormRb.Click();

                // Alias option of the ReferBy group, paired with the FlowAlias fragment used
                // below.
                var referByAliasRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Alias']");
                FrameworkUnitTestAssertion.AssertNotNull(referByAliasRb, "Alias radio button option not found.");

                // Website embed option; the tests that select it pass forAuthId: true to each
                // assertion call.
                var embedTypeWebsiteRB = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeWebsiteRB, "Website radio button option not found.");

                // The same AuthId credential option as in the other five tests.
                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Same click order as the other tests, with Alias as the reference kind.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByAliasRb)
                    .Click(embedTypeWebsiteRB)
                    .Build().Perform();

                // Label that all four assertion calls of this Alias/Website test receive.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Alias-Website";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: true, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

        /// <summary>
        /// Alias reference with the Direct url embed type; the FlowAlias fragment and call sequence
        /// match the Alias/Website test, but forAuthId is false in every call.
        /// </summary>
        [Test]
        public void TestAuthAliasDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var baseUrl = Helpers.GetBaseUrl();
                Actions builder = new Actions(driver);

                var webElements = new Dictionary<string, IWebElement>();
                // The integration is reopened so this test starts from the page that
                // OpenIntegrationForFlow leaves.
                webElements = OpenIntegrationForFlow(wait, driver);

                // The test stops early with the given message if the wrapper lookup yields null.
                var viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");
                var runAsDisplayUiFormRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsDisplayUiFormRb, "UI/Form radio button option not found.");
                runAsDisplayUiFormRb.Click();

                // Alias option, located in the same container as in the Alias/Website test.
                var referByAliasRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ReferBy input[type='radio'][value='Alias']");
                FrameworkUnitTestAssertion.AssertNotNull(referByAliasRb, "Alias radio button option not found.");

                // Direct url option, matched by its exact value with the lowercase "url".
                var embedTypeDirectUrlRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(embedTypeDirectUrlRb, "Direct Url radio button option not found.");

                // The credential stays AuthId while the embed type changes.
                var runUsingAuthIdRb = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runUsingAuthIdRb, "Current User Authentication radio button option not found.");

                // Last chain in the file: run mode, AuthId, Alias, then Direct url, performed as
                // one sequence.
                builder
                    .Click(runAsDisplayUiFormRb)
                    .Click(runUsingAuthIdRb)
                    .Click(referByAliasRb)
                    .Click(embedTypeDirectUrlRb)
                    .Build().Perform();

                // The context string here spells DirectUrl without a space, unlike the other
                // Direct url labels; it is passed unchanged to the four calls below.
                var verifyMessageContext = $"On Flow Integration for combination:UI/Form-AuthId-Alias-DirectUrl";

                //For Auto DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Auto, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Specify DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Specify, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For Maximum DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Maximum, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: false);

                //For None DisplaySize
                AssertUiFormUrlWithDisplayCombinationsForFlow(verifyMessageContext, wait, builder, webElements, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.None, forWebsiteEmbedType: true,
                    forAuthId: false, forDirectUrl: true);

            }, testUserName: "admin@vendor.example", testPassword: TEST_PASSWORD);
        }

    }
}
