// Stand-in for the platform's type TorveNor.Design.Properties.ContextProviderRegistration.
using System;
using System.Collections.Generic;

namespace TorveNor.Design.Properties
{
    /// <summary>The context providers a client edits, by the id they are registered under.</summary>
    public static class ContextProviderRegistration
    {
        private static readonly Dictionary<string, IContextProvider> providers = new Dictionary<string, IContextProvider>();

        /// <summary>Registers the provider under the id (a new one when none is given); gives the id.</summary>
        public static string RegisterContext(string contextId, IContextProvider provider)
        {
            string id = string.IsNullOrEmpty(contextId) ? Guid.NewGuid().ToString() : contextId;
            provider.ContextID = id;
            lock (providers)
            {
                providers[id] = provider;
            }
            return id;
        }

        /// <summary>Registers the provider under its own ContextID (a new one when it has none); gives the id (068).</summary>
        public static string RegisterContext(IContextProvider provider)
        {
            return RegisterContext(provider.ContextID, provider);
        }

        public static bool IsRegistered(string contextId)
        {
            lock (providers)
            {
                return contextId != null && providers.ContainsKey(contextId);
            }
        }

        public static IContextProvider Get(string contextId)
        {
            lock (providers)
            {
                IContextProvider provider;
                return contextId != null && providers.TryGetValue(contextId, out provider) ? provider : null;
            }
        }

        /// <summary>Unregisters the provider (ending its edit first as cancelled when asked).</summary>
        public static void UnregisterProvider(string contextId, bool cancelEdit)
        {
            IContextProvider provider = Get(contextId);
            lock (providers)
            {
                providers.Remove(contextId);
            }
            if (provider != null && cancelEdit)
                provider.EditComplete(EditCompleteType.Cancel);
        }
    }
}
