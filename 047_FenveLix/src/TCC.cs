/*
 * Maps one TCC segment line of HL7 ER7 text to typed properties and back again. ConsumeTextSegment
 * splits the line on the options' field separator and treats item 0 as the segment name. It hands
 * items 1 to 15 to ParseTextAtPositionIntoData and casts each result to the matching property's
 * type. GetER7 rebuilds the line from the same 15 properties, in the same order, after the literal
 * "TCC", so both methods must use the same separator for text to read back. The AdditionalValue1
 * to AdditionalValue20 properties are serializable data members, but neither method fills or
 * writes them.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// TCC · Test Code Configuration
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TCC : AbstractSegment
    {
		/// <summary>
		/// TCC.1 Universal Service Identifier
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("1 Universal Service Identifier", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE UniversalServiceIdentifier { get; set; }

		/// <summary>
		/// TCC.2 Equipment Test Application Identifier
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("2 Equipment Test Application Identifier", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
		public EI EquipmentTestApplicationIdentifier { get; set; }

		/// <summary>
		/// TCC.3 Specimen Source
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("3 Specimen Source", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "SPS")]
		public SPS SpecimenSource { get; set; }

		/// <summary>
		/// TCC.4 Auto-Dilution Factor Default
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("4 Auto-Dilution Factor Default", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "SN")]
		public SN AutoDilutionFactorDefault { get; set; }

		/// <summary>
		/// TCC.5 Rerun Dilution Factor Default
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("5 Rerun Dilution Factor Default", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "SN")]
		public SN RerunDilutionFactorDefault { get; set; }

		/// <summary>
		/// TCC.6 Pre-Dilution Factor Default
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("6 Pre-Dilution Factor Default", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "SN")]
		public SN PreDilutionFactorDefault { get; set; }

		/// <summary>
		/// TCC.7 Endogenous Content of Pre-Dilution Diluent
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("7 Endogenous Content of Pre-Dilution Diluent", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "SN")]
		public SN EndogenousContentofPreDilutionDiluent { get; set; }

		/// <summary>
		/// TCC.8 Inventory Limits Warning Level
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("8 Inventory Limits Warning Level", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM InventoryLimitsWarningLevel { get; set; }

		/// <summary>
		/// TCC.9 Automatic Rerun Allowed
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("9 Automatic Rerun Allowed", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string AutomaticRerunAllowed { get; set; }

		/// <summary>
		/// TCC.10 Automatic Repeat Allowed
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("10 Automatic Repeat Allowed", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string AutomaticRepeatAllowed { get; set; }

		/// <summary>
		/// TCC.11 Automatic Reflex Allowed
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("11 Automatic Reflex Allowed", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string AutomaticReflexAllowed { get; set; }

		/// <summary>
		/// TCC.12 Equipment Dynamic Range
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 Equipment Dynamic Range", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "SN")]
		public SN EquipmentDynamicRange { get; set; }

		/// <summary>
		/// TCC.13 Units
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("13 Units", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE Units { get; set; }

		/// <summary>
		/// TCC.14 Processing Type
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("14 Processing Type", 14)]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE_0388")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[ProcessingType]
		public CWE ProcessingType { get; set; }

		/// <summary>
		/// TCC.15 Test Criticality
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("15 Test Criticality", 15)]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE TestCriticality { get; set; }

		/// <summary>
		/// TCC.16 AdditionalValue1
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue1", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// TCC.17 AdditionalValue2
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue2", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// TCC.18 AdditionalValue3
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue3", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// TCC.19 AdditionalValue4
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue4", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// TCC.20 AdditionalValue5
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue5", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// TCC.21 AdditionalValue6
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue6", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// TCC.22 AdditionalValue7
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue7", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// TCC.23 AdditionalValue8
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue8", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// TCC.24 AdditionalValue9
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue9", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// TCC.25 AdditionalValue10
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue10", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// TCC.26 AdditionalValue11
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue11", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// TCC.27 AdditionalValue12
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue12", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// TCC.28 AdditionalValue13
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue13", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// TCC.29 AdditionalValue14
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue14", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// TCC.30 AdditionalValue15
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue15", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// TCC.31 AdditionalValue16
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue16", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// TCC.32 AdditionalValue17
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue17", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// TCC.33 AdditionalValue18
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue18", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// TCC.34 AdditionalValue19
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue19", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// TCC.35 AdditionalValue20
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("AdditionalValue20", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills this segment from one segment line whose first item is the segment name, such as
		/// "TCC|...". Parsing is purely positional: each property gets the text found at its
		/// numbered place between separators, whatever that text looks like. The caller must pass
		/// the options whose FieldSep separated the line, or the split will not line up with the
		/// fields.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Split keeps empty entries, so "TCC||X" yields three items: "TCC", "" and "X". That
			// puts X at index 2 and leaves an empty item for TCC.1, so every later field stays at
			// its own number. Because item 0 is the segment name, the text for field TCC.n sits at
			// index n with no offset.
			string[] items = segmentTextData.Split(options.FieldSep);
			// Neither check stops the method. After either message is recorded, all 15 positions
			// below are still parsed from whatever items exist.
			if (items == null || items.Length == 0)
			{
				// Assigning a new one-element array replaces whatever parserErrors held before,
				// rather than adding this message to it.
				this.parserErrors = new string[]{ "TCC segment data missing." };
			}
			else if (items.Length > 16)
			{
				// Sixteen items is the most this method reads: the name plus TCC.1 to TCC.15. A
				// line with a sixteenth field splits into 17 items and gets this message, and the
				// assignments below never read the extra items. Because this is an else-if, at
				// most one message is set. With between 1 and 16 items, parserErrors is left as it
				// was.
				this.parserErrors = new string[]{ "Data is being LOST: TCC has too much data." };
			}
			// Each call gets the whole item array, a position, the requested type and a label of
			// the form "TCC.n". The explicit cast requires the returned object to be of that type
			// or null; any other object makes the cast throw InvalidCastException. The property is
			// CWE even for the versions whose attribute names CE, and this method asks for CWE
			// regardless of version.
			UniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(items, 1, options, typeof(CWE), "TCC.1");
			// EI is both the declared type and the type named by every version's attribute for
			// this field, so nothing here depends on the version.
			EquipmentTestApplicationIdentifier = (EI)ParseTextAtPositionIntoData(items, 2, options, typeof(EI), "TCC.2");
			// SpecimenSource is parsed on every line, although its HL7Field attributes list only
			// v24 to v26. This method does not check the version before asking for position 3.
			SpecimenSource = (SPS)ParseTextAtPositionIntoData(items, 3, options, typeof(SPS), "TCC.3");
			// Positions 4 to 7 all request SN and differ only by index and label. Swapping two of
			// these lines would silently swap the values, because every cast would still succeed.
			AutoDilutionFactorDefault = (SN)ParseTextAtPositionIntoData(items, 4, options, typeof(SN), "TCC.4");
			// Index 5 matches the attribute position for every listed version. Keeping the index,
			// the label and the attribute position equal is what lets GetER7 write the value back
			// into the same slot.
			RerunDilutionFactorDefault = (SN)ParseTextAtPositionIntoData(items, 5, options, typeof(SN), "TCC.5");
			// Same SN handling at index 6. The label "TCC.6" is passed so the called code can
			// refer to this field by name.
			PreDilutionFactorDefault = (SN)ParseTextAtPositionIntoData(items, 6, options, typeof(SN), "TCC.6");
			// Last of the four SN values at index 7. The long property name is used exactly as
			// declared, so any rename must change this line and the matching GetER7 line together.
			EndogenousContentofPreDilutionDiluent = (SN)ParseTextAtPositionIntoData(items, 7, options, typeof(SN), "TCC.7");
			// TCC.8 is the only field requested as NM, so the cast here must match NM, not SN.
			InventoryLimitsWarningLevel = (NM)ParseTextAtPositionIntoData(items, 8, options, typeof(NM), "TCC.8");
			// The three yes/no flags are requested as plain string and stored as returned, with no
			// data type conversion. This method itself does not check the text against the
			// YesnoIndicator attribute on the property.
			AutomaticRerunAllowed = (string)ParseTextAtPositionIntoData(items, 9, options, typeof(string), "TCC.9");
			// Same string handling as TCC.9, read from index 10.
			AutomaticRepeatAllowed = (string)ParseTextAtPositionIntoData(items, 10, options, typeof(string), "TCC.10");
			// Same string handling, read from index 11, the last of the three flags.
			AutomaticReflexAllowed = (string)ParseTextAtPositionIntoData(items, 11, options, typeof(string), "TCC.11");
			// TCC.12 goes back to SN after the three string flags. Only the position numbers, not
			// the types, decide which item each property receives.
			EquipmentDynamicRange = (SN)ParseTextAtPositionIntoData(items, 12, options, typeof(SN), "TCC.12");
			// Units is requested as CWE whatever the version, matching the property type rather
			// than the "CE" named by the v24 to v251 attributes.
			Units = (CWE)ParseTextAtPositionIntoData(items, 13, options, typeof(CWE), "TCC.13");
			// The v24 attribute names "CE_0388" and later ones name CE or CWE, but the parse
			// always asks for CWE, so one property type serves every version.
			ProcessingType = (CWE)ParseTextAtPositionIntoData(items, 14, options, typeof(CWE), "TCC.14");
			// TCC.15 is the last position read. Index 15 is the highest index a 16-item line can
			// have without the lost-data message. Its attributes list only v28 and v281, yet it is
			// parsed like the others, whatever the version.
			TestCriticality = (CWE)ParseTextAtPositionIntoData(items, 15, options, typeof(CWE), "TCC.15");
		}

		/// <summary>
		/// Builds the ER7 text of this segment from the current property values, separating fields
		/// with options.FieldSep and adding no segment terminator. It reads only the properties, so
		/// it works on a segment filled by ConsumeTextSegment or set directly in code.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list is filled in field order so that each list index equals the field number,
			// mirroring the index n used for TCC.n when parsing.
			List<string> items = new List<string>();

			// Item 0 is the segment name, which ConsumeTextSegment expects at index 0 and skips.
			// Leaving it out would shift every field down one place when the text is read back.
			items.Add("TCC");
			// Composite values are turned into text by GetER7TextForSegmentPart, using the same
			// options object passed to this method. Its result fills the slot for TCC.1.
			items.Add(GetER7TextForSegmentPart(UniversalServiceIdentifier, options));
			// TCC.2 slot. The order of these Add calls is the only thing that fixes each field's
			// position in the output.
			items.Add(GetER7TextForSegmentPart(EquipmentTestApplicationIdentifier, options));
			// TCC.3 slot, written for every version even though its attributes stop at v26.
			items.Add(GetER7TextForSegmentPart(SpecimenSource, options));
			// TCC.4 to TCC.7 are SN values written in the same order they are parsed, so a round
			// trip returns each to the property it came from.
			items.Add(GetER7TextForSegmentPart(AutoDilutionFactorDefault, options));
			// TCC.5 slot.
			items.Add(GetER7TextForSegmentPart(RerunDilutionFactorDefault, options));
			// TCC.6 slot.
			items.Add(GetER7TextForSegmentPart(PreDilutionFactorDefault, options));
			// TCC.7 slot.
			items.Add(GetER7TextForSegmentPart(EndogenousContentofPreDilutionDiluent, options));
			// TCC.8 slot for the NM value.
			items.Add(GetER7TextForSegmentPart(InventoryLimitsWarningLevel, options));
			// The yes/no strings are added as stored, with no conversion call. A null string is
			// allowed here because String.Join writes a null element as an empty string, so the
			// field still takes up its slot.
			items.Add(AutomaticRerunAllowed);
			// TCC.10, added as stored, exactly like TCC.9.
			items.Add(AutomaticRepeatAllowed);
			// TCC.11, added as stored. After this line the list holds 12 items: the name and
			// fields 1 to 11.
			items.Add(AutomaticReflexAllowed);
			// TCC.12 slot for the SN range value.
			items.Add(GetER7TextForSegmentPart(EquipmentDynamicRange, options));
			// TCC.13 slot for Units, written through the same conversion call as the other CWE
			// values.
			items.Add(GetER7TextForSegmentPart(Units, options));
			// TCC.14 slot, written the same way for every version.
			items.Add(GetER7TextForSegmentPart(ProcessingType, options));
			// TCC.15 is the last field added, giving 16 items. That is exactly the most
			// ConsumeTextSegment accepts without its lost-data message, so text written here reads
			// back without that message.
			items.Add(GetER7TextForSegmentPart(TestCriticality, options));

			// String.Join puts one separator between each pair of items, so 16 items always give
			// 15 separators from the join. With '|' as the separator and every field producing
			// empty text, the result is "TCC" followed by fifteen '|' characters, because trailing
			// empty fields are not trimmed.
			return String.Join(options.FieldSep.ToString(), items.ToArray());
		}
    }
}
