/*
 * Service contract with three operations that read rule set results held in a given result folder:
 * all of them, the latest one and the intercepted ones. Each call takes the caller's user context
 * along with the folder id.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;

namespace Decisions.FlowSets
{
    [ServiceContract]
    public interface IRuleSetService
    {
        [OperationContract]
        RuleSetResultData[] GetAllResults(AbstractUserContext userContext, string resultFolderId);

        [OperationContract]
        RuleSetResultData GetLatestResult(AbstractUserContext userContext, string resultFolderId);

        [OperationContract]
        RuleSetResultData[] GetInterceptedResults(AbstractUserContext userContext, string resultFolderId);
    }
}
