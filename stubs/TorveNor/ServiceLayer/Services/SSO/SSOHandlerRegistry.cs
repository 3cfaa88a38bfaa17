// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SSO.SSOHandlerRegistry.
using System;
using System.Linq;

namespace TorveNor.ServiceLayer.Services.SSO
{
    /// <summary>The single sign-on handler (an ISSOHandler, by its type's full name) the portal uses; empty: none.</summary>
    public static class SSOHandlerRegistry
    {
        public static string HandlerTypeName { get; private set; }

        public static void RegisterHandler(string handlerTypeName)
        {
            HandlerTypeName = handlerTypeName;
        }

        /// <summary>A new handler of the registered type (among the loaded assemblies), or null.</summary>
        public static ISSOHandler GetHandler()
        {
            if (string.IsNullOrEmpty(HandlerTypeName))
                return null;
            Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .Select(a => a.GetType(HandlerTypeName, false)).FirstOrDefault(t => t != null);
            return type == null ? null : (ISSOHandler)Activator.CreateInstance(type);
        }
    }
}
