/*
 * Tests the output mapping of stored flows that build a string list. The three reference tests
 * only report through AssertTestMissing and run nothing. AddAtEnd, InsertAtBeginning and Replace
 * each run a flow with null input through FlowTestUtility, expect its list output to equal a fixed
 * array, and then check that the same flow passes editor validation. AddAtEndWithForm checks
 * validation only. The expected lists are a, b, c followed by 'last'; 'first' followed by a, b, c;
 * and 'replaced' alone.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Service.Cache.Client;
using TorveNor.Design.Flow;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.CoreSteps.Loops;
using TorveNor.Utilities;
using TorveNor.Service;
using TorveNor.Design.Flow.Service.Cache;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategory("Flow")]
    public class OutputMapping : IUnitTest
    {
        public void ReferenceAddedAndRefetched()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
           
        }

        public void ReferenceCouldNotBeRefetched()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
        }

        public void ReferenceAddedInSubAndPassedToParent()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
        }

        #region New Tests
        public void AddAtEnd()
        {
            FlowTestUtility.AssertFlowResult("5d4ce380-e9c8-11e9-b10d-9078415702be",
                                              null,
                                              new DataPair[] { new DataPair("list", new string[] { "a", "b", "c", "last" }) });
            // Validation runs after execution, so a failed result assertion ends the test before
            // validation is checked.
            FlowTestUtility.AssertFlowIsValid("5d4ce380-e9c8-11e9-b10d-9078415702be");
        }
        public void AddAtEndWithForm()
        {
            FlowTestUtility.AssertFlowIsValid("f6b65157-e453-11e9-9c65-902b34bb2efa");
        }
        public void InsertAtBeginning()
        {
            FlowTestUtility.AssertFlowResult("33a42f9c-eaa6-11e9-b10d-9078415702be",
                                             null,
                                             new DataPair[] { new DataPair("list", new string[] { "first", "a", "b", "c" }) });
            FlowTestUtility.AssertFlowIsValid("33a42f9c-eaa6-11e9-b10d-9078415702be");
        }
        public void Replace()
        {
            FlowTestUtility.AssertFlowResult("70fd467e-eabd-11e9-b10d-9078415702be",
                                             null,
                                             new DataPair[] { new DataPair("list", new string[] { "replaced" }) });
            FlowTestUtility.AssertFlowIsValid("70fd467e-eabd-11e9-b10d-9078415702be");
        }
        #endregion
    }
}
