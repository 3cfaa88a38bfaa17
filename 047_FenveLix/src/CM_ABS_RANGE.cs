/*
 * Holds a four-part v23 composite made of a nested CM range and three NM numbers. GetER7 writes
 * them in position order, each through GetER7TextForDataPart, and joins them with the component
 * separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_ABS_RANGE : AbstractDataType
    {
        /// <summary>
        /// Range is a CM value rather than a string, so slot 1 gets whatever text
        /// GetER7TextForDataPart produces for it, as a single component.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Range", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CM")]
        public CM Range { get; set; }

        [DataMember]
        [PropertyClassification("2 Numeric Change", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public NM NumericChange { get; set; }

        [DataMember]
        [PropertyClassification("3 Percent per Change", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM PercentperChange { get; set; }

        [DataMember]
        [PropertyClassification("4 Days", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM Days { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            // Four entries, one per position. There is no version fallback because every property
            // lists only v23.
            var items = new List<string>();
            items.Add(GetER7TextForDataPart(Range, options));
            items.Add(GetER7TextForDataPart(NumericChange, options));
            items.Add(GetER7TextForDataPart(PercentperChange, options));
            items.Add(GetER7TextForDataPart(Days, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
