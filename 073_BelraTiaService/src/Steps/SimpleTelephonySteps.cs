/*
 * Offers static helpers as flow methods. The one shown reduces a SIP address to the dialable
 * number.
 */
using System;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace BelraTia.Service.Steps
{
    [AutoRegisterMethodsOnClass(true, "Integration", "Twilio", "Phone")]
    public class SimpleTelephonySteps
    {
        public const string PREFIX_SIP = "sip:";

        /// <summary>
        /// Trims the input, removes the four-character "sip:" prefix and drops everything from '@'
        /// onward. For example, "sip:1234@host" and "sip:1234" both give "1234". Null or empty
        /// input is returned unchanged.
        /// </summary>
        public static string CleanSIPIndicatorsFromNumber(string PhoneNumber)
        {
            string cleanNumber = PhoneNumber;
            if (! string.IsNullOrEmpty(PhoneNumber))
            {
                PhoneNumber = PhoneNumber.Trim();
                if (PhoneNumber.StartsWith(PREFIX_SIP))
                {
                    int endSIP = PhoneNumber.IndexOf('@');
                    if (endSIP > 0)
                    {
                        cleanNumber = PhoneNumber.Substring(4, endSIP - 4);
                    }
                    else
                    {
                        cleanNumber = PhoneNumber.Substring(4);
                    }
                }

                // A result that does not start with a digit or '+' is logged and replaced by the
                // trimmed input, so "sip:desk@host" is returned whole. An input without the prefix
                // comes back untrimmed unless this check replaces it.
                if(! string.IsNullOrEmpty(cleanNumber))
                {
                    if ((!char.IsDigit(cleanNumber[0])) && cleanNumber[0] != '+')
                    {
                        LogConstants.TELEPHONY.Warn("Cannot strip sip indicators from a non numeric dial target: {0}", cleanNumber);
                        cleanNumber = PhoneNumber;
                    }
                }
            }
            return cleanNumber;
        }
    }
}
