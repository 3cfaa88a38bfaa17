/*
 * Integration tests drive stored rules through the design-time services and compare what comes
 * back with fixed numbers. Debug runs and edit-session sampling runs produce progress lists, which
 * RuleTestsHelper.AssertRuleProgress checks. Sample-set runs through RuleExecutionService and
 * TruthTableService produce true/false totals or coverage buckets. Two tests attach a sample-set
 * provider to a rule and then read it back. Every service call takes
 * UserContextHolder.GetCurrent(), and each assertion holds only while the referenced rules,
 * samples and sample sets keep their present contents.
 */
namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    using System;
    using System.Linq;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Flow.Service;
    using TorveNor.Design.Flow.Service.Debugging;
    using TorveNor.Design.Flow.Service.Debugging.DebugData;
    using TorveNor.Design.Flow.Service.Debugging.Events;
    using TorveNor.Design.Flow.Service.Debugging.Samples;
    using TorveNor.Design.Flow.Service.Execution;
    using TorveNor.Design.Flow.Service.TruthTable;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;

    [FrameworkUnitTestCategory("Rule Core")]
    class RuleSampleTests : AuthenticatedTest
	{
        /// <summary>
        /// The services resolve these identifiers, so every assertion depends on the records they
        /// name existing with their current contents.
        /// </summary>
        public const string SUCCESS_SAMPLE_ID = "fd4ab5ad-46ce-413b-a50d-ce009ba8e7b0";
        public const string SAMPLING_RULE_ID = "db47d664-86b7-4e39-a207-f0e69ca87175";
        public const string SAMPLING_RULE_NAME = "sampling";
        private const string LIST_WITH_INNER_NOT_RULE_ID = "8fbd01ce-347e-469c-a686-1babb6c940ae";
        /// <summary>
        /// The last two tests share this rule and attach different sample-set providers to it, so
        /// each sets its own provider first instead of relying on test order.
        /// </summary>
        private const string EMPTY_RULE_ID = "54c6d39d-288b-11e9-ae5d-9cb6d0e0433e";
        public const string CALIFORNIA_HOUSING_REPORT_ID = "edd1f39b-2888-11e9-ae5d-9cb6d0e0433e";

        /// <summary>
        /// Debugs the sampling rule with a unit-test id instead of a sample id, then reads the
        /// recorded progress back through the returned DebugDataId; the run must finish with
        /// Success after exactly three progress entries.
        /// </summary>
        public void RunUnitTest()
        {
            var debugParameters = new DebugParameters
            {
                FlowOrRuleId = SAMPLING_RULE_ID,
				UnitTestId = "3d3b6789-eb6a-11e5-9c28-002713cdf0f6"
			};
			DebugDataInfo debugDataInfo = RuleDebugService.Instance.StartRuleDebug(UserContextHolder.GetCurrent(), debugParameters);
            RuleProgressDataHolder progressHolder = DebugDataService.Instance.GetRuleProgress(UserContextHolder.GetCurrent(), debugDataInfo.DebugDataId, false);
            RuleTestsHelper.AssertRuleProgress(progressHolder, RuleExecutionResult.Success, 3);
        }

        public void RunSample()
        {
            // Sampling needs an edit session: StartSampling takes the session id from
            // OpenRuleForEditing, not the rule id, and returns the progress directly instead of
            // through DebugDataService.
            RuleEditSession session = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), SAMPLING_RULE_ID);
            RuleProgressDataHolder progressHolder = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, SUCCESS_SAMPLE_ID);
            RuleTestsHelper.AssertRuleProgress(progressHolder, RuleExecutionResult.Success, 5);
        }

        /// <summary>
        /// Runs the same sample on the same rule twice, once as edit-session sampling and once as a
        /// debug run; the expected entry counts differ, 10 against 4, so the two paths record
        /// progress differently.
        /// </summary>
        public void RunSampleOnListWithInnerNotRule()
        {
            RuleEditSession session = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), LIST_WITH_INNER_NOT_RULE_ID);
            RuleProgressDataHolder progressHolder = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, "2c5cf8f1-4186-42c9-846e-229f907e6b1f");
            RuleTestsHelper.AssertRuleProgress(progressHolder, RuleExecutionResult.Success, 10);

            var debugParameters = new DebugParameters
            {
                FlowOrRuleId = LIST_WITH_INNER_NOT_RULE_ID,
                SampleId = "2c5cf8f1-4186-42c9-846e-229f907e6b1f",
			};
			DebugDataInfo debugDataInfo = RuleDebugService.Instance.StartRuleDebug(UserContextHolder.GetCurrent(), debugParameters);
            progressHolder = DebugDataService.Instance.GetRuleProgress(UserContextHolder.GetCurrent(), debugDataInfo.DebugDataId, false);
            RuleTestsHelper.AssertRuleProgress(progressHolder, RuleExecutionResult.Success, 4);
        }

        public void RuleHasAppliableSamples()
        {
            // Samples are listed by a MappingContext of type Rule; this confirms that the sample
            // RunSample uses is attached to the sampling rule.
            SampleForTree[] samples = SampleService.Instance.GetSamples(UserContextHolder.GetCurrent(), new MappingContext{ElementId = SAMPLING_RULE_ID, Type = MappingContextType.Rule});
            bool found = samples.Any(s => s.Id == SUCCESS_SAMPLE_ID);
		    FrameworkUnitTestAssertion.Assert(found, "Rule has no expected sample");
        }

        /// <summary>
        /// The three RunSampleSet tests use one rule, with sample sets whose true and false totals
        /// add up to 5, 500 and 10000; the true share stays at 40% at each size (2 of 5, 200 of
        /// 500, 4000 of 10000).
        /// </summary>
        public void RunSampleSet5()
        {
            string ruleId = "c8c4a844-cafb-11e8-ae29-9cb6d0e0433e";
            string sampleSetId = "8454dfb0-5a25-4119-8dee-ceb0a831e2c4";
            RuleSampleSetEvaluation result = RuleExecutionService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);
            FrameworkUnitTestAssertion.AssertNotNull(result,"No execution statistics received");
            FrameworkUnitTestAssertion.Assert(result.TrueNumber == 2 && result.FalseNumber == 3,"Execution Statistics is wrong");
        }

		public void RunSampleSet500()
        {
            string ruleId = "c8c4a844-cafb-11e8-ae29-9cb6d0e0433e";
            string sampleSetId = "cfd8c1ac-d629-11e8-ae2e-9cb6d0e0433e";
            RuleSampleSetEvaluation result = RuleExecutionService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);
            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
			FrameworkUnitTestAssertion.Assert(result.TrueNumber == 200 && result.FalseNumber == 300, "Execution Statistics is wrong");
        }

        public void RunSampleSet10000()
        {
            string ruleId = "c8c4a844-cafb-11e8-ae29-9cb6d0e0433e";
            string sampleSetId = "73ecf98c-f2d3-4659-abf2-0e19797df156";
            RuleSampleSetEvaluation result = RuleExecutionService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);
            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
			FrameworkUnitTestAssertion.Assert(result.TrueNumber == 4000 && result.FalseNumber == 6000, "Execution Statistics is wrong");
        }

        public void RunSocialNetworkTruthTable()
        {
            string ruleId = "321fa643-e735-11e8-ae34-9cb6d0e0433e";
            string sampleSetId = "3f36307e-e28f-11e8-ae32-9cb6d0e0433e";
            // TruthTableService returns a total Size and buckets that each have a Key, Count and
            // Percent, instead of the plain true/false totals that RuleExecutionService returns.
            SampleSetDataCoverage result = TruthTableService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);

            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
            FrameworkUnitTestAssertion.Assert(result.Coverage.Count() == 4 
			                                  && result.Coverage.Where(p => p.Key == "NoMatch").Count() == 1
			                                  , "Execution Statistics is wrong");
            FrameworkUnitTestAssertion.Assert(result.Size == 202
                                              , "Output Size is wrong");
            // The (int) cast truncates, so any Percent from 22 up to just under 23 passes; 46 of
            // 202 is about 22.8%.
            FrameworkUnitTestAssertion.Assert(result.Coverage[1].Count == 46 
                                              && (int) result.Coverage[1].Percent == 22
			                                  , "Execution Statistics is wrong");
        }

        public void RunSocialNetworkAllMatches()
        {
            string ruleId = "321fa643-e735-11e8-ae34-9cb6d0e0433e";
            string sampleSetId = "da90e56d-f929-11e8-ae42-9cb6d0e0433e";
            SampleSetDataCoverage result = TruthTableService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);

            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
            FrameworkUnitTestAssertion.Assert(result.Size == 10
                                              , "Output Size is wrong");

            FrameworkUnitTestAssertion.Assert(result.Coverage.Count() == 2
                                              , "Execution Statistics has a wrong number of coverages");

            // Buckets are checked by position, so the order in which TruthTableService returns
            // them matters; the two counts, 4 and 6, add up to Size 10.
            FrameworkUnitTestAssertion.Assert(result.Coverage[0].Count == 4 && result.Coverage[1].Count == 6, "Coverage is wrong");
        }

        public void RunTruthTableSampleSetExternalData()
        {
            string ruleId = "d45b6bab-e97f-11e8-ae37-9cb6d0e0433e";
            // Reuses the sample set from RunSampleSet5, whose true and false totals add up to 5,
            // the same as the Size checked here.
            string sampleSetId = "8454dfb0-5a25-4119-8dee-ceb0a831e2c4";
            SampleSetDataCoverage result = TruthTableService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), ruleId, sampleSetId);
            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
            FrameworkUnitTestAssertion.Assert(result.Size == 5 
			                                  && result.Coverage.Count() == 2
                                              , "Output Size is wrong");
            // The bucket counts, 10000 and 8000, are larger than Size 5, so Count is not tied to
            // Size here the way it is in RunSocialNetworkAllMatches; True must come first and
            // False second.
            FrameworkUnitTestAssertion.Assert(result.Coverage[0].Count == 10000 
			                                  && result.Coverage[0].Key == "True"
			                                  , "Execution Statistics is wrong");
				FrameworkUnitTestAssertion.Assert(result.Coverage[1].Count == 8000 
			                                  && result.Coverage[1].Key == "False"
			                                  , "Execution Statistics is wrong");
        }

        public void SetSampleSetProviderOnEmptyRule()
        {
            // The provider must be set before RunSampleSet, which is then given the same report id
            // as its sample-set id; only TrueNumber is checked, so FalseNumber may have any value.
            RuleExecutionService.Instance.SetReportSampleSetProvider(UserContextHolder.GetCurrent(), EMPTY_RULE_ID, CALIFORNIA_HOUSING_REPORT_ID);
            RuleSampleSetEvaluation result = RuleExecutionService.Instance.RunSampleSet(UserContextHolder.GetCurrent(), EMPTY_RULE_ID, CALIFORNIA_HOUSING_REPORT_ID);
            FrameworkUnitTestAssertion.AssertNotNull(result, "No execution statistics received");
            FrameworkUnitTestAssertion.Assert(result.TrueNumber == 17000, "Execution Statistics is wrong");
        }

        public void CreatesInputDataFromNullableColumns()
        {
            // The provider is a compound string, passed as it stands; GetRuleInputs must follow
            // this call, because the rule's inputs are read back after the provider changes.
            RuleExecutionService.Instance.SetReportSampleSetProvider(UserContextHolder.GetCurrent(), EMPTY_RULE_ID, "12a4d873-0f7d-11ea-93d0-f8633fdc1c65.externaldata.655e8ece-16f0-4678-9d45-cf03536e7a92");
            DataDescription[] inputs = RuleExecutionService.Instance.GetRuleInputs(UserContextHolder.GetCurrent(), EMPTY_RULE_ID);
            // Inputs are checked by position: the first and fourth names are fixed, and three of
            // the four must report CanBeNull.
            FrameworkUnitTestAssertion.Assert(inputs.Length == 4, "Expecting 4 input data");
            FrameworkUnitTestAssertion.Assert(inputs.Where(i => i.CanBeNull).Count() == 3, "Expecting 3 Nullable input data");
            FrameworkUnitTestAssertion.Assert(inputs[0].Name == "Age Less Than" && inputs[3].Name == "Interest Rate", "Wrong input data");
        }
    }
}
