/*
 * Holds one PRT segment of an HL7 message as typed properties and converts it between delimited
 * text and those properties. ConsumeTextSegment splits a segment line on the configured field
 * separator, treats element 0 as the segment name, and parses elements 1 through 15 into the
 * matching properties, with array parsers for the six repeating fields. GetER7 walks the same
 * fifteen properties in the same order and joins them with the same separator after a leading
 * "PRT". Both methods depend on one fixed field order, so a field that is added or moved must
 * change in both methods and in its attributes. Each property also carries data-contract and
 * version-mapping attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using WelriFen.DataTypes;

using TorveNor.Utilities;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{

    /// <summary>
    /// Under DataContractSerializer only members marked DataMember are serialized, and every
    /// property of this class carries that mark. PropertyClassification gives each property a label
    /// and an order number: 1 to 15 for the segment fields and 16 to 35 for the additional values.
    /// The HL7Field attributes on each field give its position, repeat flag, required flag and data
    /// type code for versions v27, v28 and v281.
    /// </summary>
    [DataContract]
    public class PRT : AbstractSegment
    {
        /// <summary>
        /// 1 Participation Instance ID. 
        /// </summary>
		[DataMember]
        [PropertyClassification("1 Participation Instance ID" , 1)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]

        public EI ParticipationInstanceID { get; set; }
        /// <summary>
        /// 2 Action Code. 
        /// </summary>
		[DataMember]
        [PropertyClassification("2 Action Code" , 2)]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]

        [SegmentActionCode]
        public string ActionCode { get; set; }
        /// <summary>
        /// 3 Action Reason. 
        /// </summary>
		[DataMember]
        [PropertyClassification("3 Action Reason" , 3)]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]

        public CWE ActionReason { get; set; }
        /// <summary>
        /// 4 Participation. 
        /// </summary>
		[DataMember]
        [PropertyClassification("4 Participation" , 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[Participation]
        public CWE Participation { get; set; }
        /// <summary>
        /// 5 Participation Person. 
        /// </summary>
		[DataMember]
        [PropertyClassification("5 Participation Person" , 5)]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XCN")]

        public XCN[] ParticipationPerson { get; set; }
        /// <summary>
        /// 6 Participation Person Provider Type. 
        /// </summary>
		[DataMember]
        [PropertyClassification("6 Participation Person Provider Type" , 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]

        public CWE ParticipationPersonProviderType { get; set; }
        /// <summary>
        /// 7 Participant Organization Unit Type. 
        /// </summary>
		[DataMember]
        [PropertyClassification("7 Participant Organization Unit Type" , 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [OrganizationUnitType ]
        public CWE ParticipantOrganizationUnitType { get; set; }
        /// <summary>
        /// 8 Participation Organization. 
        /// </summary>
		[DataMember]
        [PropertyClassification("8 Participation Organization" , 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "XON")]

        public XON[] ParticipationOrganization { get; set; }
        /// <summary>
        /// 9 Participant Location. 
        /// </summary>
		[DataMember]
        [PropertyClassification("9 Participant Location" , 9)]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PL")]
        public PL[] ParticipantLocation { get; set; }
        /// <summary>
        /// 10 Participation Device. 
        /// </summary>
		[DataMember]
        [PropertyClassification("10 Participation Device" , 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "EI")]

        public EI[] ParticipationDevice { get; set; }
        /// <summary>
        /// 11 Participation Begin Date/Time (arrival time). 
        /// </summary>
		[DataMember]
        [PropertyClassification("11 Participation Begin Date/Time (arrival time)" , 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ParticipationBeginDateTimearrivaltime { get; set; }
        /// <summary>
        /// 12 Participation End Date/Time (departure time). 
        /// </summary>
		[DataMember]
        [PropertyClassification("12 Participation End Date/Time (departure time)" , 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ParticipationEndDateTimedeparturetime { get; set; }
        /// <summary>
        /// 13 Participation Qualitative Duration. 
        /// </summary>
		[DataMember]
        [PropertyClassification("13 Participation Qualitative Duration" , 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE ParticipationQualitativeDuration { get; set; }
        /// <summary>
        /// 14 Participation Address. 
        /// </summary>
		[DataMember]
        [PropertyClassification("14 Participation Address" , 14)]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] ParticipationAddress { get; set; }
        /// <summary>
        /// 15 Participant Telecommunication Address. 
        /// </summary>
		[DataMember]
        [PropertyClassification("15 Participant Telecommunication Address" , 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] ParticipantTelecommunicationAddress { get; set; }
		
		/// <summary>
		/// Classification order 16 follows the last segment field, so the additional values sort
		/// after PRT.15. Unlike the segment fields, its HL7Field attributes name versions v23
		/// through v27 and pass no data type code. Every one of them uses position 1, which is also
		/// the position that ParticipationInstanceID declares for v27.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue1" , 16)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Order 17, with the same seven version mappings to position 1 as AdditionalValue1.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue2" , 17)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Order 18; the mappings are copied unchanged, so each additional value claims position 1
		/// for every listed version.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue3" , 18)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Order 19, again a plain string with no data type code in its HL7Field attributes.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue4" , 19)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Order 20; the order numbers rise by one for each additional value, in step with the
		/// number in the label.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue5" , 20)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue5 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue6" , 21)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Order 22; a new additional value needs the next free order number to keep the sequence
		/// unbroken.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue7" , 22)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue7 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue8" , 23)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue8 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue9" , 24)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue9 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue10" , 25)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue10 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue11" , 26)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Order 27, the twelfth additional value, mapped like the others.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue12" , 27)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue12 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue13" , 28)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue13 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue14" , 29)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue14 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue15" , 30)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Order 31, the sixteenth additional value.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue16" , 31)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue16 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue17" , 32)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue17 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue18" , 33)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue18 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue19" , 34)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Order 35 closes the sequence, so the twenty additional values take orders 16 through 35.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue20" , 35)]
 		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		
        public string AdditionalValue20 { get; set; }
       /// <summary>
       /// Fills the fifteen segment properties from one line of segment text. The line is split
       /// into an array where index n holds field n, and each property is assigned from its own
       /// index by a position-based helper. The error checks near the top only set parserErrors and
       /// do not return, so every assignment below runs even when an error was recorded. The text
       /// is expected to start with the segment name, because index 0 is never read.
       /// </summary>
       internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) 
       {
    		// The split uses the separator from options, so a message with a non-default field
    		// separator still splits correctly, provided the same options are passed here and to
    		// GetER7.
    		string[] data = segmentTextData.Split(options.FieldSep);
			// A null or empty split result records the missing-data message; in that case the
			// length check below is skipped.
			if (data == null || data.Length == 0)
			{
			    // Assigning replaces anything already held in parserErrors rather than adding to
			    // it, so this method stores at most one of its two messages.
			    parserErrors = new string[] { "PRT segment data missing." };
			}
			else
			{
				// Sixteen elements means the segment name plus fields 1 to 15. For example,
				// "PRT|a|b|c|d|e|f|g|h|i|j|k|l|m|n|o" splits into 16 elements and passes. Adding
				// "|p" makes 17, and element 16 is then not read by any assignment below.
				if (data.Length > 16)
				{
				    // The extra fields are only reported here; the known fields are still parsed
				    // from their positions.
				    parserErrors = new string[] { "Data is being LOST: PRT has too much data." };
				}
			}

			// Position 1 is the first element after the segment name. The "PRT.n" label passed
			// with each call matches the position index, so the label and index must be changed
			// together.
			this.ParticipationInstanceID = (EI)PRT.ParseTextAtPositionIntoData(data, 1, options, typeof(EI), "PRT.1");
			// ActionCode is parsed as a plain string and cast straight to string; it is one of the
			// two fields marked required, yet it is parsed the same way as the optional ones.
			this.ActionCode = (string)PRT.ParseTextAtPositionIntoData(data, 2, options, typeof(string), "PRT.2");
			// Single-value fields use the helper that takes a runtime Type, and the result is cast
			// back to the property type, so the Type argument and the cast must name the same
			// type.
			this.ActionReason = (CWE)PRT.ParseTextAtPositionIntoData(data, 3, options, typeof(CWE), "PRT.3");
			this.Participation = (CWE)PRT.ParseTextAtPositionIntoData(data, 4, options, typeof(CWE), "PRT.4");
			// Position 5 is marked as repeating, so the generic array helper is used and the
			// result is assigned to the XCN[] property without a cast.
			this.ParticipationPerson = PRT.ParseTextAtPositionIntoDataArray<XCN>(data, 5, options, "PRT.5");
			this.ParticipationPersonProviderType = (CWE)PRT.ParseTextAtPositionIntoData(data, 6, options, typeof(CWE), "PRT.6");
			this.ParticipantOrganizationUnitType = (CWE)PRT.ParseTextAtPositionIntoData(data, 7, options, typeof(CWE), "PRT.7");
			// Positions 8, 9 and 10 are also repeating fields, each parsed into an array of its
			// declared element type.
			this.ParticipationOrganization = PRT.ParseTextAtPositionIntoDataArray<XON>(data, 8, options, "PRT.8");
			this.ParticipantLocation = PRT.ParseTextAtPositionIntoDataArray<PL>(data, 9, options, "PRT.9");
			this.ParticipationDevice = PRT.ParseTextAtPositionIntoDataArray<EI>(data, 10, options, "PRT.10");
			// Begin and end times are parsed separately into DTM values at positions 11 and 12.
			this.ParticipationBeginDateTimearrivaltime = (DTM)PRT.ParseTextAtPositionIntoData(data, 11, options, typeof(DTM), "PRT.11");
			this.ParticipationEndDateTimedeparturetime = (DTM)PRT.ParseTextAtPositionIntoData(data, 12, options, typeof(DTM), "PRT.12");
			this.ParticipationQualitativeDuration = (CWE)PRT.ParseTextAtPositionIntoData(data, 13, options, typeof(CWE), "PRT.13");
			this.ParticipationAddress = PRT.ParseTextAtPositionIntoDataArray<XAD>(data, 14, options, "PRT.14");
			// Position 15 is the last one read, matching the limit of 16 elements checked above.
			this.ParticipantTelecommunicationAddress = PRT.ParseTextAtPositionIntoDataArray<XTN>(data, 15, options, "PRT.15");
		}

		/// <summary>
		/// Rebuilds the segment text from the properties. It builds a list whose index n holds
		/// field n, with index 0 holding the name, which mirrors the array that ConsumeTextSegment
		/// reads, and then joins the list with the field separator from options. Single-value parts
		/// and arrays use different helpers, in the same pattern as the single and array parsers.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{
			// The list always gets exactly 16 entries, one per position including the name, no
			// matter which properties are set.
			List<string> lstP = new List<string>();
			// The segment name goes in first so that the fields that follow land at indexes 1 to
			// 15.
			lstP.Add("PRT");
			lstP.Add(GetER7TextForSegmentPart(this.ParticipationInstanceID, options));
			// ActionCode is already a string, so it is added without a helper. If it is null, the
			// entry is still added, and String.Join writes it as empty text, which keeps later
			// fields in their positions.
			lstP.Add(this.ActionCode);
			lstP.Add(GetER7TextForSegmentPart(this.ActionReason, options));
			lstP.Add(GetER7TextForSegmentPart(this.Participation, options));
			// Repeating fields go through the array helper, in the same positions that the array
			// parser reads them from.
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipationPerson, options));
			lstP.Add(GetER7TextForSegmentPart(this.ParticipationPersonProviderType, options));
			lstP.Add(GetER7TextForSegmentPart(this.ParticipantOrganizationUnitType, options));
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipationOrganization, options));
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipantLocation, options));
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipationDevice, options));
			// The begin and end times take positions 11 and 12, the same order used when reading.
			lstP.Add(GetER7TextForSegmentPart(this.ParticipationBeginDateTimearrivaltime, options));
			lstP.Add(GetER7TextForSegmentPart(this.ParticipationEndDateTimedeparturetime, options));
			lstP.Add(GetER7TextForSegmentPart(this.ParticipationQualitativeDuration, options));
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipationAddress, options));
			// The last entry is position 15, which brings the list to the 16 entries that
			// ConsumeTextSegment accepts without reporting lost data.
			lstP.Add(GetER7TextForSegmentArrayPart(this.ParticipantTelecommunicationAddress, options));
			// With 16 entries, the result always contains 15 separators, and empty fields,
			// trailing ones included, are kept as adjacent separators. The separator is the same
			// options.FieldSep that ConsumeTextSegment splits on, so text produced here splits
			// back into the same positions.
			return String.Join(options.FieldSep.ToString(), lstP.ToArray());
		}
	}
}
