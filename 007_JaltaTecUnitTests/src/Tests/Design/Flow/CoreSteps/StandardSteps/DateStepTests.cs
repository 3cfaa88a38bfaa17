/*
 * Checks DateSteps year and month differences. The third argument chooses between an absolute and
 * a signed result. With true, swapping the date order must not change the value. With false, the
 * result is the second date minus the first. Month counts stop at whole months, so leftover days
 * are dropped.
 */
using System;

using JaltaTec.UnitTests;
using TorveNor.Utilities.FrameworkUnitTests;

using TorveNor.Design.Flow.CoreSteps.StandardSteps;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class DateStepTests : IUnitTest
	{

		public void TestGetDiffInYearsSimple()
		{
			var dateSteps = new DateSteps();

			DateTime beginDate = new System.DateTime(2004, (1) , 3);
			DateTime endDate = new System.DateTime(2014, (1) , 3);

			var difference = dateSteps.GetDifferenceInYears(beginDate, endDate, true);

			FrameworkUnitTestAssertion.Assert(difference == 10, "Expected 10 years, but got: " + difference);

			// Swapping the arguments still gives 10 because the absolute flag is true.
			difference = dateSteps.GetDifferenceInYears(endDate, beginDate, true);
			FrameworkUnitTestAssertion.Assert(difference == 10, "Expected 10 years, but got: " + difference);
		}

		public void TestGetDiffInYearsNegative()
		{
			var dateSteps = new DateSteps();
			
			DateTime beginDate = new System.DateTime( 2004, (1) , 3);
			DateTime endDate = new System.DateTime( 2014, (1) , 3);
			// Passing (2014-01-03, 2004-01-03) unsigned gives 2004 − 2014 = −10, so the sign
			// follows second minus first.
			var difference = dateSteps.GetDifferenceInYears(endDate, beginDate, false);
			FrameworkUnitTestAssertion.Assert(difference == -10, "Expected -10 but got: " + difference);
		}

		public void TestGetDifferenceBetweenMonths()
		{
			var dateSteps = new DateSteps();

			DateTime beginDate = new System.DateTime(2004, (1) , 3);
			DateTime endDate = new System.DateTime( 2014, (6) , 3);
			// From 2004-01-03 to 2014-06-03 is 10×12 + 5 = 125 months, with the day of the month
			// equal at both ends.
			var difference = dateSteps.GetDifferenceInMonths(endDate, beginDate, true);
			FrameworkUnitTestAssertion.Assert(difference == 125, "Expected 125 Months, but got: " + difference);

			endDate = new System.DateTime(2030, (9) , 10);
			difference = dateSteps.GetDifferenceInMonths(beginDate, endDate, true);
			// From 2004-01-03 to 2030-09-10 is 26×12 + 8 = 320 whole months; the extra 7 days add
			// nothing.
			FrameworkUnitTestAssertion.Assert(difference == 320, "Expected 320 months, but got: " + difference);

			endDate = new System.DateTime(2004, (3) , 15);
			difference = dateSteps.GetDifferenceInMonths(endDate, beginDate, true);
			// From 2004-01-03 to 2004-03-15 is 2 months and 12 days, counted as 2.
			FrameworkUnitTestAssertion.Assert(difference == 2, "Expected 2 months, but got: " + difference);
		}

		public void TestGetDifferenceInMonthsNegative()
		{
			var dateSteps = new DateSteps();

			DateTime beginDate = new System.DateTime(2004, (1) , 3);
			DateTime endDate = new System.DateTime( 2014, (11) , 3);
			var difference = dateSteps.GetDifferenceInMonths(endDate, beginDate, true);

			FrameworkUnitTestAssertion.Assert(difference == 130, "Expected 130 but got: " + difference);

			// From 2004-01 to 2014-11 is 10×12 + 10 = 130; with signing on and the later date
			// first, it becomes −130.
			difference = dateSteps.GetDifferenceInMonths(endDate, beginDate, false);

			FrameworkUnitTestAssertion.Assert(difference == -130, "Expected -130 but got: " + difference);
		}
	}
}
