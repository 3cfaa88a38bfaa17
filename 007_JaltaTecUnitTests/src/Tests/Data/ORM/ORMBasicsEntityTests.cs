/*
 * Each test method passes one ORM test type to RemoteTestRunner.Run. That runner checks the type
 * implements IORMTest and is not abstract, creates an instance, and registers an
 * ORMTesterUserContext for the duration of its Run call. It unregisters the context in a finally
 * block and turns any exception into a failed assertion. The class holds no state, so the methods
 * do not depend on one another or on their order.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.ORMTests;
using TorveNor.Tests.ORM;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{
    public class ORMBasicsEntityTests : IUnitTest
    {
        public void StoreAndExistsforBaseORMEntityTest()
        {
            // A type that is abstract or not an IORMTest fails inside Run with "Type can not be
            // null" instead of running.
            RemoteTestRunner.Run(typeof(ORMEntityExists));
        }

        public void StoreAndExistsforAbstractFolderEntityTest()
        {
            RemoteTestRunner.Run(typeof(FolderEntityExists));
        }

        public void DeleteforBaseORMEntityTest()
        {
            RemoteTestRunner.Run(typeof(ORMEntityDelete));
        }

        public void DeleteforAbstractFolderEntityTest()
        {
            RemoteTestRunner.Run(typeof(FolderEntityDelete));
        }
        public void HardDeleteCheckCache()
        {
            RemoteTestRunner.Run(typeof(FolderEntityHardDeleteCheckCache));
        }
        public void LogicalDeleteCheckCache()
        {
            RemoteTestRunner.Run(typeof(FolderEntityLogicalDeleteCheckCache));
        }
        public void PrimitiveTypesPersistentTest()
        {
            RemoteTestRunner.Run(typeof(PrimitiveTypes));
        }
        public void PrimitiveTypesNullsPersistentTest()
        {
            RemoteTestRunner.Run(typeof(PrimitiveTypesNulls));
        }

        public void ORMFieldIsReservedWordTest()
        {
            RemoteTestRunner.Run(typeof(ORMFieldIsReservedWord));
        }
        public void ORMFieldIsTooLongTest()
        {
            RemoteTestRunner.Run(typeof(ORMFieldIsTooLong));
        }
    }
}
