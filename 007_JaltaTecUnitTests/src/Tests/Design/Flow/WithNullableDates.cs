/*
 * A test type with date values, whose methods carry AutoRegisterMethod labels under "Test Dates".
 * It supplies an array of four instances in which only the third has a date. Two methods record
 * the length of a received date array, nullable or not, as a UnitTestController token.
 */
using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [AutoRegisterMethodsOnClass(false, "Test Dates")]
    [Writable]
    public class WithNullableDates
    {
        [WritableValue]
        Nullable<DateTime> nullDate;

        [AutoRegisterMethod("Get Nullable Date Data")]
        public WithNullableDates[] GetNullableDateData()
        {
            return new WithNullableDates[] { new WithNullableDates(), 
                                             new WithNullableDates(), 
                                             new WithNullableDates() { NullDate = DateTime.Now },
                                             new WithNullableDates()
            };
        }

        public Nullable<DateTime> NullDate { get { return nullDate; } set { nullDate = value; } }
        /// <summary>
        /// Both properties share nullDate. NonNullDate returns the current time when nullDate is
        /// null, and setting NonNullDate also changes NullDate.
        /// </summary>
        public DateTime NonNullDate { get { return nullDate ?? DateTime.Now; } set { nullDate = value; } }

        [AutoRegisterMethod("Process Nullable Date Array")]
        public void ProcessNullableArray(DateTime?[] dates)
        {
            UnitTestController.AddToken("Dates", dates.Length.ToString());
        }

        [AutoRegisterMethod("Process Non Nullable Date Array")]
        public void ProcessNonNullableArray(DateTime[] dates)
        {
            UnitTestController.AddToken("Dates Not Null", dates.Length.ToString());
        }
    }
}
