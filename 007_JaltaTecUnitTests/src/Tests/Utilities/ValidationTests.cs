/*
 * Runs ValidationEngine.RunRulesOnObject on small fixture classes and asserts only how many issues
 * come back. The fixtures cover both rule sources the engine is shown with:
 * IValidationSource.GetValidationIssues, and RuleAttribute-derived attributes placed on
 * properties. They cover a method returning one issue, null, or an empty array, and a class with
 * no attributes. They also cover a class mixing both sources, and one rule of each kind that
 * throws. The two throwing cases are expected to differ: a throwing attribute rule should yield
 * zero issues, while a throwing GetValidationIssues should yield one.
 */
using System;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class ValidationTests : IUnitTest
    {
        /// <summary>
        /// ValidationPerson returns exactly one issue, so the engine is expected to pass it through
        /// as a one-element array.
        /// </summary>
        public void TestForValidationPerson()
        {
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(new ValidationPerson());
            FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Fail. Expected Length = 1'. Received Length: {0}", issues.Length);
        }

        public void TestForNoValidationRulePerson()
        {
            // Reading issues.Length requires a non-null array, so the null returned by
            // NoValidationRulePerson must come back as an empty array rather than null.
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(new NoValidationRulePerson());
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Fail. Expected Length = 0'. Received Length: {0}", issues.Length);
        }

        /// <summary>
        /// if the validation returns an empty array instead of null, we need to not fail
        /// </summary>
        public void TestForValidateEmptyReturnPerson()
        {
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(new ValidateEmptyReturnPerson());
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Fail. Expected Length = 0'. Received Length: {0}", issues.Length);
        }

        /// <summary>
        /// ValidationPersonByAttributes has no rule attributes, so no issues are expected whether
        /// Name is left null, as here, or set, as in the next test.
        /// </summary>
        public void TestAttributeValidationEmptyData()
        {
            var toValidate = new ValidationPersonByAttributes();
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(toValidate);
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Fail. Expected Length = 0'. Received Length: {0}", issues.Length);
        }

        public void TestAttributeValidationPassingName()
        {
            var toValidate = new ValidationPersonByAttributes();
            toValidate.Name = "testuser";
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(toValidate);
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Fail. Expected Length = 0'. Received Length: {0}", issues.Length);
        }

        /// <summary>
        /// WithOtherRule inherits the attribute-free Name and adds a GetValidationIssues returning
        /// one issue, so the expected count of one comes from that method alone.
        /// </summary>
        public void TestMixedValidation()
        {
            var toValidate = new WithOtherRule();
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(toValidate);
            FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Fail. Expected Length = 1'. Received Length: {0}", issues.Length);
        }

        public void TestErrorReturnedFromAttributeValidation()
        {
            // ErrorRule.RunRule always throws, yet the test expects RunRulesOnObject to return an
            // empty array for this object.
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(new ValidationPersonByAttributesWithError());
            FrameworkUnitTestAssertion.Assert(issues.Length == 0, "Fail. Expected Length = 0'. Received Length: {0}", issues.Length);
        }

        /// <summary>
        /// Unlike the attribute case above, a throwing GetValidationIssues is expected to produce
        /// exactly one issue.
        /// </summary>
        public void TestErrorReturnedFromNativeValidation()
        {
            ValidationIssue[] issues = ValidationEngine.RunRulesOnObject(new ValidationPersonWithError());
            FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Fail. Expected Length = 1'. Received Length: {0}", issues.Length);
        }
    }

    public class ValidationPerson : IValidationSource
    {
        public ValidationIssue[] GetValidationIssues()
        {
            // The issue names the fixture itself as its source, with a fixed message.
            return new ValidationIssue[]{ new ValidationIssue(this, "cool") };
        }
    }

    public class NoValidationRulePerson : IValidationSource
    {
        public ValidationIssue[] GetValidationIssues()
        {
            return null;
        }
    }


    /// <summary>
    /// if the validation returns an empty array instead of null, we need to not fail
    /// </summary>
    public class ValidateEmptyReturnPerson : IValidationSource
    {
        public ValidationIssue[] GetValidationIssues()
        {
            return new ValidationIssue[]{ };
        }
    }

    /// <summary>
    /// Plain property holder with no rule attributes, also used as the base of WithOtherRule.
    /// </summary>
    public class ValidationPersonByAttributes
    {
        private String name;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
    }

    /// <summary>
    /// shows that you can use both annotation based and native based rules and both still work
    /// </summary>
    public class WithOtherRule : ValidationPersonByAttributes, IValidationSource
    {
        public ValidationIssue[] GetValidationIssues()
        {
            return new ValidationIssue[] { new ValidationIssue(this, "cool") };
        }
    }

    public class ValidationPersonByAttributesWithError
    {
        private String name;

        /// <summary>
        /// Puts the always-throwing ErrorRule on Name so the engine has one attribute rule to run
        /// for this property.
        /// </summary>
        [ErrorRule]
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Rule attribute whose RunRule ignores its arguments and always throws.
        /// </summary>
        public class ErrorRule : RuleAttribute
        {
            public override ValidationIssue[] RunRule(string name, object owningObject, object value)
            {
                throw new Exception("test");
            }
        }
    }

    /// <summary>
    /// Native-rule counterpart of ValidationPersonByAttributesWithError: its only rule throws.
    /// </summary>
    public class ValidationPersonWithError : IValidationSource
    {
        public ValidationIssue[] GetValidationIssues()
        {
            throw new Exception("test");
        }
    }
}
