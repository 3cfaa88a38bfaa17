// Stand-in for the platform's type TorveNor.Design.Properties.IContextProviderService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Properties
{
    /// <summary>The context providers the server registers (ContextProviderRegistration), edited by clients.</summary>
    [ServiceContract]
    public interface IContextProviderService
    {
        /// <summary>Opens the editor of a registered provider; gives the id the client edits it under.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string RegisterEditor(AbstractUserContext userContext, string editorPath);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string[] GetPropertyNames(AbstractUserContext userContext, string contextId);

        /// <summary>The value at the path (in a DataPair, which carries any data contract).</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        DataPair GetValue(AbstractUserContext userContext, string contextId, string[] path);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void SetValue(AbstractUserContext userContext, string contextId, string[] path, DataPair value);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void EditComplete(AbstractUserContext userContext, string contextId, EditCompleteType result);
    }
}
