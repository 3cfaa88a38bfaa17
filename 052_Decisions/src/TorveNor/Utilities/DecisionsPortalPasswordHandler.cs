using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using Decisions.PortalAuthenticator;

namespace TorveNor.Utilities
{
    /// <summary>
    /// Checks credentials against a remote portal's account service over WCF; one proxy and one
    /// channel factory are shared by every instance.
    /// </summary>
    public class DecisionsPortalPasswordHandler : IPasswordHandler
    {
        //setup binding ands endpoint address here or in your child class
        static IAccountService _proxy;
        //if the password handler requires server address(s), you'll likely also want to add a ServerAddressesForModule property here
        public bool IsPasswordValid(Account account, string password)
        {            
            var settings = ModuleSettingsAccessor<PortalAuthModuleSettings>.Instance;
            var context = new PasswordCredentialsUserContext();
            context.UserID = account.UserIdentifier;
            context.Password = password;

            // The proxy is created once, using the URL that is set at that time, so a later change
            // to the settings is not picked up by this cached proxy.
            if (_proxy == null) _proxy = Proxy;
            // Always returns false, whatever the portal would say; the context built above is
            // never sent.
            return false; // Authentication = Authorization | PortalAuth module no longer can authenticate
        }
        public bool PasswordsMaintainedInSystem => false;

        /// <summary>
        /// Runs as system!!
        /// </summary>        
        /// <returns>User Account</returns>
        public Account GetAccount(string userId, string password)
        {
            if (_proxy == null || (_proxy as ICommunicationObject)?.State == CommunicationState.Faulted) _proxy = Proxy;
            PasswordCredentialsUserContext context = new PasswordCredentialsUserContext();
            context.UserID = userId;
            context.Password = password;
            //Now that GetAccount no longer throws an exception when un-authenticated, we need to attempt to login, and get back
            //user private identifier to query the account with the service "system" account to make sure that we're always getting
            //back the real account info, without having to possibly impersonating the user (or getting access denied for users
            //without permission)
            var loginAttempt = _proxy.LoginUser(context);
            // Only a non-null login result matters here; the account itself is then read locally
            // as system, by the same userId, not taken from the portal's reply.
            if (loginAttempt != null)
            {
                SystemUserContext systemContext = new SystemUserContext();
                return AccountService.Instance.GetByID(systemContext, userId);
            }
            //we failed to login, return null
            return null;
            
            
        }
        public void CheckUserContext(AbstractUserContext context)
        {
            if (_proxy == null || (_proxy as ICommunicationObject)?.State == CommunicationState.Faulted) _proxy = Proxy;

            // Hands session validation to the portal; any exception from the remote call reaches
            // the caller unchanged.
            _proxy.CheckUserContext(context);
        }

        protected static IAccountService Proxy
        {
            get
            {
                return GetProxy();
            }
        }

        private static string GetRemoteServerUrl(string serverAddress)
        {
            // With no format arguments this returns the text as given, so braces in the URL would
            // make it throw a FormatException.
            return string.Format(serverAddress);
        }
        private static IChannelFactory<IAccountService> factory = null;

        private static IAccountService GetProxy()
        {

            var settings = ModuleSettingsAccessor<PortalAuthModuleSettings>.GetSettings();
            string url = settings.UrlForAlternatePortal;
            // Fails fast with a clear message, rather than letting EndpointAddress reject a null
            // or empty URL.
            if (String.IsNullOrEmpty(url))
            {
                string error = "AccountService URL missing on Portal Authenticator Settings";
                throw new Exception(error);
            }

            var remoteAddress = GetRemoteServerUrl(url);

            return GetCommunicationFactory().CreateChannel(
                new EndpointAddress(remoteAddress));
        }
        private static IChannelFactory<IAccountService> GetCommunicationFactory()
        {
            // Built on first use and reused for every channel; the endpoint address is given per
            // channel, so one factory serves any URL.
            if (factory == null)
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                // Lifts the default size limits so large account replies are not rejected.
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                factory = new ChannelFactory<IAccountService>(binding);
            }
            return factory;
        }
    }
}
