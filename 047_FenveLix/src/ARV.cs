/*
 * Holds one ARV segment of an HL7 message, which carries an access restriction, and converts it
 * between ER7 text and typed properties. ConsumeTextSegment splits the raw segment on the field
 * separator and fills the six standard properties from positions one through six. GetER7 does the
 * reverse, joining the segment name and the same six properties, in the same order, with that
 * separator. The attributes on each property give its display label and order, its data type, and
 * whether it repeats or is required for each HL7 version. The twenty AdditionalValue properties
 * carry only attribute metadata and are not touched by either method here.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with the DataMember attribute on every property lets the segment be
    /// serialized as a data contract. The abstract base supplies the parsing and formatting helpers
    /// that both methods below call.
    /// </summary>
    [DataContract]
    public class ARV : AbstractSegment
    {
        /// <summary>
        /// Field 1, a sequence-ID (SI) value, declared optional and non-repeating for v2.6 through
        /// v2.8.1. It is kept as a raw string, so ER7 output writes it without any conversion
        /// helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public String SetID { get; set; }
        /// <summary>
        /// Field 2 is a required, non-repeating CNE value. Besides the per-version field mapping,
        /// it carries the SegmentActionCode marker attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Access Restriction Action Code", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CNE")]
        [SegmentActionCode()]
        public CNE AccessRestrictionActionCode { get; set; }
        /// <summary>
        /// Field 3 is a required, non-repeating CWE value. It also carries the
        /// AccessRestrictionValue marker attribute, which has the same name as the property.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Access Restriction Value", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [AccessRestrictionValue()]
        public CWE AccessRestrictionValue { get; set; }
        /// <summary>
        /// Field 4 is declared repeating, so it is held as an array. It is parsed and written
        /// through the array helpers rather than the single-value ones.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Access Restriction Reason", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [AccessRestrictionReasonCode()]
        public CWE[] AccessRestrictionReason { get; set; }
        /// <summary>
        /// Field 5 is a repeating ST field held as a string array. GetER7 formats it with
        /// ConvertStringArray rather than the segment-part helpers used for the composite types.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Special Access Restriction Instructions", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ST")]
        public String[] SpecialAccessRestrictionInstructions { get; set; }
        /// <summary>
        /// Field 6 is an optional, non-repeating DR (date range) value. It is the last position
        /// read by ConsumeTextSegment.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Access Restriction Date Range", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DR")]
        public DR AccessRestrictionDateRange { get; set; }
        /// <summary>
        /// Its PropertyClassification order of 7 continues the numbering after the six standard
        /// fields. The HL7Field attributes map it to position 1 with no data-type string for v2.3
        /// through v2.7, and it has no v2.8 or v2.8.1 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1 { get; set; }
        /// <summary>
        /// Uses the same version mapping as AdditionalValue1, with classification order 8. Each
        /// later AdditionalValue property raises that order by one.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue3", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue4", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue5", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue6", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue7", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue8", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue9", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }
        /// <summary>
        /// Classification order 16. Like the other AdditionalValue properties, it is a plain string
        /// that neither ConsumeTextSegment nor GetER7 reads or writes.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue11", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue12", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue13", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue14", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue15", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue16", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue17", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue18", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue19", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }
        /// <summary>
        /// The last of the twenty additional slots, with classification order 26. Any new slot
        /// would continue at 27 with the same attribute pattern.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20 { get; set; }
        /// <summary>
        /// Fills the standard properties from one line of segment text. Index 0 of the split holds
        /// the segment name, so the data fields start at index 1. For example, with '|' as the
        /// field separator, "ARV|1|A|B" splits into ["ARV","1","A","B"]: SetID receives "1", field
        /// 2 is parsed from "A", and field 3 from "B".
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // The separator comes from the parser options rather than a fixed character, so the
            // same code handles messages that declare a different field separator.
            var split = segmentTextData.Split(options.FieldSep);
            // This records an error message but does not return, so the property assignments below
            // still run on whatever the split produced.
            if (split == null || split.Length <= 0)
            {
                this.parserErrors = new string[] { "ARV segment data missing." };
            }
            else if (split.Length > 7)
            {
                // More than seven parts means more than the segment name plus six fields. For
                // example, eight parts leave index 7 unread, because parsing below stops at
                // position 6. The message replaces any earlier parserErrors value, and the six
                // fields are still filled.
                this.parserErrors = new string[] { "Data is being LOST: ARV has too much data." };
            }
            // Each call passes the split array, the field position, the target type and a label
            // such as "ARV.1" that names the field. The returned object is cast to the property's
            // type, so the type argument and the cast must match when a field's type is changed.
            SetID = (String) ParseTextAtPositionIntoData(split, 1, options, typeof (String), "ARV.1");
            AccessRestrictionActionCode = (CNE) ParseTextAtPositionIntoData(split, 2, options, typeof (CNE), "ARV.2");
            AccessRestrictionValue = (CWE) ParseTextAtPositionIntoData(split, 3, options, typeof (CWE), "ARV.3");
            // The generic array helper builds the repeating field from the text at position 4,
            // using the repetition rules in the parser options.
            AccessRestrictionReason = ParseTextAtPositionIntoDataArray<CWE>(split, 4, options, "ARV.4");
            // The same array helper, with String as the element type, handles the repeating text
            // instructions at position 5.
            SpecialAccessRestrictionInstructions = ParseTextAtPositionIntoDataArray<String>(split, 5, options, "ARV.5");
            // This is the final position read, which matches the limit of seven parts checked
            // above: the segment name plus six fields.
            AccessRestrictionDateRange = (DR) ParseTextAtPositionIntoData(split, 6, options, typeof (DR), "ARV.6");
        }
        /// <summary>
        /// Builds the segment text by adding the segment name and then each property in field
        /// order, one list entry per field. The list index must stay equal to the field position,
        /// because joining adds exactly one separator between neighbouring entries.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> listForJoin = new List<String>();
            // The name goes in first, so the output starts with "ARV", just as index 0 held the
            // name when parsing.
            listForJoin.Add("ARV");
            // SetID is added as it stands. If it is null, String.Join writes an empty string,
            // which leaves an empty field 1 between two separators.
            listForJoin.Add(SetID);
            // Composite values are turned into their ER7 text by the base-class helper, which uses
            // the options for any inner separators.
            listForJoin.Add(GetER7TextForSegmentPart(AccessRestrictionActionCode, options));
            listForJoin.Add(GetER7TextForSegmentPart(AccessRestrictionValue, options));
            // The repeating CWE field goes through the array variant of the helper, which produces
            // the text for all of its repetitions in one field.
            listForJoin.Add(GetER7TextForSegmentArrayPart(AccessRestrictionReason, options));
            // The string array is converted by its own helper, so the repeating instructions still
            // occupy a single list entry, at position 5.
            listForJoin.Add(ConvertStringArray(SpecialAccessRestrictionInstructions, options));
            listForJoin.Add(GetER7TextForSegmentPart(AccessRestrictionDateRange, options));
            // Seven entries always yield six separators. For example, with '|' and only SetID set
            // to "1", plus helpers that return empty strings, the result is "ARV|1|||||", so each
            // field keeps its position even when empty.
            return String.Join(options.FieldSep.ToString(), listForJoin.ToArray());
        }
    }
}
