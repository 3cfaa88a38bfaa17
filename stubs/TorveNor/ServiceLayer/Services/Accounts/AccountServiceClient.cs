// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AccountServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>Calls the account service at ServiceClientFactory.BaseUrl + "AccountService".</summary>
    public class AccountServiceClient
    {
        public string Url { get; set; }

        public Account GetByUserIdentifier(AbstractUserContext userContext, string userIdentifier, bool throwIfMissing)
        {
            ChannelFactory<IAccountService> factory = new ChannelFactory<IAccountService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "AccountService"));
            try
            {
                return factory.CreateChannel().GetByUserIdentifier(userContext, userIdentifier, throwIfMissing);
            }
            finally
            {
                factory.Abort();
            }
        }

        private T Call<T>(Func<IAccountService, T> call)
        {
            ChannelFactory<IAccountService> factory = new ChannelFactory<IAccountService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "AccountService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public Account GetByID(AbstractUserContext userContext, string accountId)
        {
            return Call(service => service.GetByID(userContext, accountId));
        }

        public void CheckUserContext(AbstractUserContext userContext)
        {
            Call(service => { service.CheckUserContext(userContext); return true; });
        }

        public void Logout(AbstractUserContext userContext)
        {
            Call(service => { service.Logout(userContext); return true; });
        }
    }
}
