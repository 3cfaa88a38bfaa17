// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.CommonActionServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Calls the common action service at ServiceClientFactory.BaseUrl + "CommonActionService".</summary>
    public class CommonActionServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<ICommonActionService, T> call)
        {
            ChannelFactory<ICommonActionService> factory = new ChannelFactory<ICommonActionService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "CommonActionService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public ActionHeader[] GetActionHeadersForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId)
        {
            return Call(s => s.GetActionHeadersForAnyEntity(userContext, actionTypes, entityTypeName, entityId));
        }

        public BaseActionType GetActionForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId, string actionName)
        {
            return Call(s => s.GetActionForAnyEntity(userContext, actionTypes, entityTypeName, entityId, actionName));
        }
    }
}
