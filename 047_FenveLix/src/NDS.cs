/*
 * Holds one NDS notification segment as typed fields and converts it to and from delimited ER7
 * text. Each property carries DataMember and PropertyClassification attributes, and HL7Field
 * attributes that record, per HL7 version, the field position, whether it repeats, whether it is
 * required and its data type name. Text comes in through ConsumeTextSegment, which splits on the
 * configured field separator and fills the four notification properties from positions 1 to 4,
 * recording a problem in the inherited parserErrors. GetER7 runs the same four properties in the
 * same order back out to text, so a parsed segment writes back with its fields in their original
 * positions. The twenty AdditionalValue strings are declared and serialized as data members, but
 * neither method here reads or writes them.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// NDS:All fields are required.
    /// </summary>
    [DataContract]
    public class NDS : AbstractSegment
    {
		
        /// <summary>
        /// 1 Notification Reference Number:
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Notification Reference Number", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM NotificationReferenceNumber { get; set; }
        /// <summary>
        /// 2 Notification Date/Time:Identifies the date/time of the notification. For example, when an
        /// alert is issued, this would be the date/time of the alert notification
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Notification Date/Time", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM NotificationDateTime { get; set; }
        /// <summary>
        /// 3 Notification Alert Severity:Identifies the severity of the notification or alert.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Notification Alert Severity", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE_0367")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
        [AlertLevel()]
        public CWE NotificationAlertSeverity { get; set; }
        /// <summary>
        /// 4 Notification Code:Identifies the notification (for example, "Emergency procedure has begun").
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Notification Code", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE()]
        public CWE NotificationCode { get; set; }
        /// <summary>
        /// AdditionalValue1:Field used for Additional data.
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
        /// AdditionalValue2:Field used for Additional data.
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

        /// <summary>
        /// AdditionalValue3:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue4:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue5:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue6:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue7:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue8:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue9:Field used for Additional data.
        /// </summary>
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
        /// AdditionalValue10:Field used for Additional data.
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

        /// <summary>
        /// AdditionalValue11:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue12:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue13:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue14:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue15:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue16:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue17:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue18:Field used for Additional data.
        /// </summary>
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

        /// <summary>
        /// AdditionalValue19:Field used for Additional data.
        /// </summary>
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
        /// AdditionalValue20:Field used for Additional data.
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
        /// Parses one raw NDS line into the four notification properties. Part 0 of the split is
        /// the segment name and is skipped, so part i maps to field NDS.i. A length check may
        /// record a message in the inherited parserErrors, but parsing always goes on afterwards,
        /// so a malformed line still fills whatever fields can be read. No part beyond index 4 is
        /// read and no AdditionalValue property is assigned here. Any failure inside the shared
        /// position parser is left to that helper.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splits only on options.FieldSep, the single separator character. Components and
            // repetitions inside a field stay together in that field's text and are handed on
            // whole to the typed parser. For example, "NDS|7|t|s|c" gives the five parts "NDS",
            // "7", "t", "s" and "c", with "NDS" at index 0 and the four field texts at indexes 1
            // to 4.
            string[] fieldData = segmentTextData.Split( options.FieldSep);
            // Guards the case where the split produced nothing usable and records a missing-data
            // message. Because this is an if/else-if chain, at most one of the two messages is set
            // on a single call. Whichever runs replaces parserErrors with a new one-element array
            // rather than appending to it, so any message already stored there is overwritten.
            if (fieldData == null || fieldData.Length == 0)
            {
                // Stores the missing-data message as a one-element array. Control does not return
                // here; it falls through to the four field assignments below, which then run
                // against the same fieldData array.
                parserErrors = new string[] { "NDS segment data missing." };
            }
            else if (fieldData.Length  > 5) 
            {
                // Five parts is the most this segment accepts: the name plus NDS.1 to NDS.4. For
                // example, "NDS|7|t|s|c|x" splits into six parts, so this message is recorded. Its
                // sixth part "x" is then never read by the assignments below and does not reach
                // any property. A line with exactly five parts, or with fewer, records nothing
                // here.
                parserErrors = new string[] { "Data is being LOST: NDS has too much data." };
            }
            // Fills NDS.1 from part 1 as the NM type. The helper gets the whole split array, the
            // position, the parser options, the target type and the label "NDS.1", and its result
            // is cast to NM. The cast requires the helper to return an NM instance or null for
            // this type; any other object type would throw InvalidCastException here. How a
            // missing position is handled is decided inside the helper.
            NotificationReferenceNumber = (NM)ParseTextAtPositionIntoData(fieldData, 1, options, typeof(NM), "NDS.1");
            // Fills NDS.2 from part 2 as a DTM. The property is declared as DTM and DTM is what is
            // requested here. Some of the HL7Field attributes on this property name TS for the
            // older versions, but that metadata does not change the type parsed on this line.
            NotificationDateTime = (DTM)ParseTextAtPositionIntoData(fieldData, 2, options, typeof(DTM), "NDS.2");
            // Fills NDS.3, the alert severity, from part 3 as a CWE. This property also carries
            // the AlertLevel attribute. Nothing in this method reads that attribute or checks the
            // parsed value, so any code the text holds is stored exactly as parsed.
            NotificationAlertSeverity = (CWE)ParseTextAtPositionIntoData(fieldData, 3, options, typeof(CWE), "NDS.3");
            // Fills NDS.4, the notification code, from part 4 as a CWE. This is the last position
            // read. Reading stops here, so the order of these four assignments fixes how split
            // positions map to properties.
            NotificationCode = (CWE)ParseTextAtPositionIntoData(fieldData, 4, options, typeof(CWE), "NDS.4");
        }

        /// <summary>
        /// Generate ER7(HL7 v2 Encoding) text
        /// </summary>
        /// <param name="options">parse options</param>
        /// <returns> ER7(HL7 v2 Encoding)</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the segment text as a list of parts that is joined once at the end. Index 0
            // holds the segment name and indexes 1 to 4 hold the four fields. This mirrors the
            // index layout that ConsumeTextSegment reads, so the two methods stay aligned.
            List<string> segmentPartTexts = new List<string>();
            // The segment name goes in first so that it lands at index 0 of the output. That is
            // the part ConsumeTextSegment skips on the way back in.
            segmentPartTexts.Add("NDS");
            // Writes NDS.1 at index 1. How each field is encoded, including its inner component
            // separators and what a null property turns into, is decided by
            // GetER7TextForSegmentPart using the same options.
            segmentPartTexts.Add(GetER7TextForSegmentPart(NotificationReferenceNumber, options));
            // Writes NDS.2 at index 2. Swapping any two of these Add calls would move a field to
            // another position in the output, and reading that output back would then put it into
            // the wrong property.
            segmentPartTexts.Add(GetER7TextForSegmentPart(NotificationDateTime, options));
            // Writes NDS.3, the alert severity, at index 3. Its position matches the fieldData
            // index 3 read by ConsumeTextSegment.
            segmentPartTexts.Add(GetER7TextForSegmentPart(NotificationAlertSeverity, options));
            // Writes NDS.4 at index 4, the last part. The AdditionalValue properties are not
            // added, so they never appear in the ER7 output even when they are set.
            segmentPartTexts.Add(GetER7TextForSegmentPart(NotificationCode, options));
            // Joins the five entries with the field separator turned to a string. This always puts
            // four separators between the entries, even when trailing fields are empty, so
            // positions stay fixed. For example, if the parts are "NDS", "7", "t", "s" and "c" and
            // the separator is '|', the result is "NDS|7|t|s|c". String.Join treats a null entry
            // as an empty string, so an empty field shows up as two adjacent separators.
            return string.Join(options.FieldSep.ToString(), segmentPartTexts.ToArray());
        }
    }
}
