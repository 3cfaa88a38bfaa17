// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.IModulesSynchronization.
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>The control instance's module service: the modules an instance is to run.</summary>
    [ServiceContract]
    public interface IModulesSynchronization
    {
        [OperationContract]
        string[] GetModulesForInstance(string instanceId);
    }
}
