/*
 * Runs the unit tests of rules identified by fixed ids and checks their outcomes. Most tests go
 * through AssertUnitTestsEvaluation. It validates the rule, executes its unit tests through
 * UnitTestService for the current user context, and expects exactly two results: one named
 * 'passes' that passed and one named 'fails' that failed. ReturnsMultipleOutputData instead
 * expects three results and checks them by position.
 */
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Design.Rule;
using TorveNor.ServiceLayer.Services.UnitTesting;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.UnitTests
{
    /// <summary>
    /// Groups these tests under the 'Rule Core' category of the test framework.
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    class RuleUnitTestsTests : IUnitTest
    {
        public void Logical_createdIn5()
        {
            AssertUnitTestsEvaluation("450f10b5-1c2f-11ea-b49f-000c295ed398");
        }
        
        public void DataReturn_createdIn5()
        {
            AssertUnitTestsEvaluation("b10a8f09-1cdc-11ea-b49f-000c295ed398");
        }
        
        public void MultipleDataPairs_createdIn5()
        {
            AssertUnitTestsEvaluation("5c9b5c4e-1cdd-11ea-b49f-000c295ed398");
        }
        
        public void MultipleCompositeData_createdIn5()
        {
            AssertUnitTestsEvaluation("fb382be3-1cdc-11ea-b49f-000c295ed398");
        }
        
        private void AssertUnitTestsEvaluation(string ruleId)
        {
	        // Validate the test so the issues can be shown to the user
	        RuleTestsHelper.AssertRuleIsValid(ruleId);
	        
            // Because validation runs first, problems in the rule itself are reported before any
            // result checks.
            UnitTestResult[] results = UnitTestService.Instance.ExecuteUnitTestsForRule(
	            UserContextHolder.GetCurrent(), 
	            ruleId,
	            true);
	        
            // The count is checked first, and each result is then looked up by UnitTestName, so
            // the order of results does not matter. If no result has the name, FirstOrDefault
            // yields null, and reading ResultType throws instead of reaching AssertEqual.
            FrameworkUnitTestAssertion.Assert(results.Length == 2, "Expecting rule to have 2 unit tests");
            
            FrameworkUnitTestAssertion.AssertEqual(
                results.FirstOrDefault(ut => ut.UnitTestName == "passes").ResultType, 
                UnitTestResultType.Passed, 
                "Expected UnitTest with name 'passes' to pass");
            
            FrameworkUnitTestAssertion.AssertEqual(
                results.FirstOrDefault(ut => ut.UnitTestName == "fails").ResultType, 
                UnitTestResultType.Failure, 
                "Expected UnitTest with name 'fails' to fail");
        }
        
        public void MultipleOutputRuleReturnsSingleValue()
        {
        	AssertUnitTestsEvaluation("0e224566-1ccc-11ea-b10b-9078415702be");
        }
        
        
        public void TargetRuleInputsAvailableInEvaluationRule()
        {
        	// Runs the shared two-result check on the main rule, then validates two more rule ids
        	// that extend its id with further dotted parts.
        	AssertUnitTestsEvaluation("eeea5ac4-32ca-11ea-b10e-9078415702be");
        	
        	
        	// Ensure the test rule's on their own are currently valid
        	RuleTestsHelper.AssertRuleIsValid("eeea5ac4-32ca-11ea-b10e-9078415702be.bfdcfc8c-66ff-4bb6-bb15-332531894e73.unit_test_rule");
	        RuleTestsHelper.AssertRuleIsValid("eeea5ac4-32ca-11ea-b10e-9078415702be.8ba1ce24-2b5b-40b3-8992-842abb2906e2.unit_test_rule");
        		
        }
        
        public void ReturnsMultipleOutputData()
        {
            UnitTestResult[] results = UnitTestService.Instance.ExecuteUnitTestsForRule(
	            UserContextHolder.GetCurrent(), 
	            "e62a97b6-1cca-11ea-b10b-9078415702be",
	            true);
	        
            // Results are checked by index, so the three unit tests must come back in the order
            // given by the result, else and missing path messages. Unlike the tests above, this
            // one does not validate the rule first.
            FrameworkUnitTestAssertion.Assert(results.Length == 3, "Expecting rule to have 3 unit tests");
            
            FrameworkUnitTestAssertion.AssertEqual(
                results[0].ResultType, 
                UnitTestResultType.Passed, 
                "Result path Unit Test is not Passed");
            
            FrameworkUnitTestAssertion.AssertEqual(
                results[1].ResultType, 
                UnitTestResultType.Passed, 
                "Else path Unit Test is not Passed");
            
            FrameworkUnitTestAssertion.AssertEqual(
                results[2].ResultType, 
                UnitTestResultType.Passed, 
                "Missing path Unit Test is not Passed");
        }
    }
}
