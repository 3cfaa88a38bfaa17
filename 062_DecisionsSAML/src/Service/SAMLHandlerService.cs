/*
 * Server-side SAML handler service. It resolves identity providers from the module settings, maps
 * a NameID value to an account, runs a provider's no-user flow and creates SAML site accounts.
 * Most public methods carry SAMLApiCallRestriction, so they run only for local callers and only
 * while SAML is enabled; the account-creation methods use RegisterUser instead. GetIdPInternal is
 * the shared provider lookup, and the login and logout services use it too. Initialize registers
 * the default SSO handler and checks old accounts when SAML is on, and it always registers the
 * user-not-found behavior filter.
 */
using System;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Accounts;
using static TorveNor.ServiceLayer.Settings;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.Groups;

namespace Decisions.SAML.Service
{
    [AutoRegisterService("SAMLHandlerService", typeof(ISAMLHandlerService))]
    public class SAMLHandlerService : ISAMLHandlerService,
                                      IInitializableService
    {
        private static Log log = new Log("SAML");


        /// <summary>
        /// If no implementation is registered yet, this registers a new SAMLHandlerService. It then
        /// returns whatever ServicesHolder holds, so an implementation registered earlier takes
        /// precedence.
        /// </summary>
        public static ISAMLHandlerService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ISAMLHandlerService)))
                {
                    //Register auto implementation, if no implementation is provided
                    ServicesHolder.RegisterService(typeof(ISAMLHandlerService), new SAMLHandlerService());
                }

                return ServicesHolder.GetService<ISAMLHandlerService>();
            }
        }

        [SAMLApiCallRestriction]
        public SAMLIdentityProvider GetPrimaryIdentityProvider()
        {
            return GetIdPInternal();
        }

        [SAMLApiCallRestriction]
        public SAMLIdentityProvider GetIdentityProvider(string providerId)
        {
            return GetIdPInternal(providerId);
        }

        /// <summary>
        /// A null or empty Id selects the primary provider; any other Id is looked up by Id in the
        /// current SAMLSettings. Either lookup can yield null, and every caller checks for that.
        /// </summary>
        internal static SAMLIdentityProvider GetIdPInternal(string providerId = null)
        {
            if (string.IsNullOrEmpty(providerId))
                return ModuleSettingsAccessor<SAMLSettings>.GetSettings().GetPrimaryIdentityProvider();

            return ModuleSettingsAccessor<SAMLSettings>.GetSettings().GetIdentityProviderById(providerId);
        }

        /// <summary>
        /// Builds the portal URL of the AssertionConsumer.ashx handler, which receives SAML
        /// responses; SAMLLoginService has an identical helper.
        /// </summary>
        public static string GetAssertionConsumerServiceUrl()
        {
            return PortalHelper.MakePortalUrl("/SAML/AssertionConsumer.ashx", false);
        }

        [SAMLApiCallRestriction]
        public bool IsSAMLEnabled()
        {
            return ModuleSettingsAccessor<SAMLSettings>.GetSettings().Enabled;
        }

        [SAMLApiCallRestriction]
        public Account GetAccountByUserIdAndFormat(string userId, SAMLNameIDFormat nameIDFormat)
        {
            if (string.IsNullOrEmpty(userId))
                throw new ArgumentNullException("userId");

            Account account = null;
            // Both lookups run under a fresh SystemUserContext, so the result does not depend on
            // the caller's context. Any enum value outside the three known formats throws.
            switch (nameIDFormat)
            {
                case SAMLNameIDFormat.Email:
                    account = AccountService.Instance.GetByEmail(new SystemUserContext(), userId);
                    break;
                case SAMLNameIDFormat.TransientID:
                case SAMLNameIDFormat.PersistentID:
                    account = AccountService.Instance.GetByUserIdentifier(new SystemUserContext(), userId, false);
                    break;
                default:
                    throw new Exception("Unknown SAML NameIDFormat encountered");
            }
            return account;
        }

        [SAMLApiCallRestriction]
        public string RunIdentityProviderNoUserFlow(string providerId, string userId, string authResponseXml)
        {
            // The system context is registered before the flow runs and unregistered in finally.
            // This also happens when the provider lookup or the flow throws.
            SystemUserContext userContext = new SystemUserContext();
            try
            {
                SAMLIdentityProvider provider = GetIdPInternal(providerId);

                if (provider == null)
                    throw new Exception("Identity provider is not found with Id: " + providerId);

                UserContextHolder.Register(userContext);

                // The flow receives three named inputs: userId, authResponse (the raw response
                // XML) and identityProviderId.
                DataPair[] inputData = new DataPair[]
                {
                    new DataPair("userId", userId),
                    new DataPair("authResponse", authResponseXml),
                    new DataPair("identityProviderId", providerId)
                };

                // When ReTryLoginAfterFlow is set, the flow runs synchronously and must yield an
                // account Id for the caller to log in with. Otherwise the flow only starts in the
                // background and the method returns null.
                if (provider.ReTryLoginAfterFlow)
                {
                    string accountId = TryToGetAccountIdFromFlow(provider.NoUserFlowId, inputData);
                    if (string.IsNullOrEmpty(accountId))
                        throw new Exception("Account Id is not received after processing the flow");

                    return accountId;
                }
                RunFlowInBackground(provider.NoUserFlowId, inputData);
                return null;
            }
            catch (Exception ex)
            {
                // Failures are logged together with the instance's app domain name and then
                // rethrown unchanged.
                log.Error(ex, "Error running IdP No User flow on the instance " + InstanceSettings.AppDomainName);
                throw;
            }
            finally
            {
                UserContextHolder.UnRegister(userContext, true);
            }
        }

        //required attribute as we are inside a web service API call, where site user does not log in via authentication
        [RegisterUser]
        public string CreateSAMLAccountForPrimaryIdP(AbstractUserContext userContext, string email)
        {
            // Resolves the primary provider and delegates to CreateSAMLAccountForIdP with that
            // provider's Id.
            SAMLIdentityProvider provider = GetIdPInternal();
            if (provider == null)
                throw new Exception("Cannot create account: no primary identity provider set.");
            return CreateSAMLAccountForIdP(userContext, email, provider.Id);
        }

        //required attribute as we are inside a web service API call, where site user does not log in via authentication
        [RegisterUser]
        public string CreateSAMLAccountForIdP(AbstractUserContext userContext, string email, string providerId)
        {
            SAMLIdentityProvider provider = GetIdPInternal(providerId);
            if (provider == null)
                throw new Exception($"Cannot create account: identity provider with ID {providerId} not found.");

            // create the account
            var newAccount = new Account()
            {
                AuthenticationType = UserAuthenticationType.SAML,
                EmailAddress = email,
                UserIdentifier = email,
                IdentityProviderID = provider.Id,
                UserType = AccountType.Site
            };

            // The new account is a SAML site account. Its email is both its address and its user
            // identifier, and it is bound to this provider's Id, which CreateDecisionsSession
            // compares at login. AddNewAccount returns the new account Id.
            var accountId = AccountService.AddNewAccount(userContext, newAccount);

            //"All Users" group
            Group allUserGroup = GroupService.Instance.GetByGroupName(userContext, "All Users");
            List<Group> groups = new List<Group>();
            if (allUserGroup != null)
                groups.Add(allUserGroup);

            // add groups
            AccountService.Instance.SetAccountGroups(userContext, accountId, new string[] { allUserGroup.GroupId });

            // The account is read back by Id through the base entity service, and a null result is
            // reported as a creation failure.
            Account getAccount = ((IBaseEntityService<Account>)AccountService.Instance).GetByID(userContext, accountId);

            if (getAccount == null)
                throw new Exception("Could not create SAML account");

            return accountId;
        }

        /// <summary>
        /// Starts the flow under the currently registered context, which is the system context from
        /// RunIdentityProviderNoUserFlow, and does not wait for it to finish.
        /// </summary>
        private void RunFlowInBackground(string flowId, DataPair[] inputData)
        {
            log.Debug("Running flow with Id '{0}' in background", flowId);

            FlowExecutionService.Instance.StartFlowWithData(UserContextHolder.GetCurrent(), flowId, inputData);
        }

        private string TryToGetAccountIdFromFlow(string flowId, DataPair[] inputData)
        {
            log.Debug("Running flow with Id '{0}' to get an account Id to log in", flowId);

            // Runs the flow synchronously and takes the first output value as a string. A null
            // result or an empty output list throws. A non-string first output becomes null, and
            // the caller then rejects it.
            FlowCompletedInstruction result = FlowExecutionService.Instance.RunSyncFlowWithData(UserContextHolder.GetCurrent(), flowId, inputData.ToArray());
            if (result != null)
            {
                if (result.ResultData != null && result.ResultData.Count() > 0)
                {
                    return (result.ResultData[0].OutputValue as string);
                }
            }
            throw new Exception($"Flow '{flowId}' did not return the account Id after execution");
        }

        /// <summary>
        /// The default handler registration and the old-account check happen only when SAML is
        /// enabled at start-up.
        /// </summary>
        public void Initialize()
        {
            if (IsSAMLEnabled())
            {
                RegisterDefaultSAMLHandler();
                SAMLSettings.GetSettings().CheckForOldAccounts(true);
            }

            // Register SAML Filters
            TorveNor.ServiceLayer.Services.SearchFilters.EntitySearchFiltersRegistry.RegisterBehaviorFilter(typeof(SAMLUserNotFoundFlowBehavior).FullName, typeof(SAMLUserNotFoundFlowBehaviorFilter).FullName);
        }

        /// <summary>
        /// The SSO handler registry receives the default SAML handler by its type name, not as a
        /// type reference.
        /// </summary>
        internal static void RegisterDefaultSAMLHandler()
        {
            TorveNor.ServiceLayer.Services.SSO.SSOHandlerRegistry.RegisterHandler("Decisions.SAML.Web.DefaultSAMLHandler");
        }

        internal static void UnRegisterDefaultSAMLHandler()
        {
            // The registration is cleared only while the default SAML handler is still the one
            // registered, so any other handler is left in place.
            if (TorveNor.ServiceLayer.Services.SSO.SSOHandlerRegistry.HandlerTypeName == "Decisions.SAML.Web.DefaultSAMLHandler")
                TorveNor.ServiceLayer.Services.SSO.SSOHandlerRegistry.RegisterHandler(string.Empty);
        }
    }
}
