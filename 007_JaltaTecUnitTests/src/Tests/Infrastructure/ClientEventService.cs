/*
 * Declares ClientEventService as an IUnitTest class among the infrastructure tests; its
 * test-method region contains no methods.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    public class ClientEventService : IUnitTest
    {
        #region Test Methods



        #endregion Test Methods
    }
}
