// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Communication.LocalControlInstanceCommunicationProxy.
using TorveNor.ServiceLayer;

namespace TorveNor.ServiceLayer.Services.ServerManagement.Communication
{
    /// <summary>Where the control instance's local communication service is: a named pipe of this machine.</summary>
    public static class LocalControlInstanceCommunicationProxy
    {
        public static string GetServiceUrl()
        {
            return "net.pipe://localhost/decisions/" + Settings.InstanceSettings.AppDomainName + "/LocalControlInstanceCommunication";
        }
    }
}
