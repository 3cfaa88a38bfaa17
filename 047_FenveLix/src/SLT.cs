using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;


namespace FenveLix;
using WelriFen.DataTypes;

/// <summary>
/// Only members marked DataMember take part in data contract serialization, so a new property needs
/// that attribute to persist with the segment. The HL7Field attributes give the field position,
/// repeat and required flags and data type for each listed version. Fields 1 to 5 are declared only
/// for v2.6, v2.7, v2.8 and v2.8.1.
/// </summary>
[DataContract]
public class SLT : AbstractSegment
{
    /// <summary>
    ///  Applies to versions: v2.6 and higher. Required: O. Repeating: N. <para/>Override the device number.
    /// </summary>
    [DataMember]
    [PropertyClassification("1 Device Number", 1)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
    public EI DeviceNumber {get; set;}

    /// <summary>
    ///  Applies to versions: v2.6 and higher. Required: O. Repeating: N. <para/>Override the device name.
    /// </summary>
    [DataMember]
    [PropertyClassification("2 Device Name", 2)]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
    public string DeviceName {get; set;}

    /// <summary>
    ///  Applies to versions: v2.6 and higher. Required: O. Repeating: N. <para/>Override the lot number.
    /// </summary>
    [DataMember]
    [PropertyClassification("3 Lot Number", 3)]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
    public EI LotNumber {get; set;}

    /// <summary>
    ///  Applies to versions: v2.6 and higher. Required: O. Repeating: N. <para/>Override the item identifier.
    /// </summary>
    [DataMember]
    [PropertyClassification("4 Item Identifier", 4)]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
    public EI ItemIdentifier {get; set;}

    /// <summary>
    ///  Applies to versions: v2.6 and higher. Required: O. Repeating: N. <para/>Override the bar code.
    /// </summary>
    [DataMember]
    [PropertyClassification("5 Bar Code", 5)]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ST")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ST")]
    public string BarCode {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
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
    public string AdditionalValue1 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue2", 7)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue2 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue3", 8)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue3 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue4", 9)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue4 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue5", 10)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue5 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue6", 11)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue6 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue7", 12)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue7 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue8", 13)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue8 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue9", 14)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue9 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue10", 15)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue10 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue11", 16)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue11 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue12", 17)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue12 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue13", 18)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue13 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue14", 19)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue14 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue15", 20)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue15 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue16", 21)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue16 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue17", 22)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue17 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue18", 23)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue18 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
    /// </summary>
    [DataMember]
    [PropertyClassification("AdditionalValue19", 24)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue19 {get; set;}

    /// <summary>
    ///  Applies to versions: v2.3 and higher. Required: O. Repeating: N. <para/>This is an override segment, intended for site implementations and vendor-specific needs.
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
    public string AdditionalValue20 {get; set;}


    /// <summary>
    /// Fills this segment from one line of delimited segment text. Element 0 of the split is the
    /// segment name, so fields 1 to 5 sit at indexes 1 to 5. Problems are recorded in parserErrors
    /// rather than thrown, and parsing of the fields still goes ahead afterwards.
    /// </summary>
    internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
    {
        // Only the field separator is split on here. Component and other separators inside a field
        // are left in place for ParseTextAtPositionIntoData to handle for the target type.
        string[] fieldCollection = segmentTextData.Split(new char[] { options.FieldSep });
        if ((fieldCollection == null) || fieldCollection.Length == 0) 
        {
            // Assigning a new list replaces whatever parserErrors held before, rather than adding
            // to it. The same applies to the too-much-data message below.
            parserErrors = ["SLT segment data missing."];
        }
        else if (fieldCollection.Length > 6)
        {
            // More than six parts means more than five fields after the segment name. For example,
            // "SLT|a|b|c|d|e" splits into 6 parts and passes, while "SLT|a|b|c|d|e|f" splits into
            // 7 and is flagged. Anything past index 5 is not read into any property.
            parserErrors = ["Data is being LOST: SLT has too much data."];
        }
        // The position arguments and the "SLT.n" labels must stay in step with the HL7Field
        // positions on the properties above. The label names the field when a problem with it is
        // reported.
        DeviceNumber = (EI)ParseTextAtPositionIntoData(fieldCollection, 1, options, typeof(EI), "SLT.1");
        DeviceName = (string)ParseTextAtPositionIntoData(fieldCollection, 2, options, typeof(string), "SLT.2");
        LotNumber = (EI)ParseTextAtPositionIntoData(fieldCollection, 3, options, typeof(EI), "SLT.3");
        ItemIdentifier = (EI)ParseTextAtPositionIntoData(fieldCollection, 4, options, typeof(EI), "SLT.4");
        BarCode = (string)ParseTextAtPositionIntoData(fieldCollection, 5, options, typeof(string), "SLT.5");
    }

    /// <summary>
    /// Builds the ER7 text for the segment: the name "SLT" followed by fields 1 to 5 in field
    /// order, joined by the configured field separator. The AdditionalValue properties are not
    /// written here, so values set on them do not appear in the output text.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // The list order is the field order. Index 0 is the segment name and index N is SLT.N,
        // matching the positions that ConsumeTextSegment reads. Reordering or inserting entries
        // shifts every later field.
        List<string> segmentData = [
            "SLT",
            GetER7TextForSegmentPart(DeviceNumber, options),
            DeviceName,
            GetER7TextForSegmentPart(LotNumber, options),
            GetER7TextForSegmentPart(ItemIdentifier, options),
            BarCode
        ];
        // string.Join writes a null element as an empty string, so unset fields still keep their
        // separators. With "|" as the separator and nothing set, the result is "SLT|||||", which
        // is six parts and five separators. DeviceName and BarCode are inserted as they stand,
        // without going through GetER7TextForSegmentPart.
        return string.Join(options.FieldSep.ToString(), segmentData.ToArray());
    }
}
