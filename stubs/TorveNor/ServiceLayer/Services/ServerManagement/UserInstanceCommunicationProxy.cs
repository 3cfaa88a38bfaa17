// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.UserInstanceCommunicationProxy.
namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// Reaches the communication service of an instance, at
    /// http://&lt;server&gt;/decisions/&lt;instance&gt;/InstanceCommunication (servers are named as in
    /// AccountsSynchronizationProxies).
    /// </summary>
    public static class UserInstanceCommunicationProxy
    {
        public static string GetInstanceCommunicationUrl(string appDomainName, string server)
        {
            return AccountsSynchronizationProxies.GetUrl(appDomainName, server, "InstanceCommunication");
        }
    }
}
