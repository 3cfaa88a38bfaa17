/*
 * Runs two stored flows synchronously and inspects named outputs in their ResultData. One flow
 * must produce a three-element all-true bool array, the other a nine-element object array mixing
 * bools, ints and strings. Each test looks the output up by name, casts OutputValue to the
 * expected array type and asserts on length, contents and some positions.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Rule.TruthTable
{
    [FrameworkUnitTestCategory("Rule Core")]
    public class RunTruthTableInFlowTests : IUnitTest
    {
        /// <summary> When run our test TT returns all true for single-column result </summary> 
        public void ReturnsSingleList()
        {
            // ID of the stored flow whose truth table yields the single-column result.
            var flowID = "b575e6f2-9d97-11e9-bf79-9cb6d0e0433e";
            var completeInstruction = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(),
                                                                        flowID);
            var resultData = completeInstruction.ResultData;
            // SingleOrDefault throws if more than one data point has this name, so the output name
            // must be unique in ResultData.
            FrameworkUnitTestAssertion.AssertNotNull(resultData.SingleOrDefault(dp => dp.Name == "singleList"), "There should be 'singleList' in result data");
            // The cast needs OutputValue to be a bool[]; an object[] holding bools would throw
            // InvalidCastException here.
            var singleList = (bool[])resultData.SingleOrDefault(dp => dp.Name == "singleList").OutputValue;
            FrameworkUnitTestAssertion.Assert(singleList.Length == 3 && singleList.All(b => b == true), "singleList is wrong");
        }

        /// <summary> When run our test TT returns the expected values for flattened result </summary> 
        public void ReturnsFlattenedList()
        {
            var flowID = "c8e2e0b2-9da8-11e9-bf79-9cb6d0e0433e";
            var completeInstruction = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(),
                                                                         flowID);
            var resultData = completeInstruction.ResultData;
            FrameworkUnitTestAssertion.AssertNotNull(resultData.SingleOrDefault(dp => dp.Name == "flattenedList"), "There should be 'flattenedList' in result data");
            var flattenedList = (object[])resultData.SingleOrDefault(dp => dp.Name == "flattenedList").OutputValue;
            // Nine values must split into three true bools, three values equal to a boxed int 1
            // and three "Y" strings; Equals compares boxed values, so a 1 stored as long or string
            // would not be counted.
            FrameworkUnitTestAssertion.Assert(flattenedList.Length == 9 &&
                                              flattenedList.Count(v => v is bool && (bool)v ) == 3 &&
                                              flattenedList.Count(v => Equals(v, 1) ) == 3 &&
                                              flattenedList.Count(v => Equals(v, "Y") ) == 3 &&
                                              true, "flattenedList is wrong");
            // Positions 0, 1, 5, 7 and 8 are fixed as true, "Y", 1, "Y" and 1; the remaining four
            // positions are held only by the counts above.
            var f0 = flattenedList[0];
            FrameworkUnitTestAssertion.Assert((f0 is bool) && ((bool)f0) &&
                                              Equals(flattenedList[1], "Y") &&
                                              Equals(flattenedList[5], 1) &&
                                              Equals(flattenedList[7], "Y") &&
                                              Equals(flattenedList[8], 1),
                                              "flattenedList is wrong");
        }

    }
}
