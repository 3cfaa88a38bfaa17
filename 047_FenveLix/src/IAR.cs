/*
 * Maps one HL7 IAR segment to a serializable object and converts it between raw segment text and
 * typed properties. ConsumeTextSegment splits the text on the configured field separator, reports
 * missing or surplus data in parserErrors, and fills the four coded fields from positions 1 to 4
 * through the base-class parsing helper. GetER7 goes the other way: it writes the segment name and
 * the same four fields, joined by the same separator. The attributes on each property bind it to a
 * field position, to the HL7 versions it applies to, to its repeat and required flags, and to a
 * label and display order. Neither method reads or writes the twenty AdditionalValue properties,
 * so they move only through data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Only properties marked DataMember take part in data-contract serialization. Each one's
    /// PropertyClassification number runs from 1 to 24 in declaration order, so a new property
    /// should take the next free number to keep that order unambiguous.
    /// </summary>
    [DataContract]
    public class IAR : AbstractSegment
    {
        /// <summary>
        /// Field 1 is required and typed CWE for v27, v28 and v281. ConsumeTextSegment fills it
        /// from split index 1, and GetER7 writes it straight after the "IAR" name, so the two stay
        /// positionally aligned.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Allergy Reaction Code", 1)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE AllergyReactionCode { get; set; } 

        /// <summary>
        /// Field 2 is required, CWE, and registered for the same three versions as field 1. It also
        /// carries an AllergySeverity attribute, which nothing in this class reads. It is parsed
        /// from index 2 and written second.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Allergy Severity Code", 2)]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [AllergySeverity]
        public CWE AllergySeverityCode { get; set; } 

        /// <summary>
        /// Field 3 is optional, which is the difference from fields 1 and 2. It is parsed from
        /// index 3 and emitted third. Its extra SensitivitytoCausativeAgentCode attribute is
        /// separate from the property of the same name; the parentheses mark it as an attribute
        /// constructor call.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Sensitivity to Causative Agent Code", 3)]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [SensitivitytoCausativeAgentCode()]
        public CWE SensitivitytoCausativeAgentCode { get; set; } 

        /// <summary>
        /// Field 4 is optional and a plain ST string, so it is cast to string on parse rather than
        /// to CWE. GetER7 adds it to the output list as-is instead of passing it through
        /// GetER7TextForSegmentPart. Any field separator inside the value therefore goes out
        /// unchanged and would split into an extra field if the text were parsed again.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Management", 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ST")]
        public string Management { get; set; } 

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one pattern. Each is an optional string
        /// registered at position 1 for versions v23 through v27, with no data-type name, and its
        /// classification order is 4 more than its suffix. Neither ConsumeTextSegment nor GetER7
        /// touches them.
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
        /// Same registration as AdditionalValue1, but with classification order 6.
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

        /// <summary>
        /// Same pattern, with order 14, which is its suffix 10 plus 4.
        /// </summary>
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
        /// This is the last of the twenty, with order 24, which is the highest order in the class.
        /// A further property would start at 25.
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
        /// Fills the four coded properties from one line of segment text. Error reporting does not
        /// stop parsing: the field assignments below run whether or not parserErrors was set.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // After the split, index 0 holds the segment name "IAR" and fields 1 to 4 sit at
            // indices 1 to 4. That is why the parse calls below use indices that equal the HL7
            // field numbers. For example, "IAR|A^B|SV|SC|Note" with '|' as FieldSep gives five
            // pieces, with "A^B" at index 1 and "Note" at index 4.
            string[] segments = segmentTextData.Split(options.FieldSep);
            // The two checks are exclusive, so at most one message is stored. Each branch replaces
            // parserErrors with a new one-element array, discarding any earlier messages held
            // there. Five pieces is the limit because that is the name plus four fields. For
            // "IAR|A|B|C|D|E" the split gives six pieces, so the data-loss message is set, and "E"
            // at index 5 is never read.
            if (segments == null || segments.Length == 0)
                this.parserErrors = new string[] { "IAR segment data missing." };
            else if (segments.Length > 5)
                this.parserErrors = new string[] {
                    "Data is being LOST: IAR has too much data."
                };
            // Each call receives the split array, a field index, the parser options, the target
            // type and an "IAR.n" label. The result is cast to CWE, so the helper must return a
            // CWE, or null, for these three positions. A different object type would throw
            // InvalidCastException here.
            AllergyReactionCode = (CWE)ParseTextAtPositionIntoData(segments, 1, options, typeof(CWE), "IAR.1");
            AllergySeverityCode = (CWE)ParseTextAtPositionIntoData(segments, 2, options, typeof(CWE), "IAR.2");
            SensitivitytoCausativeAgentCode = (CWE)ParseTextAtPositionIntoData(segments, 3, options, typeof(CWE), "IAR.3");
            // The same helper is used with typeof(string) and a string cast, which matches the ST
            // registration of field 4. If a new segment field is ever parsed here, the
            // too-much-data threshold above must also rise by one. Otherwise its input would still
            // be reported as lost.
            Management = (string)ParseTextAtPositionIntoData(segments, 4, options, typeof(string), "IAR.4");
        }

        /// <summary>
        /// Rebuilds segment text in the same positional layout that ConsumeTextSegment reads.
        /// Parsing the output with the same options therefore lands each field back at its index.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list is filled in field order, and that order alone decides each field's
            // position in the output. Inserting or reordering an Add call shifts every later
            // field.
            List<string> returnValue = new List<string>();
            // The segment name occupies index 0, mirroring segments[0] on input.
            returnValue.Add("IAR");
            // The three CWE fields go through the base-class helper, which turns each composite
            // value into its text form using the options. Its output is joined as one field.
            returnValue.Add(GetER7TextForSegmentPart(this.AllergyReactionCode, options));
            returnValue.Add(GetER7TextForSegmentPart(this.AllergySeverityCode, options));
            returnValue.Add(GetER7TextForSegmentPart(this.SensitivitytoCausativeAgentCode, options));
            // An empty Management still keeps its slot: string.Join treats null elements as empty
            // strings. With Management null, the output ends in a trailing separator, such as
            // "IAR|A|B|C|".
            returnValue.Add(this.Management);
            // string.Join puts FieldSep, converted to a one-character string, between all five
            // elements without trimming. The output therefore has exactly four separators even
            // when trailing fields are empty. That yields five pieces, which is within the
            // five-piece limit ConsumeTextSegment checks, so it does not set the data-loss
            // message.
            return string.Join(options.FieldSep.ToString(), returnValue.ToArray());
        }
    }
}
