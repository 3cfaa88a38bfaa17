/*
 * Represents one CONTYPE segment of an HL7 v2 message as a serializable object and converts it
 * both ways between ER7 text and typed properties. ConsumeTextSegment splits the segment text on
 * the configured field separator and fills the 25 numbered properties by position, with index 0
 * left for the segment name. GetER7 walks the same properties in the same order and joins them
 * back with that separator. Attributes on each property record, for each HL7 version, its field
 * position, repeat and required flags and data type, plus a display label and an ordinal. The
 * twenty AdditionalValue properties are serialized and classified but take part in neither text
 * conversion.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract, together with the DataMember on every property, makes each property part of
    /// the data-contract serialized form, including the AdditionalValue ones. Several fields change
    /// type across versions according to their HL7Field markers. Fields 12 to 15 are TS in v25 and
    /// v251 and DTM from v26 on. Field 18 is ID before v26 and CWE from v26. Field 25 is IS through
    /// v26 and CWE from v27. In each of these cases the property is declared with the later type.
    /// </summary>
    [DataContract]
    public class CONTYPE : AbstractSegment
    {
        /// <summary>
        /// CON.1 Set ID - CON
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [PropertyClassification("1 Set ID - CON", 1)]
        public string SetIDCON { get; set; }

        /// <summary>
        /// CON.2 Consent Type
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConsentType]
        [PropertyClassification("2 Consent Type", 2)]
        public CWE ConsentType { get; set; }

        /// <summary>
        /// CON.3 Consent Form ID and Version
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [PropertyClassification("3 Consent Form ID and Version", 3)]
        public string ConsentFormIDandVersion { get; set; }

        /// <summary>
        /// CON.4 Consent Form Number
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [PropertyClassification("4 Consent Form Number", 4)]
        public EI ConsentFormNumber { get; set; }

        /// <summary>
        /// CON.5 Consent Text
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "FT")]
        [PropertyClassification("5 Consent Text", 5)]
        public string[] ConsentText { get; set; }

        /// <summary>
        /// CON.6 Subject-specific Consent Text
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "FT")]
        [PropertyClassification("6 Subject-specific Consent Text", 6)]
        public string[] SubjectspecificConsentText { get; set; }

        /// <summary>
        /// CON.7 Consent Background Information
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "FT")]
        [PropertyClassification("7 Consent Background Information", 7)]
        public string[] ConsentBackgroundInformation { get; set; }

        /// <summary>
        /// CON.8 Subject-specific Consent Background
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "FT")]
        [PropertyClassification("8 Subject-specific Consent Background", 8)]
        public string[] SubjectspecificConsentBackground { get; set; }

        /// <summary>
        /// CON.9 Consenter-imposed limitations
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "FT")]
        [PropertyClassification("9 Consenter-imposed limitations", 9)]
        public string[] Consenterimposedlimitations { get; set; }

        /// <summary>
        /// CON.10 Consent Mode
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [ConsentMode]
        [PropertyClassification("10 Consent Mode", 10)]
        public CNE ConsentMode { get; set; }

        /// <summary>
        /// CON.11 Consent Status
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "CNE")]
        [ConsentStatus]
        [PropertyClassification("11 Consent Status", 11)]
        public CNE ConsentStatus { get; set; }

        /// <summary>
        /// CON.12 Consent Discussion Date/Time
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [PropertyClassification("12 Consent Discussion Date/Time", 12)]
        public DTM ConsentDiscussionDateTime { get; set; }

        /// <summary>
        /// CON.13 Consent Decision Date/Time
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [PropertyClassification("13 Consent Decision Date/Time", 13)]
        public DTM ConsentDecisionDateTime { get; set; }

        /// <summary>
        /// CON.14 Consent Effective Date/Time
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        [PropertyClassification("14 Consent Effective Date/Time", 14)]
        public DTM ConsentEffectiveDateTime { get; set; }

        /// <summary>
        /// CON.15 Consent End Date/Time
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [PropertyClassification("15 Consent End Date/Time", 15)]
        public DTM ConsentEndDateTime { get; set; }

        /// <summary>
        /// CON.16 Subject Competence Indicator
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        [PropertyClassification("16 Subject Competence Indicator", 16)]
        public string SubjectCompetenceIndicator { get; set; }

        /// <summary>
        /// CON.17 Translator Assistance Indicator
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        [PropertyClassification("17 Translator Assistance Indicator", 17)]
        public string TranslatorAssistanceIndicator { get; set; }

        /// <summary>
        /// CON.18 Language Translated To
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [PrimaryLanguage]
        [PropertyClassification("18 Language Translated To", 18)]
        public CWE LanguageTranslatedTo { get; set; }

        /// <summary>
        /// CON.19 Informational Material Supplied Indicator
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        [PropertyClassification("19 Informational Material Supplied Indicator", 19)]
        public string InformationalMaterialSuppliedIndicator { get; set; }

        /// <summary>
        /// CON.20 Consent Bypass Reason
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConsentBypassReason]
        [PropertyClassification("20 Consent Bypass Reason", 20)]
        public CWE ConsentBypassReason { get; set; }

        /// <summary>
        /// CON.21 Consent Disclosure Level
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ID")]
        [ConsentDisclosureLevel]
        [PropertyClassification("21 Consent Disclosure Level", 21)]
        public string ConsentDisclosureLevel { get; set; }

        /// <summary>
        /// CON.22 Consent Non-disclosure Reason
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConsentNonDisclosureReason]
        [PropertyClassification("22 Consent Non-disclosure Reason", 22)]
        public CWE ConsentNondisclosureReason { get; set; }

        /// <summary>
        /// CON.23 Non-subject Consenter Reason
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [NonSubjectConsenterReason]
        [PropertyClassification("23 Non-subject Consenter Reason", 23)]
        public CWE NonsubjectConsenterReason { get; set; }

        /// <summary>
        /// CON.24 Consenter ID
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, "XPN")]
        [PropertyClassification("24 Consenter ID", 24)]
        public XPN[] ConsenterID { get; set; }

        /// <summary>
        /// CON.25 Relationship to Subject
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "CWE")]
        [SignatorysRelationshiptoSubject]
        [PropertyClassification("25 Relationship to Subject", 25)]
        public CWE[] RelationshiptoSubject { get; set; }

        /// <summary>
        /// AdditionalValue1 to AdditionalValue20 differ from the numbered fields: their HL7Field
        /// markers cover v23 through v27, all at position 1 with no data type. Their
        /// PropertyClassification ordinals continue after field 25, so AdditionalValueN has ordinal
        /// 25 + N, which is 26 here. ConsumeTextSegment and GetER7 in this class neither read nor
        /// write them. A value set here therefore survives data-contract serialization but not a
        /// round trip through ER7 text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Ordinal 27, that is 25 + 2, with the same position-1 markers for v23 to v27 as
        /// AdditionalValue1. It is also left out of both text conversions.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Ordinal 28, from 25 + 3; serialized through DataMember only.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Ordinal 29 (25 + 4); like the others, absent from the ER7 field list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Ordinal 30 (25 + 5); none of its markers list v28 or v281, unlike the numbered fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Ordinal 31 (25 + 6); same marker set as the rest of the AdditionalValue group.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Ordinal 32 (25 + 7); not touched by ConsumeTextSegment.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Ordinal 33 (25 + 8); not emitted by GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Ordinal 34 (25 + 9); a plain string with no code-set attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Ordinal 35 (25 + 10); the tenth of twenty extra slots, and serialized only.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Ordinal 36 (25 + 11); markers from v23 to v27 at position 1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Ordinal 37 (25 + 12); not part of the split-index mapping.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Ordinal 38 (25 + 13); keep ordinals unique if slots are added or removed.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Ordinal 39 (25 + 14); same attribute pattern as AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Ordinal 40 (25 + 15); not read from any split index.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Ordinal 41 (25 + 16); absent from the ER7 output list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Ordinal 42 (25 + 17); serialized through DataMember only.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Ordinal 43 (25 + 18); position-1 markers with no data type string.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Ordinal 44 (25 + 19); outside both text conversions.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Ordinal 45 (25 + 20), the highest ordinal in the class and the last AdditionalValue
        /// slot.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Fills the 25 numbered properties from the text of one segment. Splitting on
        /// options.FieldSep puts the segment name at index 0, so field N is read from index N. For
        /// example, with a separator of '|', the text 'CONTYPE|1|' splits into 'CONTYPE', '1' and
        /// an empty piece. SetIDCON comes from index 1, and ConsentType from the empty index 2.
        /// Each numbered property is assigned on every call, so values from an earlier parse on the
        /// same instance are replaced rather than merged. A size problem is recorded in
        /// parserErrors but does not stop the assignments below.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // The split yields one piece per separator plus one, and empty pieces are kept, so an
            // empty field still holds its index. A separator inside the text of a field would
            // create an extra piece and shift every later field by one position.
            string[] messageSplit = segmentTextData.Split(options.FieldSep);

            // The two checks are exclusive, so at most one message is recorded. That message
            // replaces whatever parserErrors held before; it is not added to it.
            if (messageSplit == null || messageSplit.Length == 0)
            {
                // The message is stored as a one-element array, and execution then continues into
                // the field assignments below.
                parserErrors = new[] { "CONTYPE segment data missing." };
            }
            else if (messageSplit.Length > 26)
            {
                // More than 26 pieces means more than 25 fields after the name at index 0. For
                // example, 27 pieces trip this check, while the 26 pieces that GetER7 produces do
                // not, as long as no field text contains the separator. Only indices 1 to 25 are
                // read below, so anything past index 25 is dropped.
                parserErrors = new[] { "Data is being LOST: CONTYPE has too much data." };
            }

            // Single-valued fields use the non-generic helper, which returns object, so each
            // result is cast to the type of its property. The cast succeeds only for null or an
            // object of that type; any other type would throw InvalidCastException. Index 1,
            // labelled CONTYPE.1, is read here as a plain string.
            SetIDCON = (string)ParseTextAtPositionIntoData(messageSplit, 1, options, typeof(string), "CONTYPE.1");
            // The CWE value comes from index 2. In GetER7 it is rendered back through
            // GetER7TextForSegmentPart, not added as raw text.
            ConsentType = (CWE)ParseTextAtPositionIntoData(messageSplit, 2, options, typeof(CWE), "CONTYPE.2");
            // A plain string from index 3, which GetER7 writes back unchanged.
            ConsentFormIDandVersion = (string)ParseTextAtPositionIntoData(messageSplit, 3, options, typeof(string), "CONTYPE.3");
            // The EI composite comes from index 4 and uses the same cast pattern as field 2.
            ConsentFormNumber = (EI)ParseTextAtPositionIntoData(messageSplit, 4, options, typeof(EI), "CONTYPE.4");
            // Fields 5 to 9 are marked HL7Repeat.True, so they go through the generic array
            // helper. It returns string[] directly and needs no cast. GetER7 writes these fields
            // back with ConvertStringArray.
            ConsentText = ParseTextAtPositionIntoDataArray<string>(messageSplit, 5, options, "CONTYPE.5");
            SubjectspecificConsentText = ParseTextAtPositionIntoDataArray<string>(messageSplit, 6, options, "CONTYPE.6");
            ConsentBackgroundInformation = ParseTextAtPositionIntoDataArray<string>(messageSplit, 7, options, "CONTYPE.7");
            SubjectspecificConsentBackground = ParseTextAtPositionIntoDataArray<string>(messageSplit, 8, options, "CONTYPE.8");
            // Index 9 is the last of the five repeating free-text fields. From index 10, the
            // fields are single-valued again until index 24.
            Consenterimposedlimitations = ParseTextAtPositionIntoDataArray<string>(messageSplit, 9, options, "CONTYPE.9");
            // Fields 10 and 11 are both CNE and are cast the same way.
            ConsentMode = (CNE)ParseTextAtPositionIntoData(messageSplit, 10, options, typeof(CNE), "CONTYPE.10");
            // This method makes no required-field check of its own. Fields 1, 11, 24 and 25 carry
            // HL7Required.True only as attribute metadata, and the helper result is assigned as
            // returned.
            ConsentStatus = (CNE)ParseTextAtPositionIntoData(messageSplit, 11, options, typeof(CNE), "CONTYPE.11");
            // Indexes 12 to 15 are parsed as DTM for every version, although the markers list TS
            // for v25 and v251. The parse type comes from typeof(DTM) here, not from the version
            // markers.
            ConsentDiscussionDateTime = (DTM)ParseTextAtPositionIntoData(messageSplit, 12, options, typeof(DTM), "CONTYPE.12");
            ConsentDecisionDateTime = (DTM)ParseTextAtPositionIntoData(messageSplit, 13, options, typeof(DTM), "CONTYPE.13");
            ConsentEffectiveDateTime = (DTM)ParseTextAtPositionIntoData(messageSplit, 14, options, typeof(DTM), "CONTYPE.14");
            ConsentEndDateTime = (DTM)ParseTextAtPositionIntoData(messageSplit, 15, options, typeof(DTM), "CONTYPE.15");
            // Fields 16, 17, 19 and 21 are ID values kept as plain strings, with their code-set
            // attribute on the property. They are parsed with typeof(string) and written back raw.
            SubjectCompetenceIndicator = (string)ParseTextAtPositionIntoData(messageSplit, 16, options, typeof(string), "CONTYPE.16");
            TranslatorAssistanceIndicator = (string)ParseTextAtPositionIntoData(messageSplit, 17, options, typeof(string), "CONTYPE.17");
            // Field 18 is parsed as CWE for every version, even where the markers say ID for v25
            // and v251.
            LanguageTranslatedTo = (CWE)ParseTextAtPositionIntoData(messageSplit, 18, options, typeof(CWE), "CONTYPE.18");
            InformationalMaterialSuppliedIndicator = (string)ParseTextAtPositionIntoData(messageSplit, 19, options, typeof(string), "CONTYPE.19");
            // The CWE fields 20, 22 and 23 follow the same cast pattern as field 2.
            ConsentBypassReason = (CWE)ParseTextAtPositionIntoData(messageSplit, 20, options, typeof(CWE), "CONTYPE.20");
            ConsentDisclosureLevel = (string)ParseTextAtPositionIntoData(messageSplit, 21, options, typeof(string), "CONTYPE.21");
            ConsentNondisclosureReason = (CWE)ParseTextAtPositionIntoData(messageSplit, 22, options, typeof(CWE), "CONTYPE.22");
            NonsubjectConsenterReason = (CWE)ParseTextAtPositionIntoData(messageSplit, 23, options, typeof(CWE), "CONTYPE.23");
            // Consenter ID is a repeating XPN list, read with the generic array helper typed to
            // XPN.
            ConsenterID = ParseTextAtPositionIntoDataArray<XPN>(messageSplit, 24, options, "CONTYPE.24");
            // Field 25 is the last one read. It is parsed into a CWE array for every version,
            // including those whose markers say IS. Nothing at index 26 or beyond is consulted.
            RelationshiptoSubject = ParseTextAtPositionIntoDataArray<CWE>(messageSplit, 25, options, "CONTYPE.25");

        }
        /// <summary>
        /// Produces the ER7 text for this segment: the name CONTYPE followed by the 25 fields in
        /// positional order, joined by options.FieldSep. The list index equals the field number.
        /// Adding, removing or reordering a line here therefore shifts every later field and breaks
        /// the match with ConsumeTextSegment. The AdditionalValue properties are not included.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds the segment name plus one entry per field, 26 entries in all; any entry may be
            // null.
            List<string> contents = new List<string>();
            // Entry 0 is the literal segment name, matching index 0, which ConsumeTextSegment
            // skips when reading.
            contents.Add("CONTYPE");
            // String fields are added as stored. A null here becomes an empty field in the joined
            // output, because string.Join treats null elements as empty strings.
            contents.Add(SetIDCON);
            // Composite single values are rendered to text by GetER7TextForSegmentPart, using the
            // same options passed to this method.
            contents.Add(GetER7TextForSegmentPart(ConsentType, options));
            contents.Add(ConsentFormIDandVersion);
            contents.Add(GetER7TextForSegmentPart(ConsentFormNumber, options));
            // The repeating free-text fields 5 to 9 use ConvertStringArray, which mirrors
            // ParseTextAtPositionIntoDataArray<string> in ConsumeTextSegment.
            contents.Add(ConvertStringArray(ConsentText, options));
            contents.Add(ConvertStringArray(SubjectspecificConsentText, options));
            contents.Add(ConvertStringArray(ConsentBackgroundInformation, options));
            contents.Add(ConvertStringArray(SubjectspecificConsentBackground, options));
            contents.Add(ConvertStringArray(Consenterimposedlimitations, options));
            // Fields 10 through 15 are all single composites rendered by the same helper as field
            // 2.
            contents.Add(GetER7TextForSegmentPart(ConsentMode, options));
            contents.Add(GetER7TextForSegmentPart(ConsentStatus, options));
            contents.Add(GetER7TextForSegmentPart(ConsentDiscussionDateTime, options));
            contents.Add(GetER7TextForSegmentPart(ConsentDecisionDateTime, options));
            contents.Add(GetER7TextForSegmentPart(ConsentEffectiveDateTime, options));
            contents.Add(GetER7TextForSegmentPart(ConsentEndDateTime, options));
            // The ID indicator fields 16, 17, 19 and 21 are added as raw strings, like fields 1
            // and 3.
            contents.Add(SubjectCompetenceIndicator);
            contents.Add(TranslatorAssistanceIndicator);
            contents.Add(GetER7TextForSegmentPart(LanguageTranslatedTo, options));
            contents.Add(InformationalMaterialSuppliedIndicator);
            contents.Add(GetER7TextForSegmentPart(ConsentBypassReason, options));
            contents.Add(ConsentDisclosureLevel);
            contents.Add(GetER7TextForSegmentPart(ConsentNondisclosureReason, options));
            contents.Add(GetER7TextForSegmentPart(NonsubjectConsenterReason, options));
            // The repeating composite arrays, fields 24 and 25, use GetER7TextForSegmentArrayPart
            // rather than ConvertStringArray.
            contents.Add(GetER7TextForSegmentArrayPart(ConsenterID, options));
            // This is the last entry, field 25; the list now holds 26 items, matching the 26
            // pieces ConsumeTextSegment reads.
            contents.Add(GetER7TextForSegmentArrayPart(RelationshiptoSubject, options));

            // The join puts one separator between each pair of entries, so 26 entries always give
            // 25 separators, and empty trailing fields are kept, not trimmed. For example, entries
            // 'CONTYPE', '1' and then 24 empty strings give 'CONTYPE|1' followed by 24 '|'
            // characters. Re-splitting the output gives 26 pieces if no entry contains the
            // separator, which stays within the limit checked in ConsumeTextSegment.
            return string.Join(options.FieldSep.ToString(), contents.ToArray());
        }
    }
}
