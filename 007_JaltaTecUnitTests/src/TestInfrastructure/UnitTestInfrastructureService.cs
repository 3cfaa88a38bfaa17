/*
 * Registers a service whose one method hands a category and value to UnitTestController.AddToken.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.TestInfrastructure
{
    [AutoRegisterService("UnitTestInfrastructureService", typeof(IUnitTestInfrastructureService))]
    [RegisterUser]
    public class UnitTestInfrastructureService : IUnitTestInfrastructureService
    {
        /// <summary>
        /// The user context is accepted for the service signature, but only category and value
        /// reach the controller.
        /// </summary>
        public void PostUnitTestValue(AbstractUserContext userContext, string category, string value)
        {
            UnitTestController.AddToken(category, value);
        }
    }
}
