/*
 * Holds one HL7 segment of three typed fields plus twenty loose string values, and uses attributes
 * to map each property to a field position and a per-version data type name. Inbound text goes
 * through ConsumeTextSegment, which splits the raw segment on the field separator and hands
 * indices 1 to 3 to the inherited ParseTextAtPositionIntoData helper. GetER7 walks the same three
 * properties in the same order and joins their text with the same separator. The two methods share
 * only the properties and the options passed to each, so both must agree on field order and on
 * options.FieldSep. Neither method reads or writes the twenty string properties; those travel only
 * through DataContract serialization or direct property access.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract restricts DataContractSerializer to members marked DataMember, which here is
    /// every property. parserErrors and the parse and format helpers used below are not declared in
    /// this class, so they come from AbstractSegment.
    /// </summary>
    [DataContract]
    public class RMI : AbstractSegment
    {
        #region RMI.1 RiskManagementIncidentCode

        /// <summary>
        /// Field 1, never repeated and never required. The attribute's type name is CE_0427 in 2.4,
        /// CE in 2.5 and 2.5.1, and CWE from 2.6 on, but the property's type is CWE for every
        /// version, so only the attribute metadata changes between versions. The classification
        /// order of 1 matches the field position.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE_0427")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("1 Risk Management Incident Code", 1)]
        [RiskManagementIncidentCode]
        public CWE RiskManagementIncidentCode { get; set; }

        #endregion

        #region RMI.2 DateTimeIncident

        /// <summary>
        /// Field 2, typed TS through 2.5.1 and DTM from 2.6 on. The property uses the fully
        /// qualified WelriFen.DataTypes.DTM, and ConsumeTextSegment names that same type in both
        /// its typeof argument and its cast. All three must change together or the cast can fail at
        /// runtime.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [PropertyClassification("2 Date/Time Incident", 2)]
        public WelriFen.DataTypes.DTM DateTimeIncident { get; set; }

        #endregion

        #region RMI.3 IncidentTypeCode

        /// <summary>
        /// Field 3 follows the same pattern as field 1: CE_0428 in 2.4, CE in 2.5 and 2.5.1, and
        /// CWE from 2.6 on, with the property always typed CWE. It is the last field
        /// ConsumeTextSegment reads and GetER7 writes.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0428")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [PropertyClassification("3 Incident Type Code", 3)]
        [IncidentTypeCode]
        public CWE IncidentTypeCode { get; set; }

        #endregion
        #region RMI.4 AdditionalValue1

        /// <summary>
        /// Unlike the first three properties, this is a plain string, and its attributes give no
        /// data type name. Its version list runs from 2.3 to 2.7 instead of 2.4 to 2.8.1. The
        /// classification order continues at 4, so these values sort after the three typed fields.
        /// Neither parsing nor ER7 output fills or emits it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue1", 4)]
        public string AdditionalValue1 { get; set; }

        #endregion

        #region RMI.5 AdditionalValue2

        /// <summary>
        /// Has the same attribute set as AdditionalValue1 and differs only in name and in its
        /// classification order of 5. The orders for the whole series run from 4 to 23 in step with
        /// the names.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue2", 5)]
        public string AdditionalValue2 { get; set; }
        #endregion
        #region RMI.6 AdditionalValue3

        /// <summary>
        /// Another plain string slot with the same attributes. Its classification order of 6 places
        /// it directly after AdditionalValue2.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue3", 6)]
        public string AdditionalValue3 { get; set; }
        #endregion
        #region RMI.7 AdditionalValue4

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue4", 7)]
        public string AdditionalValue4 { get; set; }
        #endregion
        #region RMI.8 AdditionalValue5

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue5", 8)]
        public string AdditionalValue5 { get; set; }
        #endregion
        #region RMI.9 AdditionalValue6

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue6", 9)]
        public string AdditionalValue6 { get; set; }
        #endregion
        #region RMI.10 AdditionalValue7

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue7", 10)]
        public string AdditionalValue7 { get; set; }
        #endregion
        #region RMI.11 AdditionalValue8

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue8", 11)]
        public string AdditionalValue8 { get; set; }
        #endregion
        #region RMI.12 AdditionalValue9

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue9", 12)]
        public string AdditionalValue9 { get; set; }
        #endregion
        #region RMI.13 AdditionalValue10

        /// <summary>
        /// AdditionalValue10 keeps the sequence: its classification order of 13 is its name's
        /// number plus three. This offset holds across the whole series because the three typed
        /// fields take orders 1 to 3.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue10", 13)]
        public string AdditionalValue10 { get; set; }
        #endregion
        #region RMI.14 AdditionalValue11

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue11", 14)]
        public string AdditionalValue11 { get; set; }
        #endregion
        #region RMI.15 AdditionalValue12

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue12", 15)]
        public string AdditionalValue12 { get; set; }
        #endregion
        #region RMI.16 AdditionalValue13

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue13", 16)]
        public string AdditionalValue13 { get; set; }
        #endregion
        #region RMI.17 AdditionalValue14

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue14", 17)]
        public string AdditionalValue14 { get; set; }
        #endregion
        #region RMI.18 AdditionalValue15

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue15", 18)]
        public string AdditionalValue15 { get; set; }
        #endregion
        #region RMI.19 AdditionalValue16

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue16", 19)]
        public string AdditionalValue16 { get; set; }
        #endregion
        #region RMI.20 AdditionalValue17

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue17", 20)]
        public string AdditionalValue17 { get; set; }
        #endregion
        #region RMI.21 AdditionalValue18

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue18", 21)]
        public string AdditionalValue18 { get; set; }
        #endregion
        #region RMI.22 AdditionalValue19

        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue19", 22)]
        public string AdditionalValue19 { get; set; }
        #endregion
        #region RMI.23 AdditionalValue20

        /// <summary>
        /// AdditionalValue20 is the last of the series, with classification order 23. Adding a
        /// further value would take order 24 to keep the classification order contiguous.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue20", 23)]
        public string AdditionalValue20 { get; set; }
        #endregion
        #region ConsumeTextSegment

        /// <summary>
        /// This method takes the Segment's data from the HL7 Message and puts it into this object.
        /// </summary>
        /// <param name="segmentTextData">This is the portion of the HL7 message for this Segment (only).</param>
        /// <param name="options">This contains common required items to assist in parsing this string.</param>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Element 0 holds the segment identifier, which is how GetER7 writes it, so the data
            // fields sit at the indices that match their field numbers. For example, with '|' as
            // the separator, "RMI|A|B|C" splits into ["RMI","A","B","C"], and RMI.1 through RMI.3
            // read indices 1 to 3.
            string[] dataArray = segmentTextData.Split(options.FieldSep);

            // Neither error branch returns. The assignments below run whatever the array length,
            // so a caller must inspect parserErrors to learn about a problem. Each branch assigns
            // a new array, which replaces any earlier contents of parserErrors instead of
            // appending to them.
            if (dataArray == null || dataArray.Length == 0)
            {
                // This sets the single error message for an empty result while leaving the three
                // properties to be parsed from whatever the array holds.
                this.parserErrors = new string[] { "RMI segment data missing." };
            }
            else if (dataArray.Length > 4)
            {
                // Four elements are the segment name plus three fields. A fifth element, as in
                // "RMI|A|B|C|D", means text beyond RMI.3 that is stored in no property, including
                // the AdditionalValue strings. The message records that loss while the first three
                // fields are still parsed normally.
                this.parserErrors = new string[] { "Data is being LOST: RMI has too much data." };
            }

            // The helper converts the element at the given index into the requested type and
            // returns it as object, so the cast must match the typeof argument. The "RMI.1" string
            // goes along as the field's label. The three assignments are independent of each
            // other, so their order does not matter.
            RiskManagementIncidentCode = (CWE)ParseTextAtPositionIntoData(dataArray, 1, options, typeof(CWE), "RMI.1");
            // Index 2 is converted as the WelriFen DTM type. The cast, the typeof argument and the
            // property type all name that type explicitly.
            DateTimeIncident = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(dataArray, 2, options, typeof(WelriFen.DataTypes.DTM), "RMI.2");
            // Index 3 is the highest index read. Any later element is reported only through the
            // earlier length check and is otherwise dropped.
            IncidentTypeCode = (CWE)ParseTextAtPositionIntoData(dataArray, 3, options, typeof(CWE), "RMI.3");
        }
        #endregion
        #region GetER7

        /// <summary>
        /// This methods converts the Object into an ER7 formatted message.
        /// </summary>
        /// <param name="options">This includes the delimiters and options needed for proper conversion.</param>
        /// <returns>A sorted string according to the various required and optional attributes in the parent Segment.</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list starts with the segment identifier so that, after joining, each field lands
            // at the same index ConsumeTextSegment reads it from. The segment text therefore keeps
            // its field positions when parsed back.
            var returnString = new System.Collections.Generic.List<string>();
            returnString.Add("RMI");
            // GetER7TextForSegmentPart renders each field using the delimiters in options. An
            // entry is added for each property whether or not it was set, so the list always holds
            // four items.
            returnString.Add(GetER7TextForSegmentPart(RiskManagementIncidentCode, options));
            // DateTimeIncident goes second so it occupies index 2, the same index
            // ConsumeTextSegment parses into this property.
            returnString.Add(GetER7TextForSegmentPart(DateTimeIncident, options));
            // IncidentTypeCode fills index 3, the last field written. No AdditionalValue property
            // is added after it, so the output never exceeds the four elements the parser accepts
            // without the too-much-data message.
            returnString.Add(GetER7TextForSegmentPart(IncidentTypeCode, options));
            
            // string.Join puts a separator between neighbours only, so four entries yield three
            // separators and no trailing one. With '|' as FieldSep and rendered parts a, b and c,
            // the result is "RMI|a|b|c". An empty part still keeps its separator, which keeps
            // later fields at their positions.
            return (string.Join(options.FieldSep.ToString(), returnString.ToArray()));
        }
        #endregion
    }
}
