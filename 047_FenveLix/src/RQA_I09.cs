/* 
 * NOTE: This file is generated. Do not edit. Any edits to this file will 
 * be lost the next time the code is generated. Rather than editing this
 * file, either edit the generation code or create subclasses. 
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Detail Financial Response
    /// </summary>
    [DataContract]
    public class RQA_I09 : AbstractMessage {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Constructor for RQA_I09. 
        /// </summary>
        public RQA_I09() : base() 
        {
		    if (MSH != null)
		    {
                MSH.MessageType = new MSG()
                {
                    MessageCode="RQA",
                    TriggerEvent="I09",
                }; 		
		    }
        }

        /// <summary>
        /// Returns Authorizing Payor, Medicare Financial Information
        ///             HL7 Attribute Table = RF1_REFERRAL_INFORMATION.3
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"RF1", }, 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        public RF1 RF1 { get; set; }

        /// <summary>
        /// Returns Patient Information, Employment Status, Quantity limited Services, Healthcare Facility Information, Intermediary, Medicare/Medicaid
        ///             HL7 Attribute Table = AUT_AUTHORIZATION
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"AUTHORIZATION", }, 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I09")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        public AUTHORIZATION_RQA_I09[] AUTHORIZATION { get; set; }

        /// <summary>
        /// Returns Ordering, Performing Provider, Provider Information, Coverage Provider
        ///             HL7 Attribute Table = PRD_PROVIDER_DATA.Condition Predicate: PRD-1 is not equal 'CN' (IS is not a constant value)
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"PROVIDER", }, 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I09")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        public PROVIDER_RQA_I09[] PROVIDER { get; set; }

        /// <summary>
        /// Returns Patient ID
        ///             HL7 Attribute Table = PID_PATIENT_IDENTIFICATION
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"PID", }, 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Returns Next of Kin/Associated Parties
        ///             HL7 Attribute Table = NK1_NEXT_OF_KIN
        ///             Optional repeating HL7 group
        ///             RQA_I09 Start CHANGES FOR VER 2.3
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"NK1", }, 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// Returns Guarantor Insurance
        ///             HL7 Attribute Table = INS_INSURANCE
        ///             Optional repeating HL7 group
        ///             RQA_I09 End CHANGES FOR VER 2.3
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"GUARANTOR_INSURANCE", }, 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I09")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        public GUARANTOR_INSURANCE_RQA_I09[] GUARANTOR_INSURANCE { get; set; }

        /// <summary>
        /// Returns Accident Information
        ///             HL7 Attribute Table = ACC_ACCIDENT
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"ACC", }, 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }

        /// <summary>
        /// Returns Diagnosis Codes
        ///             HL7 Attribute Table = DG1_DIAGNOSIS
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"DG1", }, 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Returns Quantity limited request, DRG Information
        ///             HL7 Attribute Table = DRG_DIAGNOSTIC_RELATED_GROUP
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"DRG", }, 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        public DRG[] DRG { get; set; }

        /// <summary>
        /// Returns Allergies
        ///             HL7 Attribute Table = AL1_PATIENT_ALLERGY_INFORMATION
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"AL1", }, 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// Returns Procedure(s)
        ///             HL7 Attribute Table = PR1_PROCEDURE
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"PROCEDURE", }, 59)]
        [HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I09")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        public PROCEDURE_RQA_I09[] PROCEDURE { get; set; }

        /// <summary>
        /// Returns Authorized rendered Procedures
        ///             HL7 Attribute Table = OBX_OBSERVATION/RESULT##WARNING
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"RESULTS", }, 70)]
        [HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "RESULTS_RQA_I09")]
        public RESULTS_RQA_I09[] RESULTS { get; set; }

        /// <summary>
        /// Returns Place of Service
        ///             HL7 Attribute Table = PV1_PATIENT_VISIT
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"VISIT", }, 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I09")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        public VISIT_RQA_I09[] VISIT { get; set; }

        /// <summary>
        /// Returns Notes and Comments (for Header)
        ///             HL7 Attribute Table = NTE_NOTES_AND_COMMENTS
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"NTE", }, 98)]
        [HL7Field(HL7Version.v23, 98, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Returns Authorized Procedure(s)
        ///             HL7 Attribute Table = OBR_OBSERVATION_REQUEST/RESULT##WARNING
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"OBSERVATION", }, 70)]
        [HL7Field(HL7Version.v23, 70, HL7Repeat.False, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        public OBSERVATION_RQA_I08[] OBSERVATION { get; set; }

        /// <summary>
        /// Returns Software Segment
        ///             HL7 Attribute Table = SFT_SOFTWARE_SEGMENT
        ///             Optional repeating HL7 segment
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"SFT", }, 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Returns User Authentication Credential Segment
        ///             HL7 Attribute Table = UAC_USER_AUTHENTICATION_CREDENTIAL
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"UAC", }, 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) 
        {
            if (HL7Version.v23 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            if (HL7Version.v231 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v24 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RQA_I09>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I09>(availableData, options, "GUARANTOR_INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I09>(availableData, options, "PROCEDURE");
                VISIT = ProcessGroupArray<VISIT_RQA_I09>(availableData, options, "VISIT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }



        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string[] GetSegmentListForVersion(HL7Version version) 
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2" };
            }

            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX" };
            }

            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX" };
            }

            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT" };
            }

            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT" };
            }

            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            }

            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            }

            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            }

            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            }

            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RQA_I09";
            }
        }

        static RQA_I09() 
        {
            RQA_I09.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(RQA_I09.SEGMENT_VERSION_REQUIRED_MAP, typeof(RQA_I09));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> mySegments = new List<string>();
            if (MSH != null)
            {
                mySegments.Add(MSH.GetER7(options));
            }
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    mySegments.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                mySegments.Add(UAC.GetER7(options));
            }
            if (RF1 != null)
            {
                mySegments.Add(RF1.GetER7(options));
            }
            if (AUTHORIZATION != null && AUTHORIZATION.Length > 0)
            {
                for (int i = 0; i < AUTHORIZATION.Length; i++)
                {
                    mySegments.Add(AUTHORIZATION[i].GetER7(options));
                }
            }
            if (PROVIDER != null && PROVIDER.Length > 0)
            {
                for (int i = 0; i < PROVIDER.Length; i++)
                {
                    mySegments.Add(PROVIDER[i].GetER7(options));
                }
            }
            if (PID != null)
            {
                mySegments.Add(PID.GetER7(options));
            }
            if (NK1 != null && NK1.Length > 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    mySegments.Add(NK1[i].GetER7(options));
                }
            }
            if (GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length > 0)
            {
                for (int i = 0; i < GUARANTOR_INSURANCE.Length; i++)
                {
                    mySegments.Add(GUARANTOR_INSURANCE[i].GetER7(options));
                }
            }
            if (ACC != null)
            {
                mySegments.Add(ACC.GetER7(options));
            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    mySegments.Add(DG1[i].GetER7(options));
                }
            }
            if (DRG != null && DRG.Length > 0)
            {
                for (int i = 0; i < DRG.Length; i++)
                {
                    mySegments.Add(DRG[i].GetER7(options));
                }
            }
            if (AL1 != null && AL1.Length > 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    mySegments.Add(AL1[i].GetER7(options));
                }
            }
            if (PROCEDURE != null && PROCEDURE.Length > 0)
            {
                for (int i = 0; i < PROCEDURE.Length; i++)
                {
                    mySegments.Add(PROCEDURE[i].GetER7(options));
                }
            }
            if (RESULTS != null && RESULTS.Length > 0)
            {
                for (int i = 0; i < RESULTS.Length; i++)
                {
                    mySegments.Add(RESULTS[i].GetER7(options));
                }
            }
            if (VISIT != null && VISIT.Length > 0)
            {
                for (int i = 0; i < VISIT.Length; i++)
                {
                    mySegments.Add(VISIT[i].GetER7(options));
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    mySegments.Add(NTE[i].GetER7(options));
                }
            }
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; i++)
                {
                    mySegments.Add(OBSERVATION[i].GetER7(options));
                }
            }
            mySegments.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", mySegments.ToArray());
        }

    }

}
