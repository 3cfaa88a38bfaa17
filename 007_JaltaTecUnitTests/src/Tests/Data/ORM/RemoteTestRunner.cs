using System;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Data.Identity;
using TorveNor.ServiceLayer.Actions.Data;
using TorveNor.Utilities.Xml;
using TorveNor.ServiceLayer.Actions;
using TorveNor.EncryptedStorage;
using TorveNor.ServiceLayer.Actions.Data.EntityFields;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Tests.ORM;


namespace JaltaTec.UnitTests.Tests.Data.ORM
{
	[Serializable()]
	internal class RemoteTestRunner
	{
        //Must use a type here, not an interface. interfaces become arrays of interfaces, and type coercion fails in non-optimal ways
		public static void Run(Type IORMTestType)
		{
			// Type stays null unless the argument is a concrete IORMTest, so abstract types and
			// non-test types fail the assertion below.
			Type type = null;

            if (typeof(IORMTest).IsAssignableFrom(IORMTestType) && !IORMTestType.IsAbstract)
                type = IORMTestType;

            if (type == null)
                FrameworkUnitTestAssertion.Assert(false, "Type can not be null");
            else
            {
                // Activator.CreateInstance needs a public parameterless constructor and throws
                // here, outside the try, if there isn't one.
                IORMTest test = (IORMTest)Activator.CreateInstance(type);

                ORMTesterUserContext userContext = new ORMTesterUserContext();
                // The context is registered before Run and removed in finally, so a failing test
                // does not leave a stray user context behind.
                UserContextHolder.Register(userContext); //register in this appdomain

                try
                {
                    test.Run();
                }
                catch (Exception exception)
                {

                    // .Net 2.0 caused a strange MSVCR80 error with parameter format strings.
                    FrameworkUnitTestAssertion.Assert(false, exception.ToString());
                }
                finally 
                {
                    UserContextHolder.UnRegister(userContext);
                }
            }
		}
    }
}
