/*
 * Builds a generated data form type through DataFormUtility under one fixed definition id, then
 * checks by reflection that the result derives from AbstractFolderEntity, carries an ORM entity
 * attribute and exposes the requested properties. It first probes for an unused type name, so each
 * run makes a fresh type. It then calls GetTypeForDefinition twice with that same name, the second
 * time with a larger field list, and checks the type returned by the second call again.
 */
using System;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps.DataForm;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Form
{
public class DataFormTest : IUnitTest
{
    public void CreateDefinition()
    {
        string dataFormNamespace = DataFormUtility.GetTypeNamespace("c7a2a4ae-297f-11e5-bf65-902b3460db21");

        // The suffix counts up from zero until no type with that full name is found, so the name
        // never collides with an earlier run.
        int codaValue = 0;
        // For example, if TestTypey0 and TestTypey1 already exist, the loop stops with codaValue
        // at 2 and the type is named TestTypey2.
        while (TypeUtilities.FindTypeByFullName(dataFormNamespace + ".TestTypey" + codaValue, true) != null)
        {
            codaValue++;
        }

        // Creating class with new fields
        string typeName = "TestTypey" + codaValue;
        // Each DataDescription pairs a data type with a name, and the checks below expect each
        // name to appear as a property of the returned type.
        Type t = DataFormUtility.GetTypeForDefinition("c7a2a4ae-297f-11e5-bf65-902b3460db21", typeName, new DataDescription[] {
            new DataDescription(typeof(string), "a"),
            new DataDescription(typeof(int), "b"),
        });

        FrameworkUnitTestAssertion.AssertNotNull(t, "type does not exist");
        FrameworkUnitTestAssertion.Assert(typeof(AbstractFolderEntity).IsAssignableFrom(t), "needs to be folder entity");
        FrameworkUnitTestAssertion.Assert(typeof(AbstractFolderEntity).IsAssignableFrom(t), "needs to be folder entity");
        // A non-null result from ORMEntityAttribute.Of is taken as the sign that the type is
        // mapped for the ORM.
        FrameworkUnitTestAssertion.Assert(ORMEntityAttribute.Of(t) != null, "needs to have orm entity");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("a") != null, "expect 'a' property");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("b") != null, "expect 'b' property");

        // Test complex types and names
        t = DataFormUtility.GetTypeForDefinition("c7a2a4ae-297f-11e5-bf65-902b3460db21", typeName, new DataDescription[] {
            new DataDescription(typeof(string), "a"),
            new DataDescription(typeof(int), "b"),
            new DataDescription(typeof(string), "ab"),
            new DataDescription(typeof(string), "abc"),
            new DataDescription(typeof(FileData), "cc"),
            new DataDescription(typeof(FileData), "dddd"),
            new DataDescription(new DecisionsNativeType(typeof(Account)),"ccd", true, false, false),
            new DataDescription(new DecisionsNativeType(typeof(Account)),"ee", false, false, false),
        });

        // These checks cover only a, b, cc and dddd from the longer list; ab, abc and the
        // Account-typed ccd and ee are not looked up.
        FrameworkUnitTestAssertion.AssertNotNull(t, "type does not exist");
        FrameworkUnitTestAssertion.Assert(typeof(AbstractFolderEntity).IsAssignableFrom(t), "needs to be folder entity");
        FrameworkUnitTestAssertion.Assert(typeof(AbstractFolderEntity).IsAssignableFrom(t), "needs to be folder entity");
        FrameworkUnitTestAssertion.Assert(ORMEntityAttribute.Of(t) != null, "needs to have orm entity");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("cc") != null, "expect 'cc' property");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("dddd") != null, "expect 'dddd' property");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("a") != null, "expect 'a' property");
        FrameworkUnitTestAssertion.Assert(t.GetProperty("b") != null, "expect 'b' property");
    }

}
}
