/*
 * Runs a stored matrix rule flow against a stored sample set through the execution service
 * singleton and checks the coverage it returns: 202 samples split into a "False" bucket and a
 * "True" bucket, each with a fixed count and percentage.
 */
using JaltaTec.UnitTests.Tests.Design.Flow.Sampling.RandomInputGenerator;
using TorveNor;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Debugging.Samples;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions.ContextActions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using TorveNor.Design.MatrixRule;

namespace JaltaTec.UnitTests.Tests.Design.MatrixRule
{
    public class MatrixRuleSampleTests : AuthenticatedTest
    {
        /// <summary>
        /// Test a more realistic matrix rule against a sample set
        /// </summary>
        public void SocialNetwork()
        {
            string flowId = "cc2fc626-ecce-11e8-9e6a-2016d8b5209f";
            string sampleSetId = "3f36307e-e28f-11e8-ae32-9cb6d0e0433e";
            // Both ids must refer to a flow and a sample set that are already stored; the result
            // holds the total Size and outcome counts grouped by key in Coverage.
            SampleSetDataCoverage rsp = MatrixRuleExecutionService.Instance.RunSampleSet(
            UserContextHolder.GetCurrent(), flowId, sampleSetId);

            FrameworkUnitTestAssertion.AssertNotNull(rsp, "No execution statistics received");
            FrameworkUnitTestAssertion.Assert(
                rsp.Size == 202 &&
                rsp.Coverage.Count() == 2,
                "Output Size is wrong");

            // Entries are checked by index, so this relies on "False" coming before "True"; the
            // int cast truncates Percent, so 154 of 202, about 76.2, gives 76.
            FrameworkUnitTestAssertion.Assert(
                rsp.Coverage[0].Count == 154 &&
                rsp.Coverage[0].Key == "False" &&
                (int)rsp.Coverage[0].Percent == 76,
                "Execution Statistics is wrong");
            // 48 of 202 is about 23.8, which the cast truncates to 23 rather than rounding to 24;
            // together with 154 the counts add up to Size.
            FrameworkUnitTestAssertion.Assert(
                rsp.Coverage[1].Count == 48 &&
                rsp.Coverage[1].Key == "True" &&
                (int)rsp.Coverage[1].Percent == 23,
                "Execution Statistics is wrong");
        }
    }
}
