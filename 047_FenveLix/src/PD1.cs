/*
 * Holds the typed values of one PD1 segment in PD1, an AbstractSegment marked [DataContract] whose
 * properties all carry [DataMember] and so take part in data-contract serialization. Each property
 * for fields 1 to 22 has one HL7Field attribute per HL7 version, giving the field number, a repeat
 * flag, a required flag and a type name. The type name can change across versions: field 1 is IS
 * up to v26 and CWE from v27, and the property type follows the later name. Repeating fields are
 * arrays and the others single values. ConsumeTextSegment and GetER7 read and write exactly these
 * 22 fields in field-number order. Twenty string properties named AdditionalValue follow, numbered
 * 23 to 42 by PropertyClassification.
 */
using WelriFen.DataTypes;
using System;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// PD1
    /// </summary>
    [DataContract]
    public partial class PD1 : AbstractSegment
    {
        /// <summary>
        /// 1 Living Dependency
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("1 Living Dependency", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [LivingDependency]
        public CWE[] LivingDependency { get; set; }

        /// <summary>
        /// 2 Living Arrangement
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("2 Living Arrangement", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [LivingArrangement]
        public CWE LivingArrangement { get; set; }

        /// <summary>
        /// 3 Patient Primary Facility
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("3 Patient Primary Facility", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XON")]
        [OrganizationalNameType]
        public XON[] PatientPrimaryFacility { get; set; }

        /// <summary>
        /// 4 Patient Primary Care Provider Name & ID No.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 Patient Primary Care Provider Name & ID No.", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] PatientPrimaryCareProviderNameIDNo { get; set; }

        /// <summary>
        /// 5 Student Indicator
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("5 Student Indicator", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [StudentStatus]
        public CWE StudentIndicator { get; set; }

        /// <summary>
        /// 6 Handicap
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 Handicap", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [Handicap]
        public CWE Handicap { get; set; }

        /// <summary>
        /// 7 Living Will Code
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("7 Living Will Code", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [LivingWillCode]
        public CWE LivingWillCode { get; set; }

        /// <summary>
        /// 8 Organ Donor Code
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 Organ Donor Code", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [OrganDonorCode]
        public CWE OrganDonorCode { get; set; }

        /// <summary>
        /// 9 Separate Bill
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("9 Separate Bill", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string SeparateBill { get; set; }

        /// <summary>
        /// 10 Duplicate Patient
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("10 Duplicate Patient", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] DuplicatePatient { get; set; }

        /// <summary>
        /// 11 Publicity Indicator
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("11 Publicity Indicator", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [PublicityCode]
        public CWE PublicityIndicator { get; set; }

        /// <summary>
        /// 12 Protection Indicator
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("12 Protection Indicator", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string ProtectionIndicator { get; set; }

        /// <summary>
        /// 13 Protection Indicator Effective Date
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 Protection Indicator Effective Date", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DT")]
        public WelriFen.DataTypes.DT ProtectionIndicatorEffectiveDate { get; set; }

        /// <summary>
        /// 14 Place of Worship
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("14 Place of Worship", 14)]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] PlaceofWorship { get; set; }

        /// <summary>
        /// 15 Advance Directive Code
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("15 Advance Directive Code", 15)]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "CE_0435")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [AdvanceDirectiveCode]
        public CWE[] AdvanceDirectiveCode { get; set; }

        /// <summary>
        /// 16 Immunization Registry Status
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("16 Immunization Registry Status", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [ImmunizationRegistryStatus]
        public CWE ImmunizationRegistryStatus { get; set; }

        /// <summary>
        /// 17 Immunization Registry Status Effective Date
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("17 Immunization Registry Status Effective Date", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "DT")]
        public WelriFen.DataTypes.DT ImmunizationRegistryStatusEffectiveDate { get; set; }

        /// <summary>
        /// 18 Publicity Code Effective Date
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("18 Publicity Code Effective Date", 18)]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DT")]
        public WelriFen.DataTypes.DT PublicityCodeEffectiveDate { get; set; }

        /// <summary>
        /// 19 Military Branch
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("19 Military Branch", 19)]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [MilitaryService]
        public CWE MilitaryBranch { get; set; }

        /// <summary>
        /// 20 Military Rank/Grade
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("20 Military Rank/Grade", 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [MilitaryRankGrade]
        public CWE MilitaryRankGrade { get; set; }

        /// <summary>
        /// 21 Military Status
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("21 Military Status", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [MilitaryStatus]
        public CWE MilitaryStatus { get; set; }

        /// <summary>
        /// 22 Advance Directive Last Verified Date
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("22 Advance Directive Last Verified Date", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DT")]
        public WelriFen.DataTypes.DT AdvanceDirectiveLastVerifiedDate { get; set; }


        /// <summary>
        /// First of twenty free-text string slots. Its PropertyClassification order 23 continues
        /// the 1 to 22 used by the numbered fields, and each later slot adds one, so
        /// AdditionalValueN sits at 22 plus N. The label passed to PropertyClassification is the
        /// property name rather than a number and title, and the HL7Field entries give field number
        /// 1 with no type name.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1 { get; set; }

        /// <summary>
        /// [DataMember] sets no Name, so a data-contract serializer writes this value under the
        /// element name AdditionalValue2. Renaming the property changes that name, and data
        /// serialized earlier would no longer bind to it. The same holds for every property of PD1,
        /// because none of its [DataMember] attributes sets Name. Classification order 24 is 22
        /// plus 2.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }

        /// <summary>
        /// No [DataMember] here sets Order, so DataContractSerializer sorts these members by
        /// ordinal name. AdditionalValue10 to AdditionalValue19 are therefore written between
        /// AdditionalValue1 and AdditionalValue2, and this property comes after AdditionalValue20.
        /// The PropertyClassification order 25 plays no part in that sorting.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }

        /// <summary>
        /// String here is System.String, the same type as the string keyword used by SeparateBill
        /// and ProtectionIndicator. As an auto-property it stores whatever reference is assigned,
        /// null included, and accepts any text. Classification order 26 is 22 plus 4.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }

        /// <summary>
        /// Each HL7Field entry passes HL7Repeat.False and HL7Required.False, so this slot is
        /// described as a single optional value in every listed version. It is a plain string
        /// rather than an array like the repeating fields 1, 3, 4, 10, 14 and 15. Classification
        /// order 27 is 22 plus 5.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }

        /// <summary>
        /// No value-table attribute such as [YesnoIndicator] or [MilitaryStatus] sits on this
        /// property, though several numbered fields carry one. Its HL7Field entries also name no
        /// type. Classification order 28 is 22 plus 6.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }

        /// <summary>
        /// Worked case for the numbering: suffix 7 gives classification order 22 + 7 = 29. The
        /// HL7Field entries still name field 1 for each of v23, v231, v24, v25, v251, v26 and v27.
        /// A further slot appended after AdditionalValue20 would continue at order 43 to keep the
        /// sequence unbroken.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }

        /// <summary>
        /// [DataMember] leaves EmitDefaultValue at its default of true, so a data-contract
        /// serializer writes this property even while it is null, as an element marked nil. The
        /// same applies to every other member of PD1. Classification order 30 is 22 plus 8.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }

        /// <summary>
        /// Its HL7Field entries stop at v27, with none for v28 or v281. Every numbered field except
        /// field 4 lists both of those versions, and field 4 stops at v26. Classification order 31
        /// is 22 plus 9.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }

        /// <summary>
        /// Two-digit suffixes start here. Under ordinal name sorting of data members, this property
        /// is written directly after AdditionalValue1 and before AdditionalValue11. Its
        /// classification order is 32, right after AdditionalValue9's 31.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }

        /// <summary>
        /// Like every property of PD1, this is a get/set auto-property with no change notification,
        /// so assigning it only replaces the stored reference and raises no event. Classification
        /// order 33 is 22 plus 11.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }

        /// <summary>
        /// Field number 1 in its HL7Field entries is the same number LivingDependency carries for
        /// v23 to v27, and all twenty AdditionalValue properties share it. Classification order 34
        /// is 22 plus 12.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }

        /// <summary>
        /// The PropertyClassification label here is the bare name AdditionalValue13. Fields 1 to 22
        /// instead use labels made of their number and title, such as "13 Protection Indicator
        /// Effective Date". The numeric argument 35 is 22 plus 13.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }

        /// <summary>
        /// HL7Field is applied seven times here, once per version from v23 to v27, which C# accepts
        /// only because the attribute class allows multiple use. Classification order 36 is 22 plus
        /// 14.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }

        /// <summary>
        /// The 15 in the property name does not refer to HL7 field 15, which is
        /// AdvanceDirectiveCode. The HL7Field entries here say field 1, and the classification
        /// order is 37.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }

        /// <summary>
        /// [DataContract] on PD1 makes serialization opt-in, so this slot is serialized only
        /// because of its own [DataMember]. Removing that attribute would drop it from the data
        /// contract while leaving the C# property in place. Classification order 38 is 22 plus 16.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }

        /// <summary>
        /// Although this slot carries HL7Field entries, ConsumeTextSegment assigns only the
        /// properties for fields 1 to 22 and GetER7 emits only those. A value placed here therefore
        /// does not appear in the segment text GetER7 produces. Classification order 39 is 22 plus
        /// 17.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }

        /// <summary>
        /// Classification order 40 is 22 plus 18. The HL7Field entries cover v23, v231, v24, v25,
        /// v251, v26 and v27, seven in all, the same set as every other AdditionalValue property.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }

        /// <summary>
        /// As a plain string, the value is kept as a single piece of text. The CWE, XON, XCN, CX
        /// and DT fields above are instead built by ConsumeTextSegment through its parse helpers.
        /// Classification order 41 is 22 plus 19.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the twenty slots, with the highest classification order, 42 = 22 + 20. Under
        /// ordinal name sorting it is written after AdditionalValue2 and before AdditionalValue3.
        /// Like the other nineteen, its HL7Field entries give field 1, no repeat and not required
        /// for v23 through v27.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20 { get; set; }
    }
}
