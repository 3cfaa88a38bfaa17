/*
 * Exercises JsonConversionUtility in both directions: strings are parsed to Int16, Int32, Int64,
 * UInt16, UInt32, UInt64, float, double, bool and char, those types are formatted back to strings,
 * and a file list goes through a pack-then-unpack round trip. The integer tests cover each type's
 * maximum and minimum, plus an overflow input made by appending the digit 1 to the maximum's text.
 * The float and double tests repeat under four thread cultures, so the text must use a period as
 * the decimal separator in every culture. SetUp saves the thread culture and builds the culture
 * list before any test changes the culture. TearDown restores the saved culture so later tests
 * don't inherit whichever culture a loop set last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// JaltaTec.UnitTests
    /// </summary>
    public class JsonConversionUtilityTest : IUnitTest
    {
        /// <summary>
        /// Thread culture as it was before any test here changed it; TearDown assigns it back.
        /// </summary>
        private CultureInfo currentCultureInfo;
        /// <summary>
        /// Culture names the float and double tests loop over. ru-RU, de-DE and fr-FR write
        /// decimals with a comma and en-US with a period, so a conversion that follows the current
        /// culture fails in at least one pass.
        /// </summary>
        private List<string> cultureList;

        #region Setup/Teardown
        [UnitTestSetupMethod]
        public void SetUp()
        {
            // This must run before any loop assigns CurrentCulture; otherwise TearDown would
            // restore a test culture instead of the caller's.
            currentCultureInfo = Thread.CurrentThread.CurrentCulture;
            // A new list each time SetUp runs, so the four entries don't pile up over repeated
            // calls.
            cultureList = new List<string>();
            cultureList.Add("ru-RU");
            cultureList.Add("en-US");
            cultureList.Add("de-DE");
            cultureList.Add("fr-FR");
        }

        [UnitTestTeardownMethod]
        public void TearDown()
        {
            // Without this reset, the last culture from a float or double loop stays on the thread
            // for whatever runs next.
            Thread.CurrentThread.CurrentCulture = currentCultureInfo;
        }
        #endregion Setup/Teardown

        #region UnitTest
        /// <summary>
        /// ConvertToInt16 method will return Int16
        /// </summary>
        public void TestToInt16()
        {
            short value1;
            short value2 = 32767;
            // value2.ToString() gives "32767", which is Int16.MaxValue; the parse must return it
            // unchanged at the upper bound.
            value1 = JsonConversionUtility.ConvertToInt16(value2.ToString());
            FrameworkUnitTestAssertion.Assert(((short)32767).Equals(value1), "Fail : Should return Int16 value.");
        }

        /// <summary>
        /// To cover the test case when send ConvertToInt16 will return a error if the value is out of range.
        /// </summary>
        public void TestForToInt16ForOutOfRangeValue()
        {
            // If no exception is thrown, the assertion after the call fails the test; an exception
            // with a different message also fails it.
            try
            {
                short value1;
                short value2 = 32767;
                // "32767" + "1" gives "327671", about ten times Int16.MaxValue, so the conversion
                // is expected to throw.
                value1 = JsonConversionUtility.ConvertToInt16(value2.ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range.");
            }
            catch (Exception exception)
            {
                // Only the message text is checked, as a case-insensitive substring, not the
                // exception type; an exception with other wording fails this assertion.
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for an Int16.", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : System.OverflowException . Value should be in range.");
            }
        }

        /// <summary>
        /// ConvertFromInt16 will return string
        /// </summary>
        public void TestFromInt16()
        {
            // The expected value is "32767", compared by string equality, so any group separator
            // or padding in the output fails the test.
            var value = JsonConversionUtility.ConvertFromInt16(32767);
            FrameworkUnitTestAssertion.Assert(value.Equals((32767).ToString()), "Fail : Value should be in string. Culture.");

        }

        /// <summary>
        /// ConvertToInt16 will return minus value
        /// </summary>
        public void TestToInt16ForMinimumValue()
        {
            short value1;
            short value2 = -32768;
            // "-32768" is Int16.MinValue; this checks that the leading minus sign is parsed at the
            // lower bound.
            value1 = JsonConversionUtility.ConvertToInt16(value2.ToString());
            FrameworkUnitTestAssertion.Assert(((short)-32768).Equals(value1), "Fail : Should return Int16 value.");
        }

        /// <summary>
        /// To Cover the test case when send int16 minumum value ConvertFromInt16 will be return string
        /// </summary>
        public void TestForInt16ForMinimumValue()
        {
            // The formatted text must match the plain "-32768", which is what int.ToString gives
            // for the same number.
            var value = JsonConversionUtility.ConvertFromInt16(-32768);
            FrameworkUnitTestAssertion.Assert(value.Equals((-32768).ToString()), "Fail : Value should be in string.");

        }

        /// <summary>
        /// ConvertToInt32 will be return Int32 value.
        /// </summary>
        public void TestToInt32()
        {
            // int.MaxValue.ToString() is "2147483647".
            int value1 = JsonConversionUtility.ConvertToInt32((int.MaxValue).ToString());
            FrameworkUnitTestAssertion.Assert((int.MaxValue).Equals(value1), "Fail : Should return Int32 value");
        }

        /// <summary>
        /// ConvertFromInt32 will be return string
        /// </summary>
        public void TestFromInt32()
        {
            var value1 = JsonConversionUtility.ConvertFromInt32(int.MaxValue);
            FrameworkUnitTestAssertion.Assert(value1.Equals(int.MaxValue.ToString()), "Fail : Value should be in string.");
        }

        /// <summary>
        /// To Cover the test case when send ConvertToInt32 value out of range it will be a error.
        /// </summary>
        public void TestForToInt32ForOutOfRangeValue()
        {
            try
            {
                // "2147483647" + "1" gives "21474836471", beyond Int32.MaxValue.
                int value1 = JsonConversionUtility.ConvertToInt32((int.MaxValue).ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range.");
            }
            catch (Exception exception)
            {
                // The expected wording changes with the type: "an Int32" here, "an Int16" above
                // and "a UInt16" below. A check copied to another type needs that type's exact
                // phrase.
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for an Int32.", StringComparison.OrdinalIgnoreCase) > -1),
                 "Fail : System.OverflowException . Value should be in range.");
            }
        }

        public void TestToInt32ForMinimumValue()
        {
            // "-2147483648" is Int32.MinValue; its magnitude is one larger than MaxValue, so it
            // checks the bound that has no positive counterpart.
            int value1 = JsonConversionUtility.ConvertToInt32((int.MinValue).ToString());
            FrameworkUnitTestAssertion.Assert((int.MinValue).Equals(value1), "Fail : Should return Int32 value.");
        }

        public void TestFromInt32ForMinimumValue()
        {
            // The expected string comes from int.MinValue.ToString(), so it is "-2147483648".
            var value1 = JsonConversionUtility.ConvertFromInt32(int.MinValue);
            FrameworkUnitTestAssertion.Assert(value1.Equals(int.MinValue.ToString()), "Fail : Value should be in string.");
        }

        /// <summary>
        /// Return Int64 value.
        /// </summary>
        public void TestToInt64()
        {
            // long.MaxValue.ToString() is the 19-digit "9223372036854775807".
            long value1 = JsonConversionUtility.ConvertToInt64(long.MaxValue.ToString());
            FrameworkUnitTestAssertion.Assert((long.MaxValue).Equals(value1), "Fail : Should return Int64 value.");
        }

        /// <summary>
        /// To Cover the test case when send a value which is out of range it will be a error.
        /// </summary>
        public void TestForToInt64ForOutOfRangeValue()
        {
            try
            {
                // Appending "1" gives a 20-digit string, above Int64.MaxValue, so an overflow is
                // expected.
                long value1 = JsonConversionUtility.ConvertToInt64((long.MaxValue).ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range");
            }
            catch (Exception exception)
            {
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for an Int64.", StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : System.OverflowException . Value should be in range");
            }
        }

        /// <summary>
        /// ConvertFromInt64 will return string
        /// </summary>
        public void TestFromInt64()
        {
            // The expected string comes from long.MaxValue.ToString() and is compared for exact
            // equality.
            var value1 = JsonConversionUtility.ConvertFromInt64(long.MaxValue);
            FrameworkUnitTestAssertion.Assert(value1.Equals(long.MaxValue.ToString()), "Fail : Value should be in string");
        }

        public void TestToInt64ForMinimumValue()
        {
            // "-9223372036854775808" is Int64.MinValue.
            long value1 = JsonConversionUtility.ConvertToInt64(long.MinValue.ToString());
            FrameworkUnitTestAssertion.Assert((long.MinValue).Equals(value1), "Fail : Should return Int64 value");
        }

        public void TestFromInt64ForMinimumValue()
        {
            // The formatted output must be the plain "-9223372036854775808".
            var value1 = JsonConversionUtility.ConvertFromInt64(long.MinValue);
            FrameworkUnitTestAssertion.Assert(value1.Equals(long.MinValue.ToString()), "Fail : Value should be in string.");
        }

        /// <summary>
        /// ConvertToFloat will return float values
        /// </summary>
        public void TestToFloat()
        {
            // Each pass sets a different culture on the current thread, and the culture stays set
            // after the loop until TearDown runs.
            foreach (var culture in cultureList)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // The input always uses a period. Under de-DE, float.Parse with default styles
                // reads the period as a group separator and gives 123456, so equality below shows
                // the conversion ignores the thread culture.
                var value = JsonConversionUtility.ConvertToFloat("1234.56");

                // The result is compared with the float literal 1234.56f rather than a double, so
                // it must round to the same single-precision value.
                FrameworkUnitTestAssertion.Assert((1234.56f).Equals(value), "Fail : Should return float value. Culture : {0}", culture);
            }
        }

        /// <summary>
        /// ConvertFromfloat will return string
        /// </summary>
        public void TestFromFloat()
        {
            foreach (var culture in cultureList)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // In the comma cultures a culture-following ToString would give "1234,56"; the
                // assertion requires the period form in all four passes.
                var value = JsonConversionUtility.ConvertFromFloat(1234.56f);
                FrameworkUnitTestAssertion.Assert(value.Equals("1234.56"), "Fail : Value should be in string. Culture : {0}", culture);
            }
        }

        /// <summary>
        /// ConvertToDouble will return Double
        /// </summary>
        public void TestToDouble()
        {
            foreach (var culture in cultureList)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // Same input as the float test but parsed to double; it is compared with the
                // double literal 1234.56.
                double value1 = JsonConversionUtility.ConvertToDouble("1234.56");
                FrameworkUnitTestAssertion.Assert(1234.56.Equals(value1), "Fail : Should return float value. Culture : {0}", culture);
            }
        }

        /// <summary>
        /// ConvertFromDouble will return string
        /// </summary>
        public void TestFromDouble()
        {
            foreach (var culture in cultureList)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // Four fractional digits; the output must reproduce exactly "1256.3426" with a
                // period under every culture in the list.
                var value = JsonConversionUtility.ConvertFromDouble(1256.3426);
                FrameworkUnitTestAssertion.Assert(value.Equals("1256.3426"), "Fail : Value should be in string. Culture : {0}", culture);
            }
        }

        /// <summary>
        /// ConverttoBool will return bool value
        /// </summary>
        public void TestConverttoBool()
        {
            // The single letters "f" and "t" are the inputs tested here, not "false" and "true".
            bool value = JsonConversionUtility.ConvertToBool("f");
            FrameworkUnitTestAssertion.Assert(value == false, "Fail : Should return bool value.");
            value = JsonConversionUtility.ConvertToBool("t");
            FrameworkUnitTestAssertion.Assert(value == true, "Fail : Should return bool value.");
        }

        /// <summary>
        /// ConvertfromBool will return string
        /// </summary>
        public void TestConvertFromBool()
        {
            // The reverse direction must produce the same one-letter forms, so bool values survive
            // a round trip through ConvertToBool.
            string value = JsonConversionUtility.ConvertFromBool(true);
            FrameworkUnitTestAssertion.Assert(value == "t", "Fail : Value should be in string.");
            value = JsonConversionUtility.ConvertFromBool(false);
            FrameworkUnitTestAssertion.Assert(value == "f", "Fail : Value should be in string.");
        }

        /// <summary>
        /// ConvertTochar will return char value
        /// </summary>
        public void TestConvertToCharacter()
        {
            // A four-character string is passed in; the test expects the first character, 'c'.
            char value = JsonConversionUtility.ConvertToChar("char");
            FrameworkUnitTestAssertion.Assert(value.Equals('c'), "Fail : Should return char value.");
        }

        /// <summary>
        /// ConvertFromchar will return string
        /// </summary>
        public void TestConvertFromCharacter()
        {
            // A char becomes a one-character string.
            string value = JsonConversionUtility.ConvertFromChar('c');
            FrameworkUnitTestAssertion.Assert(value.Equals("c"), "Fail : Value should be in string.");
        }

        /// <summary>
        /// ConverttoUInt16 will return UInt16 value
        /// </summary>
        public void TestToUInt16()
        {
            ushort value1;
            ushort value2 = 65535;
            // "65535" is UInt16.MaxValue.
            value1 = JsonConversionUtility.ConvertToUInt16(value2.ToString());
            FrameworkUnitTestAssertion.Assert(((ushort)65535).Equals(value1), "Fail : Should return UInt16 value.");
        }

        /// <summary>
        /// ConvertFromUInt16 will return string.
        /// </summary>
        public void TestFromUInt16()
        {
            var value = JsonConversionUtility.ConvertFromUInt16(65535);
            ushort value1 = 65535;
            // The operands are swapped compared with the other From tests, but it is still an
            // equality check against "65535".
            FrameworkUnitTestAssertion.Assert(value1.ToString().Equals(value), "Fail : Should return string value");
        }

        /// <summary>
        /// To Cover the test case when send ConvertToUInt16 out of the range it will be a error.
        /// </summary>
        public void TestToUInt16ForOutOfRangeValue()
        {
            try
            {
                ushort value1;
                ushort value2 = 65535;
                // "65535" + "1" gives "655351", beyond UInt16.MaxValue.
                value1 = JsonConversionUtility.ConvertToUInt16(value2.ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range.");
            }
            catch (Exception exception)
            {
                // The expected phrase here is "a UInt16", with "a", not the "an" used for the
                // signed types.
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for a UInt16.", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : System.OverflowException . Value should be in range.");
            }
        }

        /// <summary>
        /// ConvertToUint32 will convert string to UInt32
        /// </summary>
        public void TestToUInt32()
        {
            // uint.MaxValue.ToString() is "4294967295".
            uint value = JsonConversionUtility.ConvertToUInt32((uint.MaxValue).ToString());
            FrameworkUnitTestAssertion.Assert((uint.MaxValue).Equals(value), "Fail : Should return UInt32 value.");
        }

        /// <summary>
        /// ConvertFromUInt32 will convert Uint32 to string.
        /// </summary>
        public void TestFromUInt32()
        {
            var value = JsonConversionUtility.ConvertFromUInt32(uint.MaxValue);
            FrameworkUnitTestAssertion.Assert((uint.MaxValue.ToString()).Equals(value), "Fail : Should return string value");
        }

        /// <summary>
        /// To Cover the test case when ConvertToUInt32 sent incorrect value it will be a error.
        /// </summary>
        public void TestToUInt32ForOutOfRangeValue()
        {
            try
            {
                // "4294967295" + "1" gives "42949672951", beyond UInt32.MaxValue.
                uint value = JsonConversionUtility.ConvertToUInt32((uint.MaxValue).ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range.");
            }
            catch (Exception exception)
            {
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for a UInt32.", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : System.OverflowException . Value should be in range.");
            }
        }

        /// <summary>
        /// ConvertToUint64 will return UInt64
        /// </summary>
        public void TestToUInt64()
        {
            // ulong.MaxValue.ToString() is the 20-digit "18446744073709551615".
            ulong value = JsonConversionUtility.ConvertToUInt64((ulong.MaxValue).ToString());
            FrameworkUnitTestAssertion.Assert((ulong.MaxValue).Equals(value), "Fail : Should return UInt64 value.");

        }

        /// <summary>
        /// ConvertFromUint64 will convert UInt64 to string
        /// </summary>
        public void TestFromUInt64()
        {
            var value = JsonConversionUtility.ConvertFromUInt64(ulong.MaxValue);
            FrameworkUnitTestAssertion.Assert((ulong.MaxValue.ToString()).Equals(value), "Fail : Should return string value");

        }

        /// <summary>
        /// To Cover the test case when send a incorrect value to the method it will return error
        /// </summary>
        public void TestToUInt64ForOutOfRangeValue()
        {
            try
            {
                // Appending "1" gives 21 digits, beyond UInt64.MaxValue.
                ulong value = JsonConversionUtility.ConvertToUInt64((ulong.MaxValue).ToString() + 1.ToString());
                FrameworkUnitTestAssertion.Assert(false, "Fail : System.OverflowException . Value should be in range.");
            }
            catch (Exception exception)
            {
                FrameworkUnitTestAssertion.Assert((exception.Message.IndexOf(@"Value was either too large or too small for a UInt64.", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : System.OverflowException . Value should be in range.");
            }
        }

        /// <summary>
        /// PackFiles and UnPackFiles method will created and return the Unpack files.
        /// </summary>
        public void TestForPackAndUnPackFile()
        {
            // Only the byte length of this JSON text is compared after the round trip, not its
            // structure.
            string content = @"{
                ""id"": 1,
                ""name"": ""A samsung mobile"",
                ""price"": 5000.00,
                ""tags"": [""mobile"", ""samsung""]
            }";
            var storageFileName = "JsonStorage";
            var storagezipFileName = "JsonStorage.zip";
            // Every character is ASCII, so the UTF-8 byte count equals the character count.
            var data = Encoding.UTF8.GetBytes(content);
            FileData sampledata = new FileData()
            {
                FileName = storageFileName,
                Contents = data
            };
            List<FileData> listdata = new List<FileData>();
            listdata.Add(sampledata);
            // The archive name is passed separately from the entry name. The Contents of the
            // returned FileData are the packed bytes, which are fed straight into UnpackFiles.
            FileData sampleUnpackData = JsonConversionUtility.PackFiles(storagezipFileName, listdata.ToArray());
            FileData[] fileDatas = JsonConversionUtility.UnpackFiles(sampleUnpackData.Contents);
            // Only the first unpacked entry's byte length is compared with the original; its name
            // and byte values are not checked.
            FrameworkUnitTestAssertion.Assert(fileDatas[0].Contents.Length.Equals(sampledata.Contents.Length), "Fail : While Pack-Unpack file.");
        }
        #endregion UnitTest
    }
}
