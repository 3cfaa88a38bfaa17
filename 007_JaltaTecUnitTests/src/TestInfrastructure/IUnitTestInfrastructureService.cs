/*
 * WCF contract with one operation that sends a categorized string value along with a user context.
 */
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;

namespace JaltaTec.UnitTests.TestInfrastructure
{
    [ServiceContract]
    public interface IUnitTestInfrastructureService
    {
        /// <summary>
        /// Not marked one-way, so callers wait for the service to reply.
        /// </summary>
        [OperationContract]
        void PostUnitTestValue(AbstractUserContext userContext, string category, string value);
    }
}
