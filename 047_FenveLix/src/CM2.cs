/*
 * Maps one HL7 v2 CM2 segment between its ER7 text form and typed properties. ConsumeTextSegment
 * splits an incoming segment line on the configured field separator, records a parser error when
 * the piece count is off, and then fills the four numbered fields by position. GetER7 runs the
 * reverse path: it puts the segment name first and joins the four fields back with the same
 * separator. Both methods rely on one positional layout, where index 0 holds the segment name and
 * indices 1 to 4 hold fields CM2.1 to CM2.4, so a change to the order in either method must be
 * mirrored in the other. The attributes on each property record, per HL7 version, the field
 * position, repetition, requiredness and data type name.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Inherits the parse and format helpers and the parserErrors field from AbstractSegment. With
    /// DataContract on the class, only members marked DataMember take part in DataContract
    /// serialization, so a new property needs that mark to be serialized.
    /// </summary>
    [DataContract]
	public class CM2 : AbstractSegment
	{
        #region HL7 Properties

        /// <summary>
        /// Field 1 is optional and single-valued in every listed version. It is held as raw text
        /// even though the attributes name the SI type.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID- CM2", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDCM2 { get; set; }

        /// <summary>
        /// Field 2 is marked required in every version. Its type name is CE from v2.3 through
        /// v2.5.1 and CWE from v2.6 on, yet the property is always a CWE, so a CE-era message is
        /// read into the same CWE structure.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Scheduled Time Point", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE ScheduledTimePoint { get; set; }

        /// <summary>
        /// Optional free text (ST) in every version. GetER7 writes it out as is, so a null value
        /// becomes an empty field between two separators.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Description of Time Point", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string DescriptionofTimePoint { get; set; }

        /// <summary>
        /// The only repeating field, with HL7Repeat.True in each version. It is held as an array
        /// and goes through the array helpers in both methods rather than the single-value ones.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Events Scheduled This Time Point", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "CWE")]
        public CWE[] EventsScheduledThisTimePoint { get; set; }

        #region Extra data types

        /// <summary>
        /// The AdditionalValue properties are numbered 5 to 24 in PropertyClassification order,
        /// after the four HL7 fields. They carry attributes for v2.3 through v2.7 only, all at
        /// position 1 with no type name. They are serialized as DataMembers but are neither read by
        /// ConsumeTextSegment nor emitted by GetER7, so values placed here do not appear in the ER7
        /// text.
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
        /// Same shape as AdditionalValue1; its PropertyClassification order of 6 is what places it
        /// second among the extra values.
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
        /// Last extra value, at order 24. A further one would continue the numbering at 25 and,
        /// like the others, would not reach the ER7 text unless both methods below were changed.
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
        #endregion

        #endregion

        #region intermediate representation processing
        /// <summary>
        /// Reads one segment line into the four numbered properties. Parsing still runs after an
        /// error is recorded, so a segment with too many fields keeps its first four values and
        /// drops the extra pieces.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split keeps empty pieces. With '|' as the separator, "CM2|1||desc|E1" gives five
            // elements: "CM2", "1", "", "desc", "E1". Index 0 is the segment name itself, which is
            // why the field reads start at index 1.
            string[] segmentData = segmentTextData.Split(options.FieldSep);

            #region Error checking
            if (segmentData == null || segmentData.Length == 0)
            {
                // Assigning a new array replaces any errors held before rather than adding to
                // them.
                parserErrors = new string[] { "CM2 segment data missing." };
            }
            else if (segmentData.Length > 5)
            {
                // A full segment splits into at most five pieces: the name plus four fields.
                // "CM2|1|A|desc|E1|X" splits into six, which sets this message, and the trailing
                // "X" is never parsed. A single trailing separator, as in "CM2|1|A|desc|E1|", also
                // gives six pieces and the same message.
                parserErrors = new string[] { "Data is being LOST: CM2 has too much data." };
            }
            #endregion

            // Each call reads one index as the requested .NET type and casts the result back. The
            // last argument is the label CM2.1 to CM2.4, which matches the index.
            SetIDCM2 = (string)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(string), "CM2.1");
            // Index 2 pairs with the second value added after the segment name in GetER7, so the
            // two orders must stay matched.
            ScheduledTimePoint = (CWE)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(CWE), "CM2.2");
            DescriptionofTimePoint = (string)ParseTextAtPositionIntoData(segmentData, 3, options, typeof(string), "CM2.3");
            // The generic array helper is used for the one repeating field, so no typeof argument
            // or cast is needed; the element type comes from the type parameter.
            EventsScheduledThisTimePoint = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 4, options, "CM2.4");
		}
        #endregion

        #region er7 processing
        /// <summary>
        /// Builds the ER7 line from the four numbered fields in the same order ConsumeTextSegment
        /// reads them. Parsing a segment and writing it back therefore puts each value at its
        /// original index.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects the pieces in field order so they can be joined once at the end.
            System.Collections.Generic.List<string> data = new System.Collections.Generic.List<string>();

            // The segment name goes first so that the fields land at indices 1 to 4, the positions
            // ConsumeTextSegment reads.
            data.Add("CM2");
            // Plain strings are added directly. string.Join treats a null element as an empty
            // string, so an unset value still leaves its separator and keeps the later fields in
            // place.
            data.Add(SetIDCM2);
            // Composite values are passed with the options to the base helper for their text form,
            // unlike the plain strings beside them.
            data.Add(GetER7TextForSegmentPart(ScheduledTimePoint, options));
            data.Add(DescriptionofTimePoint);
		// The array helper returns one string for the whole repetition, so the repeating field
		// still takes a single field slot in the list.
		data.Add(GetER7TextForSegmentArrayPart(EventsScheduledThisTimePoint, options));
                    
            // Joining the five elements always yields four separators. With '|' the result looks
            // like "CM2|1|<field 2>|desc|<field 4>", and trailing empty fields are kept rather
            // than trimmed, for example "CM2|1|x||".
            return string.Join(options.FieldSep.ToString(), data.ToArray());
        }
        #endregion
    }
}
