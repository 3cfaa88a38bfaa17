/*
 * Exercises the NumberSteps helpers on decimals: arithmetic, comparisons, rounding modes, random
 * ranges, parsing and expression evaluation. It also tests the NumberRangesStep flow step. Setup
 * creates the single NumberSteps the tests use and records the thread culture. Only the
 * culture-parsing test changes CurrentCulture, and Cleanup restores it. Most tests store results
 * in the shared fields value and boolValue, which carry nothing from one test to the next. The
 * range tests pass a "Number to Evaluate" entry through StepStartData and check which ResultPath
 * name comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Globalization;
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    [FrameworkUnitTestCategory("Flow Steps")]
    public class NumberStepTests : IUnitTest
    {
        /// <summary>
        /// Base operands; most expected values below are worked out from 500.25 and 250.5.
        /// </summary>
        const decimal FIRST_NUMBER = 500.25m;
        const decimal SECOND_NUMBER = 250.5m;
        private decimal value;
        /// <summary>
        /// These three values sum to 1306, which the Sum, Average, Min and Max tests build on.
        /// </summary>
        decimal[] decimalValues = {FIRST_NUMBER, SECOND_NUMBER, 555.25m };
        NumberSteps steps;
        bool boolValue;
        /// <summary>
        /// Saved in Setup so that Cleanup can undo the culture changes made by
        /// TestGetNumberFromStringWithDifferentCultures.
        /// </summary>
        private CultureInfo currentCultureInfo;

        [UnitTestSetupMethod]
        public void Setup()
        {
            currentCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            steps = new NumberSteps();
        }
       
        public void TestAdditionOfDecimalValues()
        {
            // 500.25 + 250.5 = 750.75.
            value = steps.Add(FIRST_NUMBER,SECOND_NUMBER);
            FrameworkUnitTestAssertion.Assert(value == 750.75m, "Fail : Should return '750.5'");
        }
        public void TestSubstractionOfDecimalValues()
        {
            // The arguments go in as (250.5, 500.25), yet the expected 249.75 is 500.25 − 250.5,
            // so for this order the test expects a result that is not negative.
            value  = steps.Subtract(SECOND_NUMBER, FIRST_NUMBER);
            FrameworkUnitTestAssertion.Assert(value == 249.75m, "Fail : Should return '249.75'");
        }
        public void TestMultiplicationOfDecimalValues()
        {
            value = steps.Multiply(FIRST_NUMBER,SECOND_NUMBER);
            // 500 × 250.5 = 125250, and 0.25 × 250.5 = 62.625, giving 125312.625.
            FrameworkUnitTestAssertion.Assert(value == 125312.625m, "Fail : Should return '125312.625'");
        }
        public void TestDivisionOfDecimalValues()
        {
            value = steps.Divide(FIRST_NUMBER, SECOND_NUMBER);
            // The expected quotient of 500.25 / 250.5 is written out to full decimal precision, so
            // the comparison is exact to the last digit.
            FrameworkUnitTestAssertion.Assert(value == 1.9970059880239520958083832335m, "Fail : Should return '1.9970059880239520958083832335'");
        }
        public void TestAverageOfDecimalValues()
        {
            value = steps.Average(decimalValues);
            // 1306 / 3 repeats its 3s; the expected value stops where decimal's 29 significant
            // digits run out.
            FrameworkUnitTestAssertion.Assert(value== 435.33333333333333333333333333m, "Fail : Should return '435.33333333333333333333333333'");
        }
        public void TestMinimumValueFromDecimalArray()
        {
            value = steps.Min(decimalValues);
            FrameworkUnitTestAssertion.Assert(value == 250.5m, "Fail : Should return '250.5'");
        }
        public void TestMaximumValueFromDecimalArray()
        {
            value = steps.Max(decimalValues);
            FrameworkUnitTestAssertion.Assert(value == 555.25m, "Fail : Should return '555.25'");
        }
        public void TestDecimalModValue()
        {
            // 500.25 minus one whole 250.5 leaves a remainder of 249.75.
            value = steps.Mod(500.25m, 250.5m);
            FrameworkUnitTestAssertion.Assert(value == 249.75m, "Fail : Should return '249.75'");
        }
        public void TestDecimalAbsoluteValue()
        {
            value = steps.AbsoluteValue(500.25m);
            FrameworkUnitTestAssertion.Assert(value == 500.25m, "Fail : Should return '500.25'");
            value = steps.AbsoluteValue(-0.3m);
            FrameworkUnitTestAssertion.Assert(value == 0.3m, "Fail : Should return '0.3'");
            // -0.00m is a negative zero with two decimal places. It must compare equal to
            // decimal.Zero, which holds because decimal equality ignores sign on zero and ignores
            // scale.
            value = steps.AbsoluteValue(-0.00m);
            FrameworkUnitTestAssertion.Assert(value == decimal.Zero, "Fail : Should return '0'");
        }         
        public void TestGreaterThanValueFromNumbers()
        {
            boolValue = steps.GreaterThan(FIRST_NUMBER, SECOND_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestGreaterThanOrEqualToDecimalValues()
        {
            boolValue = steps.GreaterThanOrEqualTo(FIRST_NUMBER, SECOND_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        /// <summary>
        /// The third argument is a percentage. For these operands, this test and the
        /// LessThanInPercents test both expect true.
        /// </summary>
        public void TestGreaterThanInPercents()
        {
            boolValue = steps.GreaterThanInPercents(FIRST_NUMBER, SECOND_NUMBER,25m);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestLessThanOperationBetweenNumbers()
        {
            boolValue = steps.LessThan(SECOND_NUMBER, FIRST_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestLessthanOrEqualToDecimalValues()
        {
            boolValue = steps.LessThanOrEqualTo(SECOND_NUMBER, FIRST_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestLessThanInPercents()
        {
            boolValue = steps.LessThanInPercents(70m, FIRST_NUMBER, 25m);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestNotLessThanDecimalValue()
        {
            boolValue = steps.NotLessThan(FIRST_NUMBER, SECOND_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        public void TestNotGreaterThanDecimalValue()
        {
            boolValue = steps.NotGreaterThan(SECOND_NUMBER, FIRST_NUMBER);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");
        }
        
        public void TestDecimalRoundForRoundOptionNone()
        {
            // At three places the dropped part is 0.000598, more than half of 0.001, so 13.456598
            // rounds up to 13.457.
            value = steps.Round(13.456598m, 3, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(value == 13.457m, "Fail : should return '13.457'");
        }
        public void TestDecimalRoundForRoundOptionAlwaysUp()
        {
            // Ordinary rounding would give 13.456, because the dropped part 0.000498 is under
            // half. The expected 13.457 shows that AlwaysUp raises any remainder.
            value = steps.Round(13.456498m,3, RoundUpOption.AlwaysUp);
            FrameworkUnitTestAssertion.Assert(value == 13.457m, "Fail : should return '13.457'");
        }
        public void TestDecimalRoundForRoundOptionAlwaysDown()
        {
            // Same input as the AlwaysUp test, so the two modes differ only by the option.
            // Dropping the remainder gives 13.456.
            value = steps.Round(13.456498m, 3, RoundUpOption.AlwaysDown);
            FrameworkUnitTestAssertion.Assert(value == 13.456m, "Fail : should return '13.456'");
        }
        public void TestRandomNumberBetweenMinimumAndMaximumValue()
        {
            // The check accepts both 500 and 700 themselves as valid results.
            int randomNumber = steps.GetRandomIntWithMinMax(500, 700);
            FrameworkUnitTestAssertion.Assert(randomNumber <= 700 && randomNumber >= 500, "Fail :{0} value not in range of 500-700", randomNumber);
        }
        public void TestGetRandomInteger()
        {
            // Only the upper bound is checked, so any value up to 700 passes.
            int randomNumber = steps.GetRandomInt(700);
            FrameworkUnitTestAssertion.Assert(randomNumber <= 700, "Fail :{0} value not in range of 500-700", randomNumber);
        }
        public void TestPowerOfNumber()
        {
            value = steps.POW(52.5m,2.2m);
            FrameworkUnitTestAssertion.Assert(value == 38.4017015007646m, "Fail : Value should be '38.4017015007646'");
        }
        public void TestNumberAreEqualOrNot()
        {
            boolValue = steps.NumbersEqual(500.25m, 500.25m);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Numbers should be equal");
        }
        public void TestNumberShouldBeEqualsWithoutDecimal()
        {
            // 126.54 and 126.44 differ only after the decimal point; both have the whole part 126.
            boolValue = steps.EqualsWithoutDecimal(126.54m, 126.44m);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Number should be equal without decimal");
        }
        public void TestNumericRangeRule()
        {
            boolValue = steps.NumericRangeRule(120, 150, 100, false);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Number should be less than upper and lower limit value");

            // The same three numbers are expected to give true with the last flag set either way.
            boolValue = steps.NumericRangeRule(120, 150, 100, true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Number should be in the range of upper and lower limit value");

        }
        public void TestSumOfDecimalValues()
        {
            value = steps.Sum(decimalValues);
            FrameworkUnitTestAssertion.Assert(value == 1306, "Fail : Sum of decimal number should be {0}", value);
        }
        public void TestRoudingNumbers()
        {
            decimal num = 82.25m;
            // 82.25 lies below the halfway point, so it rounds down to 82.
            decimal arch = steps.Round(num, 0, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(arch == 82, "Expected 82, but got {0}", arch);

            num = 82.50m;
            // 82.50 is exactly halfway, and the expected 82 rather than 83 means ties are expected
            // to go to the even neighbour.
            arch = steps.Round(num, 0, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(arch == 82, "Expected 82, but got {0}", arch);

            num = 82.51m;
            arch = steps.Round(num, 0, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(arch == 83, "Expected 83, but got {0}", arch);

            num = 82.4901m;
            arch = steps.Round(num, 2, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(arch == 82.49m, "Expected 82.49, but got {0}", arch);

            num = 82.4952m;
            // The part past two places is 0.0052, more than half of 0.01, so 82.4952 rounds up to
            // 82.50.
            arch = steps.Round(num, 2, RoundUpOption.None);
            FrameworkUnitTestAssertion.Assert(arch == 82.50m, "Expected 82.50, but got {0}", arch);

        }
        
        public void TestParsingOfDecimalValue()
        {
            value = steps.ParseNumber("123456", true);
            FrameworkUnitTestAssertion.Assert(value == 123456, "Fail : Value should be '123456' not {0}", value);
        }
        public void TestGetNumberFromStringWithDifferentCultures()
        {
            // A list local to this test, separate from the one in FormatNumberUtilityTests.
            var cultureList = new System.Collections.Generic.List<string>();
            cultureList.Add("en-US");
            cultureList.Add("ja-JP");
            cultureList.Add("fr-FR");
            try
            {
                foreach (var culture in cultureList)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    // Passing false for useUserOverride takes the culture's default format rather
                    // than any user settings on the machine.
                    var numberFormatInfo = new CultureInfo(culture, false).NumberFormat;
                    // This local value shadows the field, hence this.value below. For en-US the
                    // text is "$500.25".
                    string value = FIRST_NUMBER.ToString("C",numberFormatInfo);

                    this.value = steps.GetNumbersFromStringStep(value);
                    // ja-JP currency format shows no decimals, so the text is "¥500" and the parse
                    // can only return 500.
                    if (culture == "ja-JP")
                        FrameworkUnitTestAssertion.Assert(this.value == 500m, "Fail : Culture : {0}.Number after parse should be '500' not {1}.", culture, this.value);
                    else
                        FrameworkUnitTestAssertion.Assert(this.value == 500.25m, "Fail : Culture : {0}.Number after parse should be '500.25' not {1}.", culture, this.value);
                }
            }catch(Exception ex)
            {
                // Any exception, for example from creating a culture or from parsing, is reported
                // as a failure with its message instead of escaping the test.
                FrameworkUnitTestAssertion.AssertAlways("Error : {0}",ex.Message);
            }
        }
        public void TestEvenNumber()
        {
            boolValue = steps.IsEven(1234);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Integer value should be even");
        }
        public void TestDynamicExpression()
        {
            // The expected 17 requires operator precedence: 3 * 5 is evaluated first and then 2 is
            // added. Evaluating left to right would give 25.
            value = steps.EvaluateDynamicExpression("2 + 3 * 5");
            FrameworkUnitTestAssertion.Assert(value == 17, "Fail : Value should be '17' not {0}", value);

            // Both comparisons hold, so the && of them is expected to be true.
            boolValue = steps.EvaluateDynamicExpressionAsRule(@"(25 > 20) && (20 < 25)");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'true && true' should be true");
            
        }
        [UnitTestTeardownMethod]
        public void Cleanup()
        {
            // Restores the culture recorded in Setup.
            System.Threading.Thread.CurrentThread.CurrentCulture = currentCultureInfo;
        }

        public void TestNumberRangeStepStandard()
        {
            // The ranges are High from 6 to 10, Mid from 3.5 to 6 and Low1 from 1 to 3.5.
            // Neighbouring ranges share the bounds 6 and 3.5, and Mid is the only one with
            // IncludeEqual true.
            NumberRangesStep step = new NumberRangesStep()
            {
                NumberRanges = new[]
                            {
                                new NumberRange(){LowValue =  6, HighValue= 10, RangeName = "High", IncludeEqual= false} ,
                                new NumberRange(){LowValue =  3.5, HighValue= 6, RangeName = "Mid", IncludeEqual= true},
                                new NumberRange(){LowValue =  1, HighValue= 3.5, RangeName = "Low1", IncludeEqual= false} ,
                            }
            };

            var data = new Dictionary<string, object>();

            // The input is boxed as an int here and as a double further down, so the step is
            // expected to read either type.
            data["Number to Evaluate"] = 5;

            var result = step.Run(new StepStartData(data));

            // 5 lies inside Mid only.
            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Mid", "Number range rule returned wrong path.");

            data["Number to Evaluate"] = 8;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "High", "Number range rule returned wrong path.");

            data["Number to Evaluate"] = 1.01;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Low1", "Number range rule returned wrong path.");

            // 0.099 is below the lowest bound of 1, so no range matches and the step is expected
            // to return the "Not in Range" path.
            data["Number to Evaluate"] = 0.099;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Not in Range", "Number range rule returned wrong path.");

            // 10 equals High's upper bound, and High has IncludeEqual false, so the test expects
            // 10 to fall outside every range.
            data["Number to Evaluate"] = 10;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Not in Range", "Number range rule returned wrong path.");
        }

        public void TestNumberRangeStepWithGaps()
        {
            // The same ranges as the standard test but without Mid, which leaves a gap from 3.5 to
            // 6.
            NumberRangesStep step = new NumberRangesStep()
            {
                NumberRanges = new[]
                            {
                                new NumberRange(){LowValue =  6, HighValue= 10, RangeName = "High", IncludeEqual= false} ,
                                new NumberRange(){LowValue =  1, HighValue= 3.5, RangeName = "Low1", IncludeEqual= false} ,
                            }
            };

            var data = new Dictionary<string, object>();

            // 5 now falls in that gap, so the expected path changes from "Mid" to "Not in Range".
            // The other four inputs keep their previous expected paths.
            data["Number to Evaluate"] = 5;

            var result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Not in Range", "Number range rule returned wrong path {0}", result.ResultPath);

            data["Number to Evaluate"] = 8;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "High", "Number range rule returned wrong path.{0}", result.ResultPath);

            data["Number to Evaluate"] = 1.01;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Low1", "Number range rule returned wrong path.{0}", result.ResultPath);

            data["Number to Evaluate"] = 0.099;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Not in Range", "Number range rule returned wrong path.{0}", result.ResultPath);

            data["Number to Evaluate"] = 10;

            result = step.Run(new StepStartData(data));

            FrameworkUnitTestAssertion.Assert(result.ResultPath == "Not in Range", "Number range rule returned wrong path.{0}", result.ResultPath);
        }
    }
}
