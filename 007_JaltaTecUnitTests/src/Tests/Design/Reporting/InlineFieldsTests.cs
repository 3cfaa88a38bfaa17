/*
 * Checks the arithmetic inline field types of the reporting layer in two ways. The first runs them
 * against a stored report, whose view context the runtime service builds and the test later
 * releases. The second runs them against a small in-memory table of decimal prices. For each
 * one-number field, the expected value comes from a lambda applied to the row value and the
 * field's Constant, and Calc must return a decimal equal to it. A null row and a row without
 * columns must each give a fixed fallback value of a fixed type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TorveNor.Design.Report;
using TorveNor.Design.Report.InlineFields;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public partial class InlineFieldsTests : AbstractReportTest
    {
        public void OneNumberInlineFieldTests()
        {
            string reportName = "Movie Report OnenumberInlineField";
            string reportFullName = "48413a11-f077-4789-954a-a02ae513af55";
            // The service holds this context until ReleaseReportContext runs after the report-row
            // checks, so an exception from any check in between skips the release.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, reportFullName, folderId);
            var columnsWithInlineField = reportContext.Configuration.Columns.Where(item => item.InlineField != null);
            // Where returns a sequence object even when nothing matches, so this not-null check
            // concerns the object and not whether any column has an inline field.
            FrameworkUnitTestAssertion.AssertNotNull(columnsWithInlineField, "Report {0} does no contain inline fields", new object[] { reportName });
            // The type argument names the field class and the lambda states the arithmetic that
            // class is expected to perform on a value and its constant.
            TestOneNumberInlineFieldUsingReportRows<AddFieldByValue>(reportContext, (decimal value, decimal c) => value + c);
            TestOneNumberInlineFieldUsingReportRows<SubtractFieldByValue>(reportContext, (decimal value, decimal c) => value - c);
            TestOneNumberInlineFieldUsingReportRows<MultiplyFieldByValue>(reportContext, (decimal value, decimal c) => value * c);
            TestOneNumberInlineFieldUsingReportRows<DivideFieldByValue>(reportContext, (decimal value, decimal c) => value / c);
            this.runtimeService.ReleaseReportContext(this.userContext, reportContext.ContextId);

            // This definition is attached to every standalone field built below, together with the
            // Price column name.
            var reportDef = MovieSQLReportFactory.CreateMovieReport();

            //create data to test
            DataTable inputDataTable = new DataTable("Movies");
            inputDataTable.Columns.Add(new DataColumn("Price", typeof(decimal)));
            // The inputs cover zero, signed whole numbers and signed fractions, and row i holds
            // inputSet[i], which lets the helper pair rows and expectations by index.
            var inputSet = new List<decimal>() { 0, -10, 10, 100.3m, -100.3m };
            // BeginLoadData suspends notifications, index maintenance and constraints until
            // EndLoadData. Passing true to LoadDataRow accepts each row as Unchanged.
            inputDataTable.BeginLoadData();
            for (int i = 0; i < inputSet.Count; i++)
            {
                inputDataTable.LoadDataRow(new object[] { inputSet[i] }, true);
            }
            inputDataTable.EndLoadData();

            //create field to test
            var fieldToTest = new AddFieldByValue();
            fieldToTest.ReportDefinition = reportDef;
            fieldToTest.Column = "Price";
            // Constant is never assigned here, so Calc and the expected-value lambda both use the
            // field's default constant.
            TestOneNumberInlineFieldUsingInputSet(fieldToTest, inputDataTable, inputSet, (decimal value, decimal c) => value + c);
            // For addition, the fallback expected on missing input is the field's own Constant,
            // boxed as whatever type that property has.
            TestOneNumberInlineFieldUsingNull(fieldToTest, fieldToTest.Constant);

            //create field to test
            var fieldToTest1 = new SubtractFieldByValue();
            fieldToTest1.ReportDefinition = reportDef;
            fieldToTest1.Column = "Price";
            TestOneNumberInlineFieldUsingInputSet(fieldToTest1, inputDataTable, inputSet, (decimal value, decimal c) => value - c);
            // The fallback is written as -1m, a boxed decimal. The helper compares runtime types,
            // so an int -1 would fail the type check.
            TestOneNumberInlineFieldUsingNull(fieldToTest1, -1m);

            //create field to test
            var fieldToTest2 = new MultiplyFieldByValue();
            fieldToTest2.ReportDefinition = reportDef;
            fieldToTest2.Column = "Price";
            TestOneNumberInlineFieldUsingInputSet(fieldToTest2, inputDataTable, inputSet, (decimal value, decimal c) => value * c);
            // The multiplication field's expected fallback is a decimal zero, not -1 as for
            // subtraction and division.
            TestOneNumberInlineFieldUsingNull(fieldToTest2, 0m);

            //create field to test
            var fieldToTest3 = new DivideFieldByValue()
            {
                ReportDefinition = reportDef,
                Column = "Price",
            };
            // Decimal division by zero throws DivideByZeroException, so a zero constant would make
            // the expected-value lambda itself throw.
            TestOneNumberInlineFieldUsingInputSet(fieldToTest3, inputDataTable, inputSet, (decimal value, decimal c) => value / c);
            TestOneNumberInlineFieldUsingNull(fieldToTest3, -1m);
        }


        /// <summary>
        /// Expects inputData to hold at least inputSet.Count rows, in the same order as inputSet.
        /// </summary>
        private void TestOneNumberInlineFieldUsingInputSet<T>(T inlineField, DataTable inputData, List<decimal> inputSet, Func<decimal, decimal, decimal> testComputeFunction) where T: OneNumberInlineField
        {
            //compute using all data rows set
            for (int i = 0; i < inputSet.Count; i++)
            {
                var computedValue = inlineField.Calc(inputData.Rows[i]);

                Type expectedComputedValueType = typeof(decimal);
                var actualComputedValueType = computedValue.GetType();
                // The type is checked before the unboxing cast below, because that cast succeeds
                // only for a boxed decimal.
                FrameworkUnitTestAssertion.Assert(actualComputedValueType == expectedComputedValueType, "{0} computing by passing a valid DataRow. Expected computed value type {1}. Actual {2} type", new object[] { typeof(T).Name, expectedComputedValueType.Name, actualComputedValueType.Name });
                            
                // For example, if an add field's Constant were 5 and the row held -10, the
                // expected value would be -5.
                decimal expectedComputedValue = testComputeFunction.Invoke(inputSet[i], inlineField.Constant);

                decimal actualComputedValue = (decimal)computedValue;
                // Decimal equality ignores scale, so 110.30m and 110.3m count as equal.
                FrameworkUnitTestAssertion.Assert(expectedComputedValue == actualComputedValue, "{0} computing by passing a valid DataRow. Expected computed value is {1}. Actual {2}", new object[] { typeof(T).Name, expectedComputedValue, actualComputedValue });
            }
        }

        /// <summary>
        /// The expected value is passed boxed, so both its runtime type and its value define what
        /// Calc must return when data is missing.
        /// </summary>
        private void TestOneNumberInlineFieldUsingNull<T>(T inlineField, object expectedValueForNullTest) where T : OneNumberInlineField
        {
            //compute using null data row
            object computedValue = inlineField.Calc((DataRow)null);
                      
            {
                // The expected type is taken from the boxed expectation rather than fixed to
                // decimal.
                Type expectedComputedValueType = expectedValueForNullTest.GetType();
                Type actualComputedValueType = computedValue.GetType();
                FrameworkUnitTestAssertion.Assert(actualComputedValueType == expectedComputedValueType, "{0} computing by passing null DataRow. Expected computed value type {1}. Actual {2} type", new object[] { typeof(T).Name, expectedComputedValueType.Name, actualComputedValueType.Name });

                object actualComputedValue = computedValue;
                // Object.Equals on boxed values is true only when both the types and the values
                // match.
                FrameworkUnitTestAssertion.Assert(Object.Equals(expectedValueForNullTest, actualComputedValue), "{0} computing by passing null DataRow. Expected computed value is {1}. Actual {2}", new object[] { typeof(T).Name, expectedValueForNullTest, actualComputedValue });
            }

            //compute using empty data row
            var t = new DataTable();
            // NewRow gives a detached row of a table that has no columns, so any lookup of Price
            // by name on it throws ArgumentException unless the field handles that case.
            // AcceptChanges does not attach the row.
            var row = t.NewRow();
            t.AcceptChanges();
            computedValue = inlineField.Calc(row);

            {
                Type expectedComputedValueType = expectedValueForNullTest.GetType();
                Type actualComputedValueType = computedValue.GetType();
                FrameworkUnitTestAssertion.Assert(actualComputedValueType == expectedComputedValueType, "{0} computing by passing empty DataRow. Expected computed value type {1}. Actual {2} type", new object[] { typeof(T).Name, expectedComputedValueType.Name, actualComputedValueType.Name });

                object actualComputedValue = computedValue;
                FrameworkUnitTestAssertion.Assert(Object.Equals(expectedValueForNullTest, actualComputedValue), "{0} computing by passing empty DataRow. Expected computed value is {1}. Actual {2}", new object[] { typeof(T).Name, expectedValueForNullTest, actualComputedValue });
            }
        }

        /// <summary>
        /// Runs the two-operand field classes against a second stored report. Each lambda gives the
        /// expected result from the pair of values.
        /// </summary>
        public void TwoNumbersInlineFieldTests()
        {
            string reportName = "Movie Report TwoNumbersInlineField";
            string reportFullName = "0eb3b3bd-7d4d-4871-9fc9-b3a3453b1690";
            var reportContext = this.runtimeService.BuildReportViewInfo(this.userContext, reportFullName, this.folderId);
            var columnsWithInlineField = reportContext.Configuration.Columns.Where(item => item.InlineField != null);
            FrameworkUnitTestAssertion.AssertNotNull(columnsWithInlineField, "Report {0} does no contain inline fields", new object[] { reportName });
            TestTwoNumbersInlineFieldUsingReportRows<AddFields>(reportContext, (decimal value1, decimal value2) => value1 + value2);
            TestTwoNumbersInlineFieldUsingReportRows<SubtractFields>(reportContext, (decimal value1, decimal value2) => value1 - value2);
            TestTwoNumbersInlineFieldUsingReportRows<MultiplyFields>(reportContext, (decimal value1, decimal value2) => value1 * value2);
            TestTwoNumbersInlineFieldUsingReportRows<DivideFields>(reportContext, (decimal value1, decimal value2) => value1 / value2);
            // The cast truncates the remainder to an int, which the lambda then widens back to
            // decimal. For example, 7.5 % 2 is 1.5, which becomes 1.
            TestTwoNumbersInlineFieldUsingReportRows<GetRemainderFromFields>(reportContext, (decimal value1, decimal value2) => (int)(value1 % value2));
            // This parses as (value1 / value2) * 100, so 1 and 4 give 25.
            TestTwoNumbersInlineFieldUsingReportRows<PercentField>(reportContext, (decimal value1, decimal value2) => value1 / value2*100);

            this.runtimeService.ReleaseReportContext(this.userContext, reportContext.ContextId);
        }


        public void SingleDateInlineFieldTests()
        {
        }

        public void AbstractTimeBetweenTests()
        {
        }

        public void AbstractTextInlineFieldTests()
        {
        }

        public void GetTimesBetweenTests()
        {
        }

        public void CombineTextFieldsTests()
        {
        }

        public void MergeTextInlineFieldTests()
        {
        }

        public void FlowInlineFieldTests()
        {
        }

        public void ImageDocumentInlineFieldTests()
        {
        }

        public void ImageUrlInlineFieldTests()
        {
        }

        public void MatchInlineFieldTests()
        {
        }

        public void MatchRegexTests()
        {
        }

        public void OpenURLInlineFieldTests()
        {
        }

        public void YesNoInlineFieldTests()
        {
        }


        /// <summary>
        /// Returns the first column whose inline field is a T or a subclass of T, or null when no
        /// column matches.
        /// </summary>
        private static ReportColumnInfo GetColumnForInlineFieldOfType<T>(IEnumerable<ReportColumnInfo> columns) where T : InlineField
        {
            return columns.FirstOrDefault(item => item.InlineField is T);
        }
    }
}
