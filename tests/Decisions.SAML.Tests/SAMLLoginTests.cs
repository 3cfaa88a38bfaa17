/*
 * Runs the browser-side sign-on and sign-out against the web application, the identity provider
 * and the SAML services. StartLogin, SignInAtProvider and SignIn chain the steps of a login, each
 * handing its page or posted values to the next. NoUserFlowTests reuses SignIn. After each
 * exchange the tests check state on all three sides: the platform account and session, the SAML
 * session registry, the provider's sessions and the browser's cookies.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using SessionRegistry = server::Decisions.SAML.Service.SAMLSessionRegistry;
using SessionData = server::Decisions.SAML.Service.SAMLSessionData;

namespace Decisions.SAML.Tests
{
    /// <summary>Sign-on through the web application's endpoints, the identity provider stand-in and the SAML services.</summary>
    [TestFixture]
    public class SAMLLoginTests
    {
        /// <summary>Login.aspx sends the browser to the identity provider; gives the provider's sign-in page.</summary>
        private static string StartLogin(Browser browser)
        {
            // Login.aspx must answer with a redirect that carries the SAMLRequest in the query
            // string to the provider's sso address, or Location throws.
            HttpResponseMessage login = browser.Get(SAMLFixture.WebUrl + "Login.aspx");
            string idpUrl = Browser.Location(login);
            StringAssert.StartsWith(SAMLFixture.IdP.Address + "sso?SAMLRequest=", idpUrl);
            return Browser.Text(browser.Get(idpUrl));
        }

        /// <summary>Signs in at the provider; gives the SAMLResponse the provider posts back and where to.</summary>
        private static KeyValuePair<string, string> SignInAtProvider(Browser browser, string page, string email)
        {
            // The SAMLRequest is taken from the provider's sign-in page and posted back with the
            // user's credentials and an empty RelayState.
            string answer = Browser.Text(browser.Post(SAMLFixture.IdP.Address + "sso", new Dictionary<string, string>
            {
                { "SAMLRequest", Browser.Field(page, "SAMLRequest") }, { "RelayState", "" },
                { "username", email }, { "password", SAMLFixture.Users[email] }
            }));
            // The provider's answer is a form aimed at the web application. The pair holds that
            // form's action as Key and its SAMLResponse field as Value.
            return new KeyValuePair<string, string>(Browser.FormAction(answer), Browser.Field(answer, "SAMLResponse"));
        }

        /// <summary>Signs the user in through the web application; gives the platform session.</summary>
        public static string SignIn(Browser browser, string email)
        {
            KeyValuePair<string, string> posted = SignInAtProvider(browser, StartLogin(browser), email);
            // The response must be addressed to the web application's assertion consumer before it
            // is posted there.
            Assert.That(posted.Key, Is.EqualTo(SAMLFixture.WebUrl + "SAML/AssertionConsumer.ashx"));
            HttpResponseMessage consumed = browser.Post(posted.Key, new Dictionary<string, string> { { "SAMLResponse", posted.Value } });
            // The consumer answers with a redirect, and the page it leads to must load with 200.
            HttpResponseMessage home = browser.Get(Browser.Location(consumed));
            Assert.That(home.StatusCode, Is.EqualTo(HttpStatusCode.OK), Browser.Text(home));
            // The session id is read from the home page's paragraph with id "session". Without
            // that paragraph, the result is an empty string.
            return Regex.Match(Browser.Text(home), "<p id=\"session\">([^<]*)</p>").Groups[1].Value;
        }

        [Test]
        public void A_login_goes_by_the_identity_provider_and_signs_the_user_in()
        {
            using (Browser browser = new Browser())
            {
                string session = SignIn(browser, "ada@example.com");

                // The returned session must resolve to ada's platform account.
                Assert.That(AccountService.Instance.GetAccountForContext(new SessionUserContext(session)).EmailAddress, Is.EqualTo("ada@example.com"));
                SessionData saml = SessionRegistry.GetBySessionId(session);
                Assert.That(saml.IsActive, Is.True);
                Assert.That(saml.UserId, Is.EqualTo("ada@example.com"));
                // The provider must still hold the SAML session index recorded for this platform
                // session.
                Assert.That(SAMLFixture.IdP.Sessions.ContainsKey(saml.SAMLSessionId), Is.True);
                // The browser's DecisionsSessionID cookie must carry the same session the page
                // showed.
                Assert.That(browser.Cookies.GetCookies(new Uri(SAMLFixture.WebUrl))["DecisionsSessionID"].Value, Is.EqualTo(session));
            }
        }

        [Test]
        public void A_response_whose_signed_content_was_changed_is_refused()
        {
            using (Browser browser = new Browser())
            {
                KeyValuePair<string, string> posted = SignInAtProvider(browser, StartLogin(browser), "ada@example.com");
                string xml = Encoding.UTF8.GetString(Convert.FromBase64String(posted.Value));
                // Replaces every occurrence of ada's email in the decoded XML and re-encodes it.
                // The content no longer matches the provider's signature.
                string forged = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml.Replace("ada@example.com", "bob@example.com")));

                HttpResponseMessage consumed = browser.Post(posted.Key, new Dictionary<string, string> { { "SAMLResponse", forged } });

                // The consumer must fail with status 500 and a "not valid" message, and must set
                // no .ASPXAUTH cookie.
                Assert.That((int)consumed.StatusCode, Is.EqualTo(500));
                StringAssert.Contains("not valid", Browser.Text(consumed));
                Assert.That(browser.Cookies.GetCookies(new Uri(SAMLFixture.WebUrl)).Cast<Cookie>().Any(c => c.Name == ".ASPXAUTH"), Is.False);
            }
        }

        [Test]
        public void Logout_goes_by_the_identity_provider_and_ends_both_sessions()
        {
            using (Browser browser = new Browser())
            {
                string session = SignIn(browser, "ada@example.com");
                string samlSession = SessionRegistry.GetBySessionId(session).SAMLSessionId;

                // Logout.aspx sends a logout request to the provider's slo address.
                string idpLogout = Browser.Location(browser.Get(SAMLFixture.WebUrl + "Logout.aspx"));
                StringAssert.StartsWith(SAMLFixture.IdP.Address + "slo?SAMLRequest=", idpLogout);
                // The provider ends its session and redirects back with a SAMLResponse in the
                // query string.
                string back = Browser.Location(browser.Get(idpLogout));
                StringAssert.Contains("SAMLResponse=", back);
                // The web application handles the response and sends the browser to Login.aspx
                // with AutoSignIn=false.
                string done = Browser.Location(browser.Get(back));

                StringAssert.Contains("Login.aspx?AutoSignIn=false", done);
                // After logout, the SAML registry entry is inactive, the provider has dropped its
                // session, and the platform session resolves to no account.
                Assert.That(SessionRegistry.GetBySessionId(session).IsActive, Is.False);
                Assert.That(SAMLFixture.IdP.Sessions.ContainsKey(samlSession), Is.False);
                Assert.That(AccountService.Instance.GetAccountForContext(new SessionUserContext(session)), Is.Null);
            }
        }
    }
}
