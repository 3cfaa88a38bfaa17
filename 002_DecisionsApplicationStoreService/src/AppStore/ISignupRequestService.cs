/*
 * Declares the WCF contract for signup requests. It creates a request together with a string array
 * of applications, fetches a request by id and sets its availability flag. It also creates
 * assignments for a request, with a separate operation for a request that has expired.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface ISignupRequestService : IBaseEntityService<SignupRequest>
    {
        [OperationContract]
        string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request, string[] applications);

        [OperationContract]
        SignupRequest GetSignupRequest(AbstractUserContext userContext, string requestId);

        [OperationContract]
        void SetSignupRequestAvailability(AbstractUserContext userContext, string requestId, bool isAvailable);

        [OperationContract]
        void CreateAssignmentForRequest(AbstractUserContext userContext, SignupRequest request);

        [OperationContract]
        void CreateAssignmentWhenRequestExpired(AbstractUserContext userContext, SignupRequest request);
    }
}
