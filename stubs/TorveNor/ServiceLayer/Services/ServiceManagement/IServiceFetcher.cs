// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.IServiceFetcher.
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>
    /// Tells another instance how to reach this one: the settings of the binding of each kind of
    /// endpoint, so that a caller builds a binding that matches.
    /// </summary>
    [ServiceContract]
    public interface IServiceFetcher
    {
        [OperationContract]
        BindingDefinition GetBindingDefinition(BindingType bindingType);

        /// <summary>The services the instance hosts.</summary>
        [OperationContract]
        InstalledService[] GetAllServices();
    }
}
