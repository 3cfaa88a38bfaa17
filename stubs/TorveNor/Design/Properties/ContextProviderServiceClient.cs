// Stand-in for the platform's type TorveNor.Design.Properties.ContextProviderServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Properties
{
    /// <summary>Calls the context provider service at ServiceClientFactory.BaseUrl + "ContextProviderService".</summary>
    public class ContextProviderServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IContextProviderService, T> call)
        {
            ChannelFactory<IContextProviderService> factory = new ChannelFactory<IContextProviderService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ContextProviderService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public string RegisterEditor(AbstractUserContext userContext, string editorPath)
        {
            return Call(s => s.RegisterEditor(userContext, editorPath));
        }

        public string[] GetPropertyNames(AbstractUserContext userContext, string contextId)
        {
            return Call(s => s.GetPropertyNames(userContext, contextId));
        }

        public DataPair GetValue(AbstractUserContext userContext, string contextId, string[] path)
        {
            return Call(s => s.GetValue(userContext, contextId, path));
        }

        public void SetValue(AbstractUserContext userContext, string contextId, string[] path, DataPair value)
        {
            Call(s => { s.SetValue(userContext, contextId, path, value); return 0; });
        }

        public void EditComplete(AbstractUserContext userContext, string contextId, EditCompleteType result)
        {
            Call(s => { s.EditComplete(userContext, contextId, result); return 0; });
        }
    }
}
