// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ActiveDirectoryServicesClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>Calls the directory service at ServiceClientFactory.BaseUrl + "ActiveDirectoryServices".</summary>
    public class ActiveDirectoryServicesClient
    {
        public string Url { get; set; }

        public PortableActiveDirectoryServerRegistation[] GetPortableServerRegistrations(AbstractUserContext userContext)
        {
            return Call(s => s.GetPortableServerRegistrations(userContext));
        }

        public string[] SyncFoundUsers(AbstractUserContext userContext, string serverId, ActiveDirectoryMember[] users)
        {
            return Call(s => s.SyncFoundUsers(userContext, serverId, users));
        }

        private T Call<T>(Func<IActiveDirectoryServices, T> call)
        {
            ChannelFactory<IActiveDirectoryServices> factory = new ChannelFactory<IActiveDirectoryServices>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ActiveDirectoryServices"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
