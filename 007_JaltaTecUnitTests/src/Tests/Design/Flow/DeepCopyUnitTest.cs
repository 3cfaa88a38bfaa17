/*
 * Tests a string prefix replacement and the deep copy of a designer project held in the flow
 * structure cache. TestDeepCopy checks that the source type is cached and takes a fresh id from
 * EntityIDService. It then maps each source type id to a new id built from that fresh id and
 * passes the map to DeepCopyDesignerProject. Afterwards it checks that the original type is still
 * cached, that the copy exists under its new id with remapped child types, and that the returned
 * folder holds two structures.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.EntityID;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategoryAttribute("Flows")]
    public class DeepCopyUnitTest : IUnitTest
    {
        /// <summary>
        /// ROOT is passed as the source project. WORKING is passed both as the third argument and
        /// as the only element of the final array.
        /// </summary>
        private static string ROOT = "bf0c1294-5f02-11e6-bd72-48e244f620f6";
        private static string WORKING = "c7530475-5f02-11e6-bd72-48e244f620f6";

        public void TestIdReplace()
        {
            string id = "This.Is.Id";
            // Worked example: "This.Is.Id" with the prefix "This.Is." replaced by "Start." must
            // give exactly "Start.Id".
            string newId = id.ReplaceStart("This.Is.", "Start.");
            FrameworkUnitTestAssertion.Assert(string.Equals(newId, "Start.Id"), "string should be equals");
        }

        public void TestDeepCopy()
        {
            // Precondition: the source type must already exist before the copy, or the later
            // checks cannot tell a failed copy from missing test data.
            FrameworkUnitTestAssertion.AssertNotNull(EntityCache<SimpleFlowStructure>.GetCache().GetByIdWithFetch("UnitTests.DeepCopyTest.MyType", false), "Type missing before");

            string newId = EntityIDService.Instance.GetNextID(new SystemUserContext(), "Test");
            Dictionary<string,string> typeReplace = new Dictionary<string, string>();
            // Keys are source ids and values are target ids. With a fresh id "N", MyType maps to
            // "UnitTests.DeepCopyTest.N" and MySubType_Data maps to
            // "UnitTests.DeepCopyTest.NSubType".
            typeReplace["UnitTests.DeepCopyTest.MyType"] = "UnitTests.DeepCopyTest." + newId;
            typeReplace["UnitTests.DeepCopyTest.MySubType_Data"] = "UnitTests.DeepCopyTest." +newId + "SubType";
            typeReplace["UnitTests.DeepCopyTest.MyTest"] = "UnitTests.DeepCopyTest." + newId + "MyTestType";

          string copyTo = FlowUtilitiesCore.DeepCopyDesignerProject(ROOT, newId, WORKING, typeReplace, true, new string[]{WORKING});

            // The copy must leave the source type in place.
            FrameworkUnitTestAssertion.AssertNotNull(EntityCache<SimpleFlowStructure>.GetCache().GetById("UnitTests.DeepCopyTest.MyType"), "Type missing");
            FrameworkUnitTestAssertion.AssertNotNull(EntityCache<SimpleFlowStructure>.GetCache().GetById("UnitTests.DeepCopyTest." + newId), "New Type missing");

            SimpleFlowStructure clone = EntityCache<SimpleFlowStructure>.GetCache().GetById("UnitTests.DeepCopyTest." + newId);
            FrameworkUnitTestAssertion.Assert(clone.Children.Length > 3, "Children missing");
            // At least one child of the copy must point at the remapped subtype id from the map
            // above, not at the original MySubType_Data.
            FrameworkUnitTestAssertion.Assert(clone.Children.FirstOrDefault(c => c.RelatedToDataType.Equals("UnitTests.DeepCopyTest." + newId + "SubType")) != null, "Child type mapping wrong");
            FrameworkUnitTestAssertion.Assert(Folder.GetEntitiesInFolder<SimpleFlowStructure>(copyTo).Length == 2, "Children are in folder");
        }
    }
}
