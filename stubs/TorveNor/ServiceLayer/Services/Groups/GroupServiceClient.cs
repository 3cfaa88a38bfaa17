// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Groups.GroupServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Groups
{
    /// <summary>Calls the group service at ServiceClientFactory.BaseUrl + "GroupService".</summary>
    public class GroupServiceClient
    {
        public string Url { get; set; }

        public Group GetByGroupName(AbstractUserContext userContext, string groupName)
        {
            return Call(s => s.GetByGroupName(userContext, groupName));
        }

        public void Save(AbstractUserContext userContext, Group group)
        {
            Call(s => { s.Save(userContext, group); return 0; });
        }

        public void SetGroupAccounts(AbstractUserContext userContext, string groupId, string[] accountIds)
        {
            Call(s => { s.SetGroupAccounts(userContext, groupId, accountIds); return 0; });
        }

        private T Call<T>(Func<IGroupService, T> call)
        {
            ChannelFactory<IGroupService> factory = new ChannelFactory<IGroupService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "GroupService"));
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
