/*
 * Holds the HL7 v2 IPC segment as a data-contract object and converts it to and from one line of
 * ER7 text. Each property carries one HL7Field attribute per listed version, giving its field
 * position, whether it repeats, whether it is required and its data type name, plus a
 * PropertyClassification label and order number. ConsumeTextSegment splits a segment line on the
 * configured field separator and fills the properties for fields 1 through 9 by position. GetER7
 * walks the same nine properties in the same order and joins their text into a line that starts
 * with "IPC", so a change to one field's slot has to be made in both methods.
 */
using System;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    /// IPC - Imaging Procedure Control Segment
    /// </summary>
    [DataContract]
    public class IPC : AbstractSegment
    {
        /// <summary>
        /// Imaging Procedure Control Segment 1 
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Accession Identifier", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI AccessionIdentifier { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 2 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Requested Procedure ID", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
        public EI RequestedProcedureID { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 3 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Study Instance UID", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "EI")]
        public EI StudyInstanceUID { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 4 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Scheduled Procedure Step ID", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ScheduledProcedureStepID { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 5 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Modality", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE Modality { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 6 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Protocol Code", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ProtocolCode { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 7 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Scheduled Station Name", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ScheduledStationName { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 8 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Scheduled Procedure Step Location", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ScheduledProcedureStepLocation { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 9 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Scheduled Station AE Title", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public string ScheduledStationAETitle { get; set; }

        /// <summary>
        /// Imaging Procedure Control Segment 10 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 11
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 12
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 13
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 14
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 15
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 16
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 17
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 18
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 19
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 20
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 21
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 22
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 23
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 24
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 25
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 26
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 27
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 28
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// Imaging Procedure Control Segment 29
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills this segment from one line of ER7 text. The line is cut into fields, and
        /// parserErrors gets one message when the field count is out of range. Each of the nine
        /// fields is then parsed from its fixed index whatever that check found, so a warning does
        /// not stop the properties from being set. The separator and the per-type parsing both come
        /// from options.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Element 0 of the split result is the segment name, so the field numbers in the IPC.n
            // labels below equal their array indexes. With a separator of '|', the line
            // "IPC|A1|R7|S9|P2" gives t = ["IPC","A1","R7","S9","P2"], and t[1] is field 1, the
            // accession identifier.
            string[] t = segmentTextData.Split(options.FieldSep);
            if (t == null || t.Length == 0)
            {
                // The message is assigned as a new array, so it replaces anything already held in
                // parserErrors rather than adding to it.
                this.parserErrors = new string[] { "IPC segment data missing." };
            }
            else if (t.Length > 10)
            {
                // Ten elements are the segment name plus fields 1 to 9, and field 9 is the last
                // one read here. A line such as "IPC|1|2|3|4|5|6|7|8|9|10" splits into 11 elements
                // and triggers this message. Its tenth field is never read, but the nine known
                // fields are still parsed. Because of the else-if, at most one of the two messages
                // is stored.
                this.parserErrors = new string[] { "Data is being LOST: IPC has too much data." };
            }

            // Fields 1 to 4 are all read as EI values, and the attributes mark them as required
            // for versions 2.5 through 2.8.1. That requirement is only declared there, and nothing
            // in this method checks it. Each result is cast from the object the shared parser
            // returns, so the type passed in and the cast must name the same type, or the cast
            // throws.
            this.AccessionIdentifier = (EI)ParseTextAtPositionIntoData(t, 1, options, typeof(EI), "IPC.1");
            // The index, the label "IPC.2" and the position of RequestedProcedureID in GetER7 must
            // all name the same field for a segment to come through a parse and rewrite unchanged.
            this.RequestedProcedureID = (EI)ParseTextAtPositionIntoData(t, 2, options, typeof(EI), "IPC.2");
            this.StudyInstanceUID = (EI)ParseTextAtPositionIntoData(t, 3, options, typeof(EI), "IPC.3");
            this.ScheduledProcedureStepID = (EI)ParseTextAtPositionIntoData(t, 4, options, typeof(EI), "IPC.4");
            // The attributes list CE for versions 2.5 and 2.5.1 and CWE for the later ones. This
            // call passes CWE whatever version options name, and the property itself is typed CWE.
            this.Modality = (CWE)ParseTextAtPositionIntoData(t, 5, options, typeof(CWE), "IPC.5");
            // Field 6 is marked as repeating in every listed version, so it goes through the
            // generic array parser. That parser takes its element type from the type argument
            // instead of a typeof argument, and its result is assigned without a cast.
            this.ProtocolCode = ParseTextAtPositionIntoDataArray<CWE>(t, 6, options, "IPC.6");
            // ScheduledStationName is an EI like fields 1 to 4, but it is marked optional in every
            // listed version. An empty field here is therefore expected, and whatever the parser
            // returns for it is stored as it is.
            this.ScheduledStationName = (EI)ParseTextAtPositionIntoData(t, 7, options, typeof(EI), "IPC.7");
            // Field 8 repeats like field 6 and is read the same way into a CWE array. It sits
            // between two single-valued fields, so its index has to stay 8 for fields 7 and 9 to
            // line up.
            this.ScheduledProcedureStepLocation = ParseTextAtPositionIntoDataArray<CWE>(t, 8, options, "IPC.8");
            // Field 9 is read with typeof(string) and cast to string, so it stays raw text rather
            // than a composite type. GetER7 writes it back directly, without the part helper used
            // for the other fields.
            this.ScheduledStationAETitle = (string)ParseTextAtPositionIntoData(t, 9, options, typeof(string), "IPC.9");

        }

        /// <summary>
        /// Produces the ER7 text line for this segment from its current property values. Parts are
        /// gathered in field order, starting with the segment name, and then joined with the field
        /// separator from options, giving the shape that ConsumeTextSegment splits apart. Nothing
        /// here checks the required fields; how an unset property is rendered is left to the part
        /// helpers.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list index of each part equals its HL7 field number. The name goes in at index
            // 0, and every field adds exactly one entry, empty or not. Removing or reordering an
            // Add shifts every later field into the wrong slot.
            List<string> s = new List<string>();
            // The segment name comes first so the joined line begins with "IPC". When that line is
            // split again, the name lands in element 0, which ConsumeTextSegment does not parse as
            // a field.
            s.Add("IPC");
            // Single-valued composite fields go through GetER7TextForSegmentPart, which turns the
            // typed value into field text using options. Fields 1 to 4 are added here in the same
            // order they are parsed.
            s.Add(this.GetER7TextForSegmentPart(this.AccessionIdentifier, options));
            s.Add(this.GetER7TextForSegmentPart(this.RequestedProcedureID, options));
            s.Add(this.GetER7TextForSegmentPart(this.StudyInstanceUID, options));
            s.Add(this.GetER7TextForSegmentPart(this.ScheduledProcedureStepID, options));
            s.Add(this.GetER7TextForSegmentPart(this.Modality, options));
            // The array variant renders all of ProtocolCode as a single list entry. Its
            // repetitions share one field slot, so the numbering of the fields after it does not
            // depend on how many codes there are.
            s.Add(this.GetER7TextForSegmentArrayPart(this.ProtocolCode, options));
            s.Add(this.GetER7TextForSegmentPart(this.ScheduledStationName, options));
            // Field 8 uses the same array handling as field 6 and likewise takes exactly one list
            // entry.
            s.Add(this.GetER7TextForSegmentArrayPart(this.ScheduledProcedureStepLocation, options));
            // The AE title is a plain string, so it is added exactly as stored, without any
            // helper. A null value still takes its slot and becomes an empty field in the output,
            // because String.Join writes null elements as empty strings.
            s.Add(this.ScheduledStationAETitle);


            // Joining ten parts always gives exactly nine separators, and empty trailing fields
            // are kept. For example, take a '|' separator with fields 1 to 4 rendered as A, R, S
            // and P and the other parts empty: the result is "IPC|A|R|S|P|||||". When no part
            // contains the separator, the line splits back into ten elements, the most that
            // ConsumeTextSegment accepts without its too-much-data message.
            return String.Join(options.FieldSep.ToString(), s.ToArray());
        }
    }
}
