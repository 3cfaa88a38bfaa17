/*
 * Shared fixture for ORM round-trip tests on PrimitiveTypesORMEntity. SetValues fills the entity
 * either with fixed sample values or with nulls and defaults, and CheckValues later compares a
 * fetched entity against the same samples, with the bool flag choosing the branch in both. The
 * sample values are instance fields, and the DateTime sample is taken when the object is built, so
 * setting and checking run against the values of one instance. CheckValues collects a single
 * message and decides the outcome with one assertion at the end.
 */
using System;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests 
{
    public abstract class BasePrimitiveTypesTest
    {
        protected virtual void SetValues(PrimitiveTypesORMEntity entity)
        {
            SetValues(entity, false);
        }

        /// <summary>
        /// With setNulls true, nullable properties, BinaryData and TextData get null, while
        /// value-type properties get zero, false or the type's minimum because they cannot hold
        /// null. Otherwise each property, nullable or not, gets the matching sample value, so both
        /// kinds of column carry identical data.
        /// </summary>
        protected virtual void SetValues(PrimitiveTypesORMEntity entity, bool setNulls)
        {
            if (setNulls)
            {
                entity.BinaryData = null;
                entity.BoolData = false;
                entity.BoolDataNullable = null;
                entity.DateTimeData = DateTime.MinValue;
                entity.DateTimeDataNullable = null;
                entity.DecimalData = Decimal.Zero;
                entity.DecimalDataNullable = null;
                entity.IntData = 0;
                entity.IntDataNullable = null;
                entity.TextData = null;
                entity.TimeSpanData = TimeSpan.MinValue;
                entity.TimeSpanDataNullable = null;
            }
            else
            {
                entity.BinaryData = BINARY_DATA;
                entity.BoolData = BOOL_DATA;
                entity.BoolDataNullable = BOOL_DATA;
                entity.DateTimeData = DATETIME_DATA;
                entity.DateTimeDataNullable = DATETIME_DATA;
                entity.DecimalData = DECIMAL_DATA;
                entity.DecimalDataNullable = DECIMAL_DATA;
                entity.IntData = INT_DATA;
                entity.IntDataNullable = INT_DATA;
                entity.TextData = TEXT_DATA;
                entity.TimeSpanData = TIMESPAN_DATA;
                entity.TimeSpanDataNullable = TIMESPAN_DATA;
            }
        }

        protected virtual void CheckValues(PrimitiveTypesORMEntity entity)
        {
            CheckValues(entity, false);
        }

        /// <summary>
        /// Each failed check overwrites message, so when several checks fail only the last one
        /// reached is reported. A null message at the end means the entity passed.
        /// </summary>
        protected virtual void CheckValues(PrimitiveTypesORMEntity entity, bool checkNulls)
        {
            string message = null;
            // The null pass looks only at the nullable properties and BinaryData; value-type
            // properties and TextData are not examined here.
            if (checkNulls)
            {
                if (entity.BinaryData != null)
                    message = "BinaryData field wasn't null";
                if (entity.BoolDataNullable != null)
                    message = "BoolDataNullable field wasn't null";
                if (entity.DateTimeDataNullable != null)
                    message = "BoolDataNullable field wasn't null";
                if (entity.DecimalDataNullable != null)
                    message = "DecimalDataNullable field wasn't null";
                if (entity.IntDataNullable != null)
                    message = "IntDataNullable field wasn't null";
                if (entity.TimeSpanDataNullable != null)
                    message = "TimeSpanDataNullable field wasn't null";
            }
            else
            {
                if (entity.BinaryData == null)
                    message = "BinaryData field returned is null";
                if (BINARY_DATA.Length != entity.BinaryData.Length)
                    message = "BinaryData field length is wrong";
                for(int i=0; i<BINARY_DATA.Length;i++)
                {
                    if (BINARY_DATA[i] != entity.BinaryData[i])
                        message = "BinaryData field is diferent";
                    break;
                }

                if (entity.BoolData != BOOL_DATA)
                    message = "bool data fetched is diferent from data stored";
                if (entity.BoolDataNullable == null || entity.BoolDataNullable != BOOL_DATA )
                    message = "Nullable<bool> data fetched is diferent from data stored";

                // Only day, hour, minute and second are compared, so the year, the month and any
                // sub-second part of the stored DateTime do not affect this check.
                if (entity.DateTimeData.Day != DATETIME_DATA.Day || entity.DateTimeData.Hour != DATETIME_DATA.Hour ||
                    entity.DateTimeData.Minute != DATETIME_DATA.Minute || entity.DateTimeData.Second != DATETIME_DATA.Second)
                    message = "DateTime data fetched is diferent from data stored";
                if (entity.DateTimeDataNullable == null || entity.DateTimeDataNullable == null ||
                    entity.DateTimeData.Day != DATETIME_DATA.Day || entity.DateTimeData.Hour != DATETIME_DATA.Hour ||
                    entity.DateTimeData.Minute != DATETIME_DATA.Minute || entity.DateTimeData.Second != DATETIME_DATA.Second)
                    message = "DateTime data fetched is diferent from data stored";
                
                if (entity.DecimalData != DECIMAL_DATA)
                    message = "decimal data fetched is diferent from data stored";
                if (entity.DecimalDataNullable == null || entity.DecimalDataNullable != DECIMAL_DATA)
                    message = "Nullable<decimal> data fetched is diferent from data stored";

                if (entity.IntData != INT_DATA)
                    message = "int data fetched is diferent from data stored";
                if (entity.IntDataNullable == null || entity.IntDataNullable != INT_DATA)
                    message = "Nullable<int> data fetched is diferent from data stored";

                // The string comparison uses value equality, so a fetched copy with the same
                // characters passes.
                if (entity.TextData != TEXT_DATA)
                    message = "string data fetched is diferent from data stored";

                if (entity.TimeSpanData != TIMESPAN_DATA)
                    message = "bool data fetched is diferent from data stored";
                if (entity.TimeSpanDataNullable == null || entity.TimeSpanDataNullable != TIMESPAN_DATA)
                    message = "Nullable<bool> data fetched is diferent from data stored";
            }
            FrameworkUnitTestAssertion.Assert(message == null, "Fail. Following error occured: {0}", message);
        }

        /// <summary>
        /// These samples are instance fields. DATETIME_DATA is read from DateTime.Now when the test
        /// object is constructed, so a check made by a different instance would compare against
        /// another time.
        /// </summary>
        private readonly byte[] BINARY_DATA = new byte[] { 0, 1, 2, 3, 4 };
        private readonly bool BOOL_DATA = true;
        private readonly string TEXT_DATA = "hello world!";
        private readonly int INT_DATA = 123456;
        private readonly decimal DECIMAL_DATA = 12345.54321M;
        private readonly DateTime DATETIME_DATA = DateTime.Now;
        private readonly TimeSpan TIMESPAN_DATA = new TimeSpan(1, 2, 3, 4, 5);
    }
}
