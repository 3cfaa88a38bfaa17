/*
 * Checks the currency helpers of FormatNumberSteps under three thread cultures, by formatting
 * 123.456 and by parsing currency text back to a decimal. SetUp records the caller's culture and
 * builds the culture list. Each test then sets CurrentCulture inside its loop, and TearDown puts
 * the recorded culture back so later tests do not inherit the last one, fr-FR. Both formatting
 * tests share AssertCurrencyValue, so FormatAsCurrency and FormatNumber with "C" must produce
 * identical text.
 */
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Globalization;


namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    [FrameworkUnitTestCategory("Flow Steps")]
    public class FormatNumberUtilityTests : IUnitTest
    {
        /// <summary>
        /// Culture in force before the tests change it; only TearDown reads it.
        /// </summary>
        private CultureInfo currentCultureInfo;
        /// <summary>
        /// Culture names the tests loop over. AssertCurrencyValue treats any name other than en-US
        /// and ja-JP as fr-FR.
        /// </summary>
        private List<string> cultureList;


        [UnitTestSetupMethod]
        public void SetUp()
        {
            currentCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            cultureList = new List<string>();
            cultureList.Add("en-US");
            cultureList.Add("ja-JP");
            cultureList.Add("fr-FR");
        }
      
        public void TestCurrencyFormat()
        {
            foreach (var culture in cultureList)
            {
                // The steps get no culture argument, so this assignment alone decides which
                // culture they format and parse with.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);

                string currencyValue = FormatNumberSteps.FormatAsCurrency(123.456m);
                AssertCurrencyValue(currencyValue, culture);
            }
        }
       
        private void AssertCurrencyValue(string currencyValue,string culture)
        {
            // The expected strings follow each culture's currency rules. en-US rounds 123.456 to
            // two places, giving "$123.46". ja-JP uses zero currency decimals, giving "¥123".
            // fr-FR uses a comma separator and a trailing symbol, giving "123,46 €", where the
            // space before the symbol may come as a no-break space.
            if (culture == "en-US")
                FrameworkUnitTestAssertion.Assert(object.Equals(currencyValue, "$123.46"), "Fail : Should add '$' sign before currencyValue");
            else if (culture == "ja-JP")
                FrameworkUnitTestAssertion.Assert(object.Equals(currencyValue, "¥123"), "Fail : Should add '¥' sign before currencyValue");
            else
                FrameworkUnitTestAssertion.Assert(object.Equals(currencyValue.Replace('\u00A0', ' ').Replace('\u202F', ' '), "123,46 €"), "Fail : Should add '€' sign before currencyValue");
        }
        public void TestNumberFormatting()
        {
            foreach (var culture in cultureList)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // "C" is the standard currency format string, so this output is held to the same
                // expected text as FormatAsCurrency.
                string currency = FormatNumberSteps.FormatNumber(123.456m, "C");
                AssertCurrencyValue(currency, culture);
            }
        }
        public void TestValueFromCurrencyFormattedString()
        {
            foreach (var culture in cultureList)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                decimal number;
                // Each input is written in its culture's own currency style. The ja-JP string
                // still carries two decimals even though yen formatting shows none, and parsing
                // must keep them.
                if (culture == "en-US")
                    number = FormatNumberSteps.GetValueFromCurrencyFormattedString("$123.46");
                else if (culture == "ja-JP")
                    number = FormatNumberSteps.GetValueFromCurrencyFormattedString("¥123.46");
                else
                    number = FormatNumberSteps.GetValueFromCurrencyFormattedString("123,46 €");
                // Exact decimal equality: every culture's text must parse to 123.46.
                FrameworkUnitTestAssertion.Assert(number == 123.46m, "Fail : Culture : {0}.Should return decimal value.", culture);
            }
        }

        [UnitTestTeardownMethod]
        public void TearDown()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = currentCultureInfo;
        }
        
    }
}
