/*
 * Declares ActionLeasing as an IUnitTest class among the infrastructure tests; its test-method
 * region contains no methods.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    public class ActionLeasing : IUnitTest
    {
        #region Test Methods



        #endregion Test Methods
    }
}
