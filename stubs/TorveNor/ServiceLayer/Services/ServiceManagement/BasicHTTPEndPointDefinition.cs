// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.BasicHTTPEndPointDefinition.
namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    public class BasicHTTPEndPointDefinition : EndPointDefinition
    {
    }
}
