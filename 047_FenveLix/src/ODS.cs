/*
 * Maps one pipe-style text segment whose leading field is "ODS" to typed properties and back. The
 * attributes on each property record, per HL7 version, its field position, whether it repeats,
 * whether it is required and its data type; DataMember marks what DataContract serialization
 * carries. ConsumeTextSegment splits the raw text on the configured field separator and fills
 * Type, ServicePeriod, DietSupplementorPreferenceCode and TextInstruction from field positions 1
 * to 4. GetER7 puts those same four values back at the same positions behind the "ODS" name. Both
 * directions use the separator from the HL7ParserOptions passed in, so parsing and output should
 * be given the same options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Segment type built on AbstractSegment. It overrides that base's parse and output entry
    /// points, and it relies on the base's parsing helpers and on its parserErrors field to report
    /// problems.
    /// </summary>
    [DataContract]

    public class ODS : AbstractSegment
    {
        /// <summary>
        /// Field 1 is a single value, is required in every listed version and is of type ID in all
        /// of them. Parsing reads it as plain text rather than as a composite type, and output
        /// writes it back unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Type", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
	    [DietCodeSpecificationType()]
        public String Type
        {
            get;
            set;
        }

        /// <summary>
        /// Field 2 repeats. Versions v23 to v251 declare it CE and v26 onward declare it CWE, yet
        /// the property is a CWE array for every version, so the CWE type carries both forms. It is
        /// optional, so it may be left null.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Service Period", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
	    [notableforCE()]
        public CWE[] ServicePeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Field 3 has the same CE-to-CWE split across versions as field 2 and also repeats. Unlike
        /// field 2, every listed version marks it required.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Diet, Supplement, or Preference Code", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "CWE")]
	    [notableforCE()]
        public CWE[] DietSupplementorPreferenceCode
        {
            get;
            set;
        }

        /// <summary>
        /// Field 4 is declared non-repeating in v23 but repeating from v231 onward. The property is
        /// a string array in all cases, so a v23 message simply fills at most one element.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Text Instruction", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "ST")]
        public String[] TextInstruction
        {
            get;
            set;
        }

        /// <summary>
        /// The first of twenty optional, non-repeating string properties. Their
        /// PropertyClassification orders run from 5 to 24 and continue the 1 to 4 sequence of the
        /// fields above. Their HL7Field attributes list versions v23 to v27 only, with no type
        /// name.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19
        {
            get;
            set;
        }

        /// <summary>
        /// Last of the AdditionalValue series, with classification order 24.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20
        {
            get;
            set;
        }

        /// <summary>
        /// Fills the typed properties from one segment's raw text. Index 0 of the split result
        /// holds the segment name, so the data fields begin at index 1. Problems found by the
        /// length checks go into parserErrors, but parsing of all four fields still follows.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // The split uses only the field separator. Repeats and components inside a field are
            // left intact here, and the helpers below break them down.
            String[] myFields = segmentTextData.Split(options.FieldSep);

            // The segment name plus four fields gives five pieces. For example,
            // "ODS|D|BRK|X^Y|note" splits into 5 and passes, while "ODS|D|BRK|X^Y|note|more"
            // splits into 6 and records the data-loss message. Each branch assigns a new
            // one-element array, so a message set here replaces any value parserErrors held
            // before.
            if (myFields == null || myFields.Length == 0)
                parserErrors = new String[] { "ODS segment data missing." };
            else if (myFields.Length > 5)
	            parserErrors = new String[] {"Data is being LOST: ODS has too much data."};
	
            // Only the single-valued field goes through the non-array helper, and its object
            // result is cast to String because typeof(String) is requested. The "ODS.n" label
            // passed to each helper names the field being parsed.
            Type = (String)ParseTextAtPositionIntoData(myFields, 1, options, typeof(String), "ODS.1");
            // The generic array helper is used for the repeating fields. Fields 2 and 3 come back
            // as CWE elements whichever version the message uses.
            ServicePeriod = ParseTextAtPositionIntoDataArray<CWE>(myFields, 2, options, "ODS.2");
            DietSupplementorPreferenceCode = ParseTextAtPositionIntoDataArray<CWE>(myFields, 3, options, "ODS.3");
            // Text instructions are read as a string array to match the repeating form used from
            // v231 onward.
            TextInstruction = ParseTextAtPositionIntoDataArray<String>(myFields, 4, options, "ODS.4");
        }

        /// <summary>
        /// Rebuilds the segment text from the properties in the same positional layout that
        /// ConsumeTextSegment reads. It first collects the segment name and four field texts in
        /// order, then joins them with the field separator from options.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            // The order of Add calls fixes the field positions. Moving or removing one shifts
            // every later field, and the output would then no longer line up with the positions
            // parsing expects.
            List<String> pieces = new List<string>();
            // The segment name occupies index 0, which is why the data fields land at positions 1
            // to 4.
            pieces.Add("ODS");
            // Type is added as stored. String.Join writes a null element as an empty string, so a
            // null Type yields "ODS||..." and an empty field 1.
            pieces.Add(Type);
            // Repeating composite fields are turned into text by the base helper, which is given
            // the options so it can use their separators.
            pieces.Add(GetER7TextForSegmentArrayPart(ServicePeriod, options));
            pieces.Add(GetER7TextForSegmentArrayPart(DietSupplementorPreferenceCode, options));
            // The string array for field 4 goes through ConvertStringArray rather than the
            // segment-array helper, because its elements are plain strings.
            pieces.Add(ConvertStringArray(TextInstruction, options));

            // With '|' as the separator and values "D", "BRK", "X^Y" and "note", the result is
            // "ODS|D|BRK|X^Y|note". Only fields 1 to 4 are written, so the output always has
            // exactly four separators.
            return String.Join(options.FieldSep.ToString(), pieces.ToArray());
        }
    }
}
