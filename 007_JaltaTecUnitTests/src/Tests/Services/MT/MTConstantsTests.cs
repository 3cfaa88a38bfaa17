/*
 * Checks how flow constants behave on a multi-tenant primary instance when they are copied into
 * the default contract folder and the default instance folder that MTAssert.Setup loads. The first
 * two tests store a boolean constant and copy the full constant list into each folder in turn.
 * After each copy they require exactly one constant with that name; only the first test forces a
 * duplicates check between the copy and the count. The other two tests run flows by id, compare
 * their Result output, and look up the System Constants.MTConstant path in the constant
 * definition.
 */
using System;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services.MT
{
    [FrameworkUnitTestCategoryAttribute("MT")]
    [FrameworkUnitTestInstanceType(InstanceType.MultiTenantPrimary)]
    public class MTConstantsTests : IUnitTest
    {
        /// <summary>
        /// Fills MTAssert's static DefaultContractFolder and DefaultInstance, which the copy steps
        /// below read; without this call they may be unset.
        /// </summary>
        [UnitTestSetupMethod]
        public void Setup()
        {
            MTAssert.Setup();
        }

        public void ConstantIsNotDeletedAsDuplicate()
        {
            var constant = new FlowConstant
            {
                EntityName = "constantIsNotDeleted__bool",
                ConstantType = ConstantTypeEnum.Boolean,
                BoolConstant = false
            };
            // Stored before the try, so if Store throws there is nothing for the finally block to
            // delete.
            constant.Store();

            try
            {
                //verify constant exists
                var constants = FlowConstant.GetAllConstants();

                // The count is by exact, case-sensitive name, and the same check follows each
                // copy, so a copy that shows up as a second entry fails the test.
                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "constantIsNotDeleted__bool")) == 1,
                    "Expected one '$constantIsNotDeleted__bool' in the list");

                //copy to default folder
                SystemConstantsUtility.CopyConstants(MTAssert.DefaultContractFolder, constants);

                //validate the constant merging
                FlowConstant.ForceDuplicatesCheck();

                //assert
                constants = FlowConstant.GetAllConstants();
                // Passing here means the duplicates check after the copy left a single entry with
                // this name.
                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "constantIsNotDeleted__bool")) == 1,
                    "After copying still expect only one '$constantIsNotDeleted__bool' in the list");

                //copy to instance folder
                SystemConstantsUtility.CopyConstants(MTAssert.DefaultInstance.GetFolder(), constants);
                //validate the constant merging
                FlowConstant.ForceDuplicatesCheck();
                //assert
                constants = FlowConstant.GetAllConstants();
                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "constantIsNotDeleted__bool")) == 1,
                    "After copying still expect only one '$constantIsNotDeleted__bool' in the list");
            }
            finally
            {
                // Deletes the constant created above whether or not an assertion failed.
                constant.Delete();
            }
        }


        /// <summary>
        /// Follows the same steps as ConstantIsNotDeletedAsDuplicate but never calls
        /// ForceDuplicatesCheck, so the counts show what the copy alone leaves in the list.
        /// </summary>
        public void ConstantIsNotDuplicated()
        {
            var constant = new FlowConstant
            {
                EntityName = "noDuplicatesTest_bool",
                ConstantType = ConstantTypeEnum.Boolean,
                BoolConstant = false
            };
            constant.Store();

            try
            {
                //verify constant exists
                var constants = FlowConstant.GetAllConstants();

                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "noDuplicatesTest_bool")) == 1,
                    "Expected one '$noDuplicatesTest_bool' in the list");

                //copy to default folder
                SystemConstantsUtility.CopyConstants(MTAssert.DefaultContractFolder, constants);

                //validate the constant merging
                constants = FlowConstant.GetAllConstants();
                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "noDuplicatesTest_bool")) == 1,
                    "After copying still expect only one '$noDuplicatesTest_bool' in the list");

                //copy to instance folder
                SystemConstantsUtility.CopyConstants(MTAssert.DefaultInstance.GetFolder(), constants);
                //validate the constant merging
                constants = FlowConstant.GetAllConstants();
                FrameworkUnitTestAssertion.Assert(constants.Count(c => Equals(c.EntityName, "noDuplicatesTest_bool")) == 1,
                    "After copying still expect only one '$noDuplicatesTest_bool' in the list");
            }
            finally
            {
                constant.Delete();
            }
        }

        /// <summary>
        /// Copies every constant into both folders and leaves the copies in place, then expects the
        /// flow output 'Primary instance!'.
        /// </summary>
        public void ConstantIsMergedInPrimary()
        {
            //duplicate the constants to Primary/Default/Contract and Primary/Instance
            var constants = FlowConstant.GetAllConstants();
            SystemConstantsUtility.CopyConstants(MTAssert.DefaultContractFolder, constants);
            SystemConstantsUtility.CopyConstants(MTAssert.DefaultInstance.GetFolder(), constants);

            //run the test flow
            var res = FlowEngine.StartSyncFlow("65942894-ca51-11e9-b105-9078415702be");

            //verify the result is self
            var result = res.ResultData.Single(p => Equals(p.Name, "Result"));
            // Single throws unless the flow returned exactly one output named Result, so a missing
            // output fails before the assertion is reached.
            FrameworkUnitTestAssertion.Assert(Equals(result.OutputValue, "Primary instance!"), "Expected 'Primary instance!' as the output of flow");

            //path the path as system constants would
            var constantDef = FlowConstant.GetConstantDefinition(true);
            // The path is resolved as a group from the definition built by
            // GetConstantDefinition(true); a null result means the MTConstant entry is not
            // reachable under System Constants.
            var def = DataUtilities.GetDataDescription(constantDef, "System Constants.MTConstant", DataDescriptionType.Group, true);
            FrameworkUnitTestAssertion.AssertNotNull(def, "Not found by path - System Constants.MTConstant");
        }

        /// <summary>
        /// Unlike ConstantIsMergedInPrimary, this test copies nothing first, so it runs against
        /// whatever constants the folders already hold.
        /// </summary>
        public void ConstantIsMappedInPrimary()
        {
            //run the test flow
            var res = FlowEngine.StartSyncFlow("a0015acb-ca51-11e9-b105-9078415702be");
            
            //verify the result is self
            var result = res.ResultData.Single(p => Equals(p.Name, "Result"));
            FrameworkUnitTestAssertion.Assert(Equals(result.OutputValue, "Primary"), "Expected 'Primary' as the output of flow");

            //path the path as system constants would
            var constantDef = FlowConstant.GetConstantDefinition(true);
            var def = DataUtilities.GetDataDescription(constantDef, "System Constants.MTConstant", DataDescriptionType.Group, true);
            FrameworkUnitTestAssertion.AssertNotNull(def, "Not found by path - System Constants.MTConstant");
        }
    }
}
