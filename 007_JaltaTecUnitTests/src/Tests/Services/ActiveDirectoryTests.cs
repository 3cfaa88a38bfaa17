/*
 * Tests login and settings validation for Active Directory servers. The two login tests first
 * check that the integration settings hold a server address. They then overwrite the stored AD
 * settings with one registration that allows login without a prefix and uses the UTAD prefix.
 * Finally they call TestLogin with the configured user name either stripped of UTAD\ or left as it
 * is. The third test builds settings in memory, never stores them, and counts validation issues
 * for two and then one server with no prefix.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using JaltaTec.UnitTests.Tests.Design.Preferences;
using TorveNor.ServiceLayer.Services.Preferences;
using TorveNor.Design.Preferences;
using System.Data.SqlClient;
using TorveNor.ServiceLayer.Actions.Common.Prompts;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.FormData;
using TorveNor.ServiceLayer.Actions.Common.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Validation;
using TorveNor.Utilities.Interfaces;
using TorveNor.ServiceLayer.WebHooks;
using System.Xml.Serialization;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class ActiveDirectoryTests : IUnitTest
    {
        public void TestLoginWithNoPrefix()
        {
            this.CheckADSettingsInIntegrationSettings();
            this.SetupActiveDirectoryServerRegistration();

            // Replace removes every UTAD\ occurrence, so UTAD\svc becomes svc. A name without the
            // prefix is passed unchanged.
            var testLoginResult = ActiveDirectoryServices.Instance.TestLogin(new SystemUserContext(), IntegrationSettings.GetSettings().ADUserName.Replace("UTAD\\", ""), IntegrationSettings.GetSettings().ADUserPassword);
            FrameworkUnitTestAssertion.Assert(testLoginResult.Success, "Login to AD without failed.");

        }

        /// <summary>
        /// Overwrites the globally stored AD settings with this single registration. The login
        /// tests call it after the server-address check and before TestLogin, so the login runs
        /// against these values.
        /// </summary>
        private void SetupActiveDirectoryServerRegistration()
        {
            ActiveDirectorySettings settings = ActiveDirectorySettings.GetSettings();
            var reg = new ActiveDirectoryServerRegistation();
            reg.DomainName = IntegrationSettings.GetSettings().ADServerIP;
            reg.ElevatedUserName = IntegrationSettings.GetSettings().ADUserName;
            reg.ElevatedUserPassword = IntegrationSettings.GetSettings().ADUserPassword;
            // Lets the no-prefix login test succeed. The UTAD prefix below still allows the
            // prefixed form.
            reg.UseNoLoginPrefix = true;
            reg.DomainLoginPrefix = "UTAD";
            reg.DefaultEmailDomain = "unitdomain.example";
            settings.ActiveDirectoryServers = new ActiveDirectoryServerRegistation[] { reg };
            settings.Store();
        }

        private void CheckADSettingsInIntegrationSettings()
        {
            String adServerIp = IntegrationSettings.GetSettings().ADServerIP;
            if (String.IsNullOrEmpty(adServerIp))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("You must specify AD settings in IntegrationSettings.xml for AD tests to run.");
            }
        }

        public void TestLoginWithPrefix()
        {
            this.CheckADSettingsInIntegrationSettings();
            ActiveDirectorySettings settings = ActiveDirectorySettings.GetSettings();

            this.SetupActiveDirectoryServerRegistration();
            var testLoginResult = ActiveDirectoryServices.Instance.TestLogin(new SystemUserContext(), IntegrationSettings.GetSettings().ADUserName, IntegrationSettings.GetSettings().ADUserPassword);
            FrameworkUnitTestAssertion.Assert(testLoginResult.Success, "Login to AD with prefix failed.");

        }

        /// <summary>
        /// Works only on a new in-memory settings object and never calls Store, so the stored
        /// configuration is left untouched.
        /// </summary>
        public void TestOnlyOneCanHaveNoPrefix()
        {
            ActiveDirectorySettings settings = new ActiveDirectorySettings();
            ActiveDirectoryServerRegistation testServer1 = new ActiveDirectoryServerRegistation() { UseNoLoginPrefix = true };
            ActiveDirectoryServerRegistation testServer2 = new ActiveDirectoryServerRegistation() { UseNoLoginPrefix = true };
            settings.ActiveDirectoryServers = new ActiveDirectoryServerRegistation[] { testServer1, testServer2 };

            // Two no-prefix servers must yield exactly one issue, not one per server. Turning one
            // of them off must yield none.
            TorveNor.ValidationIssue[] issues = settings.GetValidationIssues();

            // Should find two servers with no prefix.
            FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Expected a validation issue here.");

            // Try again with only one server having no prefix.
            testServer2.UseNoLoginPrefix = false;
            issues = settings.GetValidationIssues();
       
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Expected no validation issues.");

        }



    }
}
