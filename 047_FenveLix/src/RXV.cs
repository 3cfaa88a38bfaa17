/*
 * Holds one RXV segment of an HL7 message as typed properties and converts it to and from
 * delimited ER7 text. ConsumeTextSegment splits the segment text on the configured field separator
 * and assigns positions 1 to 22 to the properties, one call to the base parsing helper per field.
 * It records a parser error when the input is empty or has more fields than it maps. GetER7 runs
 * the other way: it writes the segment name and then the same 22 fields in the same order, joined
 * with the same separator, so parsed text can be written back with each field at its original
 * position. The twenty AdditionalValue properties are neither filled by the parse nor written by
 * GetER7.
 */
namespace FenveLix
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Design.Flow;
    using TorveNor;
    using TorveNor.Utilities;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Data.ORMapper;
    using WelriFen;
    using WelriFen.DataTypes;

    
    
    /// <summary>
    /// One property per RXV field. Each HL7Field attribute gives a version, the field number, the
    /// repeat and required flags and a data type code; PropertyClassification gives the display
    /// number and label, running 1 to 42. Fields 1 to 22 carry markers for 2.8 and 2.8.1 only. The
    /// AdditionalValue properties, numbered 23 to 42, carry markers only for versions 2.3 to 2.7,
    /// each at position 1. DataMember on every property makes all 42 part of the data contract,
    /// whether or not the text methods touch them.
    /// </summary>
    [DataContract()]
    public class RXV : AbstractSegment
    {
        /// <summary>
        /// RXV-1 SetIdRXV
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
[TorveNor.Design.Properties.PropertyClassification(1, "1 Set ID - RXV", null)]
        
        public string SetIDRXV {get;set;}
        /// <summary>
        /// RXV-2 BolusType
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
[TorveNor.Design.Properties.PropertyClassification(2, "2 Bolus Type", null)]
        [BolusType]
        public string BolusType {get;set;}
        /// <summary>
        /// RXV-3 BolusDoseAmount
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(3, "3 Bolus Dose Amount", null)]
        public WelriFen.DataTypes.NM BolusDoseAmount {get;set;}
        /// <summary>
        /// RXV-4 BolusDoseAmountUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(4, "4 Bolus Dose Amount Units", null)]
        [notableforCE()]
        public CWE BolusDoseAmountUnits {get;set;}
        /// <summary>
        /// RXV-5 BolusDoseVolume
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(5, "5 Bolus Dose Volume", null)]
        public WelriFen.DataTypes.NM BolusDoseVolume {get;set;}
        /// <summary>
        /// RXV-6 BolusDoseVolumeUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(6, "6 Bolus Dose Volume Units", null)]
        [notableforCE()]
        public CWE BolusDoseVolumeUnits {get;set;}
        /// <summary>
        /// RXV-7 PCAType
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
[TorveNor.Design.Properties.PropertyClassification(7, "7 PCA Type", null)]
        [PCAType]
        public string PCAType {get;set;}
        /// <summary>
        /// RXV-8 PCADoseAmount
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(8, "8 PCA Dose Amount", null)]
        public WelriFen.DataTypes.NM PCADoseAmount {get;set;}
        /// <summary>
        /// RXV-9 PCADoseAmountUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(9, "9 PCA Dose Amount Units", null)]
        [notableforCE()]
        public CWE PCADoseAmountUnits {get;set;}
        /// <summary>
        /// RXV-10 PCADoseAmountVolume
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(10, "10 PCA Dose Amount Volume", null)]
        public WelriFen.DataTypes.NM PCADoseAmountVolume {get;set;}
        /// <summary>
        /// RXV-11 PCADoseAmountVolumeUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(11, "11 PCA Dose Amount Volume Units", null)]
        [notableforCE()]
        public CWE PCADoseAmountVolumeUnits {get;set;}
        /// <summary>
        /// RXV-12 MaxDoseAmount
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(12, "12 Max Dose Amount", null)]
        public WelriFen.DataTypes.NM MaxDoseAmount {get;set;}
        /// <summary>
        /// RXV-13 MaxDoseAmountUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(13, "13 Max Dose Amount Units", null)]
        [notableforCE()]
        public CWE MaxDoseAmountUnits {get;set;}
        /// <summary>
        /// RXV-14 MaxDoseAmountVolume
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(14, "14 Max Dose Amount Volume", null)]
        public WelriFen.DataTypes.NM MaxDoseAmountVolume {get;set;}
        /// <summary>
        /// RXV-15 MaxDoseAmountVolumeUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(15, "15 Max Dose Amount Volume Units", null)]
        [notableforCE()]
        public CWE MaxDoseAmountVolumeUnits {get;set;}
        /// <summary>
        /// RXV-16 MaxDosePerTime
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "CQ")]
        
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "CQ")]
[TorveNor.Design.Properties.PropertyClassification(16, "16 Max Dose per Time", null)]
        public CQ MaxDoseperTime {get;set;}
        /// <summary>
        /// RXV-17 LockoutInterval
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CQ")]
        
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CQ")]
[TorveNor.Design.Properties.PropertyClassification(17, "17 Lockout Interval", null)]
        public CQ LockoutInterval {get;set;}
        /// <summary>
        /// RXV-18 SyringeManufacturer
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(18, "18 Syringe Manufacturer", null)]
        public CWE SyringeManufacturer {get;set;}
        /// <summary>
        /// RXV-19 SyringeModelNumber
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(19, "19 Syringe Model Number", null)]
        public CWE SyringeModelNumber {get;set;}
        /// <summary>
        /// RXV-20 SyringeSize
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "NM")]
        
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "NM")]
[TorveNor.Design.Properties.PropertyClassification(20, "20 Syringe Size", null)]
        public WelriFen.DataTypes.NM SyringeSize {get;set;}
        /// <summary>
        /// RXV-21 SyringeSizeUnits
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
[TorveNor.Design.Properties.PropertyClassification(21, "21 Syringe Size Units", null)]
        public CWE SyringeSizeUnits {get;set;}
        /// <summary>
        /// RXV-22 ActionCode
        /// </summary>
        [DataMember][HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ID")]
        
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ID")]
[TorveNor.Design.Properties.PropertyClassification(22, "22 Action Code", null)]
        [SegmentActionCode]
        public string ActionCode {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(23, "AdditionalValue1", null)]
        public string AdditionalValue1 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(24, "AdditionalValue2", null)]
        public string AdditionalValue2 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(25, "AdditionalValue3", null)]
        public string AdditionalValue3 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(26, "AdditionalValue4", null)]
        public string AdditionalValue4 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(27, "AdditionalValue5", null)]
        public string AdditionalValue5 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(28, "AdditionalValue6", null)]
        public string AdditionalValue6 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(29, "AdditionalValue7", null)]
        public string AdditionalValue7 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(30, "AdditionalValue8", null)]
        public string AdditionalValue8 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(31, "AdditionalValue9", null)]
        public string AdditionalValue9 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(32, "AdditionalValue10", null)]
        public string AdditionalValue10 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(33, "AdditionalValue11", null)]
        public string AdditionalValue11 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(34, "AdditionalValue12", null)]
        public string AdditionalValue12 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(35, "AdditionalValue13", null)]
        public string AdditionalValue13 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(36, "AdditionalValue14", null)]
        public string AdditionalValue14 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(37, "AdditionalValue15", null)]
        public string AdditionalValue15 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(38, "AdditionalValue16", null)]
        public string AdditionalValue16 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(39, "AdditionalValue17", null)]
        public string AdditionalValue17 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(40, "AdditionalValue18", null)]
        public string AdditionalValue18 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(41, "AdditionalValue19", null)]
        public string AdditionalValue19 {get;set;}
        /// <summary>
        /// Unhandled additional fields from a future version of HL7
        /// </summary>
        [DataMember][HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[TorveNor.Design.Properties.PropertyClassification(42, "AdditionalValue20", null)]
        public string AdditionalValue20 {get;set;}

        /// <summary>
        /// Fills the properties from the text of one segment, with the segment name still at its
        /// start. Problems are stored in parserErrors rather than thrown, and parsing goes on after
        /// one is stored, so a caller has to read parserErrors to learn that the input was empty or
        /// too long. Every property from 1 to 22 is assigned whether or not its position exists in
        /// the input; the value the base helper returns for that index is what the property gets.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting puts the segment name at index 0, so parts[n] holds field RXV-n. With '|'
            // as separator, "RXV|1|B" gives {"RXV","1","B"}: SetIDRXV gets "1", BolusType gets
            // "B", and indices 3 to 22 are absent. Empty fields keep their slots, so "RXV||B"
            // still gives three parts and "B" stays at index 2. Component separators inside a
            // field are not split here and stay within that field's text.
            string[] parts = segmentTextData.Split(options.FieldSep);
            // The segment name plus 22 fields makes 23 parts, the most this segment maps. With 24
            // or more parts the message is stored, yet parts past index 22 are never read, so that
            // text is absent from the object and from any later GetER7 output. The two branches
            // exclude each other, so at most one message is stored, and it replaces whatever
            // parserErrors held. When neither branch fires, parserErrors keeps the value it had
            // before this call.
            if (parts == null || parts.Length == 0)
                parserErrors = new string[] {"RXV segment data missing."};
            else if (parts.Length > 23)
                        parserErrors = new string[] {"Data is being LOST: RXV has too much data."};

            // Every assignment follows one pattern: the helper gets the parts, the index, the
            // options, the target type and a label "RXV.n" for the field. The explicit cast passes
            // null through, but a returned object of another type throws InvalidCastException;
            // fields assigned above then hold their new values and those below keep their old
            // ones. Index, label, type and cast must be changed together when a field is edited.
            SetIDRXV = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "RXV.1");
            // The attributes mark BolusType as required for 2.8 and 2.8.1, yet it is read like the
            // optional fields; this method does not check whether it is present.
            BolusType = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "RXV.2");
            // The cast names the full NM type from WelriFen.DataTypes, matching the property
            // declaration. If the property type is changed, the type passed to the parser and this
            // cast must change with it.
            BolusDoseAmount = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 3, options, typeof(WelriFen.DataTypes.NM), "RXV.3");
            // The units for the amount at index 3 come from index 4 and are parsed on their own,
            // so an amount without units, or units without an amount, is accepted as it is.
            BolusDoseAmountUnits = (CWE)ParseTextAtPositionIntoData(parts, 4, options, typeof(CWE), "RXV.4");
            // Amount and volume form two pairs with the same types, indices 3 to 4 and 5 to 6.
            // Swapping two indices here would put values in the wrong properties with no error,
            // because every cast would still succeed.
            BolusDoseVolume = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 5, options, typeof(WelriFen.DataTypes.NM), "RXV.5");
            // Index 6 must match the sixth field written after the name in GetER7, so a parsed
            // segment keeps its positions when written back.
            BolusDoseVolumeUnits = (CWE)ParseTextAtPositionIntoData(parts, 6, options, typeof(CWE), "RXV.6");
            // PCAType is the second field the attributes mark as required. Like BolusType it is
            // read as a plain string, and its value is not checked here.
            PCAType = (string)ParseTextAtPositionIntoData(parts, 7, options, typeof(string), "RXV.7");
            // Indices 8 to 11 repeat the pattern of indices 3 to 6 (amount, units, volume, units)
            // for the PCA dose.
            PCADoseAmount = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 8, options, typeof(WelriFen.DataTypes.NM), "RXV.8");
            // A CWE is built by the helper from this one field's text, so any component structure
            // it has comes from the helper and not from the field split above.
            PCADoseAmountUnits = (CWE)ParseTextAtPositionIntoData(parts, 9, options, typeof(CWE), "RXV.9");
            // The label RXV.10 and index 10 must stay equal; the label is the only thing passed
            // that names the field, apart from its index.
            PCADoseAmountVolume = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 10, options, typeof(WelriFen.DataTypes.NM), "RXV.10");
            // Index 11 ends the PCA group. Indices 12 to 15 below repeat the same four-field
            // pattern for the maximum dose.
            PCADoseAmountVolumeUnits = (CWE)ParseTextAtPositionIntoData(parts, 11, options, typeof(CWE), "RXV.11");
            // MaxDoseAmount uses the same NM type as the other amounts, so the typeof argument and
            // the cast both name WelriFen.DataTypes.NM.
            MaxDoseAmount = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 12, options, typeof(WelriFen.DataTypes.NM), "RXV.12");
            MaxDoseAmountUnits = (CWE)ParseTextAtPositionIntoData(parts, 13, options, typeof(CWE), "RXV.13");
            MaxDoseAmountVolume = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 14, options, typeof(WelriFen.DataTypes.NM), "RXV.14");
            // Index 15 ends the maximum dose group. The next two fields use CQ instead of an NM
            // and CWE pair.
            MaxDoseAmountVolumeUnits = (CWE)ParseTextAtPositionIntoData(parts, 15, options, typeof(CWE), "RXV.15");
            // MaxDoseperTime is the third field marked as required and the first with type CQ. The
            // helper is asked for typeof(CQ), so the property, the type argument and the cast must
            // all stay CQ.
            MaxDoseperTime = (CQ)ParseTextAtPositionIntoData(parts, 16, options, typeof(CQ), "RXV.16");
            // LockoutInterval is also a CQ but optional. It is parsed the same way as index 16,
            // with its own index and label.
            LockoutInterval = (CQ)ParseTextAtPositionIntoData(parts, 17, options, typeof(CQ), "RXV.17");
            // Indices 18 to 21 describe the syringe. SyringeManufacturer, SyringeModelNumber and
            // SyringeSizeUnits lack the notableforCE attribute that the earlier units fields
            // carry, but this method parses them the same way.
            SyringeManufacturer = (CWE)ParseTextAtPositionIntoData(parts, 18, options, typeof(CWE), "RXV.18");
            // The model number is typed CWE rather than string, so it goes through the helper's
            // CWE parsing like the other coded fields.
            SyringeModelNumber = (CWE)ParseTextAtPositionIntoData(parts, 19, options, typeof(CWE), "RXV.19");
            // SyringeSize is an NM, and its units follow at index 21, the same pairing used for
            // the dose fields.
            SyringeSize = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 20, options, typeof(WelriFen.DataTypes.NM), "RXV.20");
            // Index 21 must be the twenty-first field written after the name in GetER7, or a round
            // trip would move the units into another property.
            SyringeSizeUnits = (CWE)ParseTextAtPositionIntoData(parts, 21, options, typeof(CWE), "RXV.21");
            // ActionCode at index 22 is the last one read. This is why the check above allows 23
            // parts: index 23 and beyond have no property.
            ActionCode = (string)ParseTextAtPositionIntoData(parts, 22, options, typeof(string), "RXV.22");
        }

        /// <summary>
        /// Writes the segment back as one line of text, with the name first and each field
        /// separated by options.FieldSep. Plain string fields go in as they are; typed fields are
        /// turned into text by GetER7TextForSegmentPart, which gets the same options. Only
        /// positions 1 to 22 are written, matching what ConsumeTextSegment reads.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Once filled, the list holds exactly 23 entries: the name plus fields 1 to 22. So
            // list index n holds RXV-n, the same index ConsumeTextSegment reads it from.
            List<string> parts = new List<string>();
            // The literal name fills index 0, the slot ConsumeTextSegment skips, so parsing this
            // output again reads the fields from index 1 as before.
            parts.Add("RXV");
            // The Set ID is written as it is. A null value becomes an empty slot in the join. Text
            // that holds the field separator would be split into extra fields when read back,
            // moving every later field.
            parts.Add(SetIDRXV);
            // BolusType is added even when null, so a missing required value still leaves an empty
            // slot and the later positions stay in place.
            parts.Add(BolusType);
            // Typed values go through the base helper; whatever string it returns is placed at
            // this index.
            parts.Add(GetER7TextForSegmentPart(BolusDoseAmount, options));
            parts.Add(GetER7TextForSegmentPart(BolusDoseAmountUnits, options));
            parts.Add(GetER7TextForSegmentPart(BolusDoseVolume, options));
            parts.Add(GetER7TextForSegmentPart(BolusDoseVolumeUnits, options));
            // PCAType is added raw, like the other string fields, so it keeps position 7 however
            // many typed fields before it turn out empty.
            parts.Add(PCAType);
            parts.Add(GetER7TextForSegmentPart(PCADoseAmount, options));
            parts.Add(GetER7TextForSegmentPart(PCADoseAmountUnits, options));
            parts.Add(GetER7TextForSegmentPart(PCADoseAmountVolume, options));
            parts.Add(GetER7TextForSegmentPart(PCADoseAmountVolumeUnits, options));
            // Fields 12 to 15 follow here in the same order as indices 12 to 15 in
            // ConsumeTextSegment; reordering either list alone would swap values on a round trip.
            parts.Add(GetER7TextForSegmentPart(MaxDoseAmount, options));
            parts.Add(GetER7TextForSegmentPart(MaxDoseAmountUnits, options));
            parts.Add(GetER7TextForSegmentPart(MaxDoseAmountVolume, options));
            parts.Add(GetER7TextForSegmentPart(MaxDoseAmountVolumeUnits, options));
            // The two CQ fields go through the same helper as the NM and CWE fields; the helper
            // gets the object and decides its text.
            parts.Add(GetER7TextForSegmentPart(MaxDoseperTime, options));
            parts.Add(GetER7TextForSegmentPart(LockoutInterval, options));
            parts.Add(GetER7TextForSegmentPart(SyringeManufacturer, options));
            parts.Add(GetER7TextForSegmentPart(SyringeModelNumber, options));
            // SyringeSize is written at list index 20, which must equal the index 20 read into it
            // by ConsumeTextSegment.
            parts.Add(GetER7TextForSegmentPart(SyringeSize, options));
            parts.Add(GetER7TextForSegmentPart(SyringeSizeUnits, options));
            // ActionCode is the 23rd entry and the last. Nothing is added for the AdditionalValue
            // properties.
            parts.Add(ActionCode);
        
            // String.Join puts one separator between each pair of entries, 22 in all, and none
            // after the last, and it treats a null entry as an empty string. Trailing empty fields
            // are not trimmed. If only SetIDRXV were set to "1" and every other entry came out
            // empty, the result with '|' would be "RXV|1" followed by 21 more '|'.
            return String.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
