/*
 * Holds a value code with a monetary or non-monetary amount and writes the four components as one
 * ER7 string. Every property is a structured type, so GetER7 passes each one through
 * GetER7TextForDataPart in component order. It then joins the texts with the options' component
 * separator and hands the result to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class UVC : AbstractDataType
    {
        /// <summary>
        /// Component 1 is IS, then CNE, then CWE across the listed versions, yet one CWE property
        /// serves them all.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Value Code", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [ValueCode]
        public CWE ValueCode { get; set; }

        /// <summary>
        /// Component 2 is NM in v231 and v24 and MO from v25 on. The property is an MO, so amounts
        /// for the older versions also go in an MO.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Value Amount", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MO")]
        public MO ValueAmount { get; set; }

        /// <summary>
        /// Components 3 and 4 are listed only for v27 to v281, but GetER7 adds their slots whatever
        /// the version, so they always sit at positions 3 and 4 after the amount.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 NonMonetary Value Amount  Quantity", 3)]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM NonMonetaryValueAmountQuantity { get; set; }

        [DataMember]
        [PropertyClassification("4 NonMonetary Value Amount  Units", 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE NonMonetaryValueAmountUnits { get; set; }



        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            parts.Add(GetER7TextForDataPart(ValueCode, options));
            parts.Add(GetER7TextForDataPart(ValueAmount, options));
            parts.Add(GetER7TextForDataPart(NonMonetaryValueAmountQuantity, options));
            parts.Add(GetER7TextForDataPart(NonMonetaryValueAmountUnits, options));

            // Example: code text 'C', amount text 'M' and empty texts for components 3 and 4 join
            // to 'C^M^^' with ComponentSep '^', and that string then goes to
            // CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
