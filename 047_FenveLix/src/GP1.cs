/*
 * Models a GP1 segment as typed properties and converts it between delimited text and objects.
 * ConsumeTextSegment splits the incoming segment text on the configured field separator and
 * records a parser error when the field count is out of range. It then fills the five typed
 * properties from positions 1 through 5. GetER7 walks the same five properties in the same order,
 * renders each one through base-class helpers, and joins them after the literal segment name using
 * the field separator. Attributes on each property give it a field number, a repeat flag, a
 * required flag and a data type per version, plus a display label and ordering.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract means the data contract serializer handles only members marked DataMember, and
    /// every property here carries that mark. The class inherits from AbstractSegment and overrides
    /// the text parse and the text export that the base type defines.
    /// </summary>
    [DataContract]
    public class GP1 : AbstractSegment
    {
        /// <summary>
        /// Field 1 is the only field declared required in every listed version. Versions v24
        /// through v26 declare it as IS and v27 onward declare it as CWE, but the property is typed
        /// CWE for all of them. ConsumeTextSegment casts to CWE, so IS text from older versions is
        /// also held in a CWE object.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Type of Bill Code", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [TypeofBillCode]
        public CWE TypeofBillCode { get; set; }

        /// <summary>
        /// Field 2 is marked repeating in every version. That is why it is an array and goes
        /// through the array parse and export helpers rather than the single-value ones. Like field
        /// 1, its declared type switches from IS to CWE at v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Revenue Code", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [Revenuecode]
        public CWE[] RevenueCode { get; set; }

        /// <summary>
        /// Field 3 is optional and non-repeating. Its declared type follows the same IS-to-CWE
        /// switch at v27, and it is parsed with the same single-value CWE cast as field 1.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Overall Claim Disposition Code", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [OverallClaimDispositionCode]
        public CWE OverallClaimDispositionCode { get; set; }

        /// <summary>
        /// Field 4 repeats like field 2, so it is also a CWE array handled by the array helpers on
        /// both parse and export.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 OCE Edits per Visit Code", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [OCEEditCode]
        public CWE[] OCEEditsperVisitCode { get; set; }

        /// <summary>
        /// Field 5 is CP in every version and, unlike fields 1 to 4, has no extra attribute after
        /// its HL7Field list. It is the highest position ConsumeTextSegment reads, which is why a
        /// split into more than six parts (the name plus five fields) is flagged as lost data.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Outlier Cost", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CP")]
        public CP OutlierCost { get; set; }

        /// <summary>
        /// This is the first of twenty optional strings with display order 6 through 25, continuing
        /// after the five typed fields. Each one declares position 1 under v23 through v27. That
        /// range includes v23 and v231, where the typed fields declare nothing, and leaves out v28
        /// and v281. As DataMembers they are included when the data contract serializer reads or
        /// writes the object, but ConsumeTextSegment and GetER7 do not touch them.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This is the last of the string properties, at display order 25. Another one would
        /// continue at 26 and needs the DataMember attribute to be serialized.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        #region Consume/Export
        /// <summary>
        /// Fills the typed properties from one segment's raw text. segmentTextData must not be
        /// null, because Split is called on it directly. Index 0 of the split holds the segment
        /// name, so field n is read from index n. The error checks do not stop the parse: the
        /// properties are still assigned after parserErrors is set, and each assignment replaces
        /// the value the property held before.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty parts, so consecutive separators still advance
            // the index and an empty field keeps its numbered place. For example, with '|' as the
            // separator, "GP1|A||C" splits into four parts and C lands at index 3, which is field
            // 3.
            string[] fields = segmentTextData.Split(new[] { options.FieldSep }, StringSplitOptions.None);

            // At most one message is stored, because these are else-if branches. A match assigns a
            // new array and so replaces any earlier parserErrors, while a count from 1 to 6
            // assigns nothing and leaves the earlier value in place. Six parts is the most
            // accepted: the name plus fields 1 to 5. Seven or more, such as "GP1|a|b|c|d|e|f",
            // trigger the data loss message because index 6 and above are never read below.
            if (fields == null || fields.Length == 0)
                parserErrors = new[] { "GP1 segment data missing." };
            else if (fields.Length > 6)
                parserErrors = new[] { "Data is being LOST: GP1 has too much data." };


            // Each call receives the whole field array, the index to read, and a label such as
            // "GP1.1" that names the field. The single-value helper returns object, so the result
            // is cast to the requested type, here CWE.
            TypeofBillCode = (CWE) ParseTextAtPositionIntoData(fields, 1, options, typeof(CWE), "GP1.1");
            // Repeating fields use the generic array helper, which yields CWE[] directly without a
            // cast.
            RevenueCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 2, options, "GP1.2");
            OverallClaimDispositionCode = (CWE) ParseTextAtPositionIntoData(fields, 3, options, typeof(CWE), "GP1.3");
            OCEEditsperVisitCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 4, options, "GP1.4");
            // Index 5 is the last one read and matches the six-part limit checked above, so
            // changing the number of fields means updating both places.
            OutlierCost = (CP) ParseTextAtPositionIntoData(fields, 5, options, typeof(CP), "GP1.5");
        }

        /// <summary>
        /// Builds the segment's text by rendering the five typed properties in field order and
        /// joining them. Every field is added unconditionally, so the result always has exactly six
        /// separator-delimited parts: the name plus five fields.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The literal name sits at index 0, so each following Add lands at the index equal to
            // its field number, mirroring how ConsumeTextSegment reads the split array.
            List<string> fields = new List<string> { "GP1" };

            // The order of these Adds is the field order, so swapping two lines would swap those
            // fields in the output. Single values go through the part helper, and the two array
            // properties go through the array helper.
            fields.Add(GetER7TextForSegmentPart(TypeofBillCode, options));
            fields.Add(GetER7TextForSegmentArrayPart(RevenueCode, options));
            fields.Add(GetER7TextForSegmentPart(OverallClaimDispositionCode, options));
            fields.Add(GetER7TextForSegmentArrayPart(OCEEditsperVisitCode, options));
            fields.Add(GetER7TextForSegmentPart(OutlierCost, options));

            // FieldSep is a char, so it is converted to a string for Join. With '|' as the
            // separator and fields rendered as T, R and then three empty strings, the result is
            // "GP1|T|R|||", keeping the trailing separators for the empty fields.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
        #endregion
    }
}
