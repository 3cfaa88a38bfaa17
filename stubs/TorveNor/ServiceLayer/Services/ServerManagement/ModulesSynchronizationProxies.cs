// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.ModulesSynchronizationProxies.
namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// Reaches the module synchronization service of the control instance, at
    /// http://&lt;server&gt;/decisions/&lt;instance&gt;/ModulesSynchronization (servers are named as in
    /// AccountsSynchronizationProxies).
    /// </summary>
    public static class ModulesSynchronizationProxies
    {
        public static string GetModulesSynchronizationUrl(string appDomainName, string server)
        {
            return AccountsSynchronizationProxies.GetUrl(appDomainName, server, "ModulesSynchronization");
        }
    }
}
