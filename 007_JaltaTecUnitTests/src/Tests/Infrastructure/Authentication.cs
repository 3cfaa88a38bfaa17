/*
 * Declares Authentication as an IUnitTest class among the infrastructure tests, importing
 * service-layer and test utility namespaces; its test-method region contains no methods.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    public class Authentication : IUnitTest
    {
        #region Test Methods



        #endregion Test Methods
    }
}
