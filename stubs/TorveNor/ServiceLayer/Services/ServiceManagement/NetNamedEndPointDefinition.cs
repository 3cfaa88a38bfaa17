// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.NetNamedEndPointDefinition.
namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    public class NetNamedEndPointDefinition : EndPointDefinition
    {
    }
}
