/*
 * Converts one delimited LCC segment of an HL7 v2 message into typed properties and back into
 * text. ConsumeTextSegment splits the raw segment on the configured field separator. It hands
 * positions 1 to 4 to base-class helpers, which build a PL, a CWE and two CWE arrays. GetER7
 * reverses this: it renders the same four properties, puts the segment name in front and joins
 * everything with the same separator. The HL7Field attributes record, for each standard version, a
 * position, a repeat flag, a required flag and usually a type name, while PropertyClassification
 * supplies a label and an ordering number. Both methods take the separator from the
 * HL7ParserOptions they are given, so text parsed with one options object comes back in the same
 * shape only when it is written with a matching separator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Every property below carries DataMember, so data-contract serialization includes all 24 of
    /// them, including the twenty AdditionalValue strings that the two text methods never read or
    /// write.
    /// </summary>
    [DataContract]
    public class LCC : AbstractSegment
    {
        /// <summary>
        /// Field 1 is non-repeating, required and recorded as PL for every listed version from 2.3
        /// through 2.8.1. ConsumeTextSegment fills it from fields[1], which is the element right
        /// after the segment name in fields[0]. GetER7 writes it back as the first part after
        /// "LCC".
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Primary Key Value", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "PL")]
        public PL PrimaryKeyValue { get; set; }

        /// <summary>
        /// The recorded type name changes by version: IS for 2.3 and 2.3.1, CE_0264 for 2.4, CE for
        /// 2.5 and 2.5.1, and CWE from 2.6 on. The property itself is always a CWE, so the same
        /// class is filled whatever version the attributes describe.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Location Department", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0264")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[LocationDepartment]
        public CWE LocationDepartment { get; set; }

        /// <summary>
        /// This is the only optional field of the four, and it is marked as repeating in every
        /// version, which is why it is an array. The type name is CE for 2.3, CE_0129 for 2.3.1 and
        /// 2.4, CE for 2.5 and 2.5.1, and CWE from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Accommodation Type", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "CE_0129")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CE_0129")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[AccommodationCode]
        public CWE[] AccommodationType { get; set; }

        /// <summary>
        /// This field is both repeating and required. Its type name is CE_0132 for 2.3 through 2.4,
        /// CE for 2.5 and 2.5.1, and CWE from 2.6 on. It sits at index 4, the highest index
        /// ConsumeTextSegment reads, so a segment with exactly these four fields splits into five
        /// elements and raises no warning.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Charge Code", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "CE_0132")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "CWE")]
		[TransactionCode]
        public CWE[] ChargeCode { get; set; }

        /// <summary>
        /// The AdditionalValue properties are plain strings with no type name in their HL7Field
        /// entries. Each one lists only versions 2.3 through 2.7 with position argument 1 and is
        /// never required. Their PropertyClassification order numbers continue from 5, after the
        /// four segment fields. ConsumeTextSegment and GetER7 do not touch them, so they are set
        /// only by direct assignment or by data-contract deserialization.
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
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// This follows the same pattern as AdditionalValue1; only the label and the order number 6
        /// differ.
        /// </summary>
        [DataMember]
		[PropertyClassification("AdditionalValue2", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue3", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue4", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue5", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue6", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue7", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue8", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue9", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue10", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue11", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue12", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue13", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue14", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue15", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue16", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue17", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue18", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
		[PropertyClassification("AdditionalValue19", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This closes the run of twenty. Order numbers 5 through 24 are each used once across the
        /// AdditionalValue properties, with no gaps, after fields 1 to 4.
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
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// The method receives the whole segment text, including the leading "LCC", and sets the
        /// four typed properties on this instance. Problems are reported through parserErrors
        /// rather than thrown, and the four properties are parsed even after a message has been
        /// recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting on a single separator character leaves the segment name at index 0, so
            // data field n sits at index n. For example, "LCC|P1|D1|A1|C1" split on '|' gives five
            // elements, with "P1" at index 1 and "C1" at index 4.
            var fields = segmentTextData.Split(options.FieldSep);
            if (fields == null || fields.Length == 0)
            {
                // parserErrors is replaced, not appended to, so this method leaves at most one
                // message in it, and only one of the two branches can set it.
                parserErrors=new [] {"LCC segment data missing."};
            }
            else if(fields.Length>5)
            {
                // More than five elements means text beyond field 4. For example, "LCC|P|D|A|C|X"
                // splits into six elements, so this message is set, and "X" is dropped because
                // only indexes 1 to 4 are read below. Execution still falls through to the parsing
                // lines, so the first four fields are kept.
                parserErrors=new [] {"Data is being LOST: LCC has too much data."};
            }            
			 // Parsing runs whether or not an error was recorded above. The helper is given
			 // typeof(PL) and its result is cast to PL, so it must return a PL or null for that
			 // type or the cast throws. The "LCC.1" label travels with the call to name the
			 // position being parsed.
			 PrimaryKeyValue=(PL)ParseTextAtPositionIntoData(fields, 1,options, typeof(PL), "LCC.1");
			 // Index 2 is parsed into a CWE even for versions whose attribute records IS or CE,
			 // because the target type passed here is fixed.
			 LocationDepartment=(CWE)ParseTextAtPositionIntoData(fields, 2,options, typeof(CWE), "LCC.2");
			 // The generic array helper is used because this field repeats; it returns CWE[]
			 // directly, so no cast is needed, unlike the single-value calls above.
			 AccommodationType=ParseTextAtPositionIntoDataArray<CWE>(fields, 3,options, "LCC.3");
			 // Index 4 is the last position read; anything at index 5 or beyond was already
			 // reported by the length check and goes no further.
			 ChargeCode=ParseTextAtPositionIntoDataArray<CWE>(fields, 4,options, "LCC.4");
        }

        /// <summary>
        /// The segment text is rebuilt in the same order that ConsumeTextSegment reads it, so each
        /// property returns to the index it was parsed from. Text that was dropped during parsing,
        /// such as fields past index 4, cannot reappear here.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list collects exactly five strings, the segment name and four field texts,
            // before they are joined.
            var parts = new List<string>();
			// The name goes first so that it lands at index 0, matching fields[0] when the output
			// is split again.
			parts.Add("LCC");
			// Single-value properties go through the non-array helper, and the same options object
			// is passed so that rendering uses the same settings as the final join.
			parts.Add(GetER7TextForSegmentPart(PrimaryKeyValue, options));
			parts.Add(GetER7TextForSegmentPart(LocationDepartment, options));
			// Repeating properties use the array helper, which turns the whole array into the text
			// of one field position, keeping AccommodationType in the third data slot.
			parts.Add(GetER7TextForSegmentArrayPart(AccommodationType, options));
			// ChargeCode is written last, mirroring index 4 on parse; the AdditionalValue
			// properties are not written out.
			parts.Add(GetER7TextForSegmentArrayPart(ChargeCode, options));
            // string.Join treats a null element as an empty string, so the result always holds
            // four separators even when parts render as nothing. For example, with '|' as the
            // separator and parts "P1", "D1", "A1" and "C1", the result is "LCC|P1|D1|A1|C1".
            return string.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
