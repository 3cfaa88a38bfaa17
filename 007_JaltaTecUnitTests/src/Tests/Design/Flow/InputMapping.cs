/*
 * Runs one stored flow through FlowEngine.Start with a seven-element string array as input and
 * checks how the flow's input mapping picks elements. The single CompletedResult is read as
 * DataPairs, and six outputs are checked: the first element ('nora'), the last element ('piet'),
 * the whole array by length, and the first, last and all elements matched by the flow's rules. The
 * expected values fix the matching outcome: firstMatched is "first matched tibor", lastMatched is
 * "last ruth", and allMatched has exactly two entries.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategory("Flow")]
    public class InputMapping: IUnitTest
    {
        public void MappingWithRulesTest()
        {
            string[] outerArray = new[] { "nora", "first matched tibor", "all piet", "last matched tibor", "all moonbeam", "last ruth", "piet" };
            var input = new FlowStateData(new DataPair("stringArray", outerArray));
            var track = FlowEngine.Start(FlowEngine.GetFlow("4d2d4cc3-083a-11e9-939f-f8633fd1a537"), input, false, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(track.Result is CompletedResult, "return should be string");
            // If Result is not a CompletedResult, the null-conditional leaves dataPairs null;
            // otherwise the first entry of Results supplies the data.
            var dataPairs = (track.Result as CompletedResult)?.Results[0].ResultData;
            var firstElement = DataPair.GetValue<string>(dataPairs, "first");
            FrameworkUnitTestAssertion.Assert(firstElement == "nora", $"Should returns first element in array: nora, but returns {firstElement}");
            var lastElement = DataPair.GetValue<string>(dataPairs, "last");
            FrameworkUnitTestAssertion.Assert(lastElement == "piet", $"Should returns first element in array: piet, but returns {lastElement}");
            var allElemenst = DataPair.GetValue<string[]>(dataPairs, "all");
            // Only the length is compared, so all must have seven entries while their order and
            // content go unchecked.
            FrameworkUnitTestAssertion.Assert(allElemenst.Length == outerArray.Length, $"Should returns all elements in array but returns {allElemenst.Length}/{outerArray.Length}");
            var firstMatchedElement = DataPair.GetValue<string>(dataPairs, "firstMatched");
            FrameworkUnitTestAssertion.Assert(firstMatchedElement == "first matched tibor", $"Should returns first matched element: \"first matched tibor\"");
            var lastMatchedElement = DataPair.GetValue<string>(dataPairs, "lastMatched");
            FrameworkUnitTestAssertion.Assert(lastMatchedElement == "last ruth", $"Should returns first matched element: \"last ruth\"");
            var allMatchedElemenst = DataPair.GetValue<string[]>(dataPairs, "allMatched");
            FrameworkUnitTestAssertion.Assert(allMatchedElemenst.Length == 2, $"Should returns all matched elements in array but returns {allMatchedElemenst.Length} instead of 2");
        }
    }
}
