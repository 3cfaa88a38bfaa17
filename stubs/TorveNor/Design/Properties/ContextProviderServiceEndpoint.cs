// Stand-in for the hosting of the platform's context provider service as "ContextProviderService".
using System;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Properties
{
    /// <summary>The registered context providers (ContextProviderRegistration) over WCF, for the portal's editors.</summary>
    [AutoRegisterService("ContextProviderService", typeof(IContextProviderService))]
    public class ContextProviderServiceEndpoint : IContextProviderService
    {
        public string RegisterEditor(AbstractUserContext userContext, string editorPath)
        {
            Get(editorPath);
            return editorPath;
        }

        public string[] GetPropertyNames(AbstractUserContext userContext, string contextId)
        {
            return Get(contextId).GetPropertyNames();
        }

        public DataPair GetValue(AbstractUserContext userContext, string contextId, string[] path)
        {
            return new DataPair(string.Join(".", path ?? new string[0]), Get(contextId).GetValue(path));
        }

        public void SetValue(AbstractUserContext userContext, string contextId, string[] path, DataPair value)
        {
            Get(contextId).SetValue(path, value == null ? null : value.OutputValue);
        }

        public void EditComplete(AbstractUserContext userContext, string contextId, EditCompleteType result)
        {
            IContextProvider provider = Get(contextId);
            ContextProviderRegistration.UnregisterProvider(contextId, false);
            provider.EditComplete(result);
        }

        private static IContextProvider Get(string contextId)
        {
            IContextProvider provider = ContextProviderRegistration.Get(contextId);
            if (provider == null)
                throw new InvalidOperationException("There is no editor context " + contextId + ".");
            return provider;
        }
    }
}
