/*
 * Builds and saves the flow that the fixture registers as the identity provider's no-user flow,
 * and tests that signing in with an unknown email runs it. The flow goes from a start step to a
 * step that creates a SAML account from the behavior's user and identity provider inputs. It ends
 * in a step that returns the new account's id as Result. Save writes to configuration storage, so
 * it must run after the fixture has set up the database.
 */
extern alias server;
using System.Collections.Generic;
using NUnit.Framework;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;
using ServerHandler = server::Decisions.SAML.Service.SAMLHandlerService;
using UserNotFoundBehavior = server::Decisions.SAML.SAMLUserNotFoundFlowBehavior;

namespace Decisions.SAML.Tests
{
    /// <summary>A "SAML user not found" flow: it makes a SAML account for the user and gives its id.</summary>
    public static class NoUserFlow
    {
        public static string Save()
        {
            Flow flow = new Flow("Create SAML user");
            // Sets the behavior whose input names the account step reads in Run.
            flow.SetFlowBehaviorType(typeof(UserNotFoundBehavior));
            FlowStep start = new FlowStep(new StartStep());
            FlowStep create = new FlowStep(new CreateSAMLAccountStep());
            FlowStep end = new FlowStep(new EndStep { OutcomeName = "Done", InputDataDefinitions = new[] { new EndStepDataDescription { Name = "Result", Type = new DecisionsNativeType(typeof(string)) } } });
            flow.AddStep(start);
            flow.AddStep(create);
            flow.AddStep(end);
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, create, 3);
            // The outcome name "Done" must match the one CreateSAMLAccountStep declares, and its
            // "Result" value must match the end step's input.
            flow.AddStepConnection(create, "Done", 1, end, 3);
            ElementRegistration registration = new ElementRegistration { Name = flow.Name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "SAML TEST FLOWS" };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            // The fixture stores this id as the provider's NoUserFlowId.
            return registration.ComponentRegistrationId;
        }
    }

    [Writable]
    public class CreateSAMLAccountStep : ISyncStep
    {
        public OutcomeScenarioData[] OutcomeScenarios
        {
            // Declares a single "Done" outcome carrying a string named "Result", which Run
            // returns.
            get { return new[] { new OutcomeScenarioData("Done", new DataDescription(typeof(string), "Result")) }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Both inputs are read by the behavior's input names and cast to string. The created
            // account's id becomes the Result value.
            string accountId = ServerHandler.Instance.CreateSAMLAccountForIdP(new SystemUserContext(), (string)data[UserNotFoundBehavior.USERID_INPUT_NAME], (string)data[UserNotFoundBehavior.IDP_ID_INPUT_NAME]);
            return new ResultData("Done", new KeyValuePair<string, object>("Result", accountId));
        }
    }

    [TestFixture]
    public class NoUserFlowTests
    {
        [Test]
        public void A_user_the_platform_lacks_is_made_by_the_providers_no_user_flow_and_signed_in()
        {
            // The fixture creates accounts only for ada and bob, so this email must have no
            // account until the flow makes it.
            Assert.That(AccountService.Instance.GetByEmail(new SystemUserContext(), "new@example.com"), Is.Null);
            using (Browser browser = new Browser())
            {
                // The sign-in completes because the fixture's provider has this flow as
                // NoUserFlowId and ReTryLoginAfterFlow set.
                string session = SAMLLoginTests.SignIn(browser, "new@example.com");

                Account account = AccountService.Instance.GetAccountForContext(new SessionUserContext(session));
                Assert.That(account.EmailAddress, Is.EqualTo("new@example.com"));
                Assert.That(account.AuthenticationType, Is.EqualTo(UserAuthenticationType.SAML));
            }
        }
    }
}
