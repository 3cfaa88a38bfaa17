/*
 * Models one PKG segment of an HL7 v2 message as typed properties and converts between its
 * delimited text and those properties. ConsumeTextSegment splits the incoming segment text on the
 * configured field separator. It records a parser error when there are more parts than the segment
 * name plus eight fields, then fills positions 1 through 8 using the base class helper
 * ParseTextAtPositionIntoData. GetER7 goes through the same eight properties in the same order,
 * turns each into text, and joins them after the "PKG" name with the same separator. The HL7Field
 * attributes tie each property to a field position, repetition flag, required flag and data type
 * code for each HL7 version, and PropertyClassification gives a label and an order. The field
 * positions in the parser, the writer and the attributes must agree, or a value read from one
 * position is written back at another.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// DataContract means a DataContractSerializer includes only members marked DataMember, so a
    /// new property needs that attribute to be serialized with the rest.
    /// </summary>
    [DataContract]
    public class PKG : AbstractSegment
    {
      /// <summary>
      /// Set ID is the only field here flagged HL7Required.True, and only for v2.6 through v2.8.1.
      /// It is a plain string rather than a data type object, so the parser passes typeof(string)
      /// for it and GetER7 adds it without conversion.
      /// </summary>
      [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
[DataMember]
[PropertyClassification("1 Set Id - PKG", 1)]
public string SetIdPKG { get; set; }

/// <summary>
/// Position 2 holds a CWE coded value for every version listed; the extra Package attribute is the
/// only thing that sets this CWE property apart from GlobalTradeItemNumber.
/// </summary>
[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
[DataMember]
[PropertyClassification("2 Packaging Units", 2)]
[Package()]
public CWE PackagingUnits { get; set; }

/// <summary>
/// Stored as CNE rather than CWE; the ExpandedYesnoIndicator attribute is attached alongside the
/// HL7 field metadata.
/// </summary>
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CNE")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CNE")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CNE")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CNE")]
[DataMember]
[PropertyClassification("3 Default Order Unit Of Measure Indicator", 3)]
[ExpandedYesnoIndicator()]
public CNE DefaultOrderUnitOfMeasureIndicator { get; set; }

/// <summary>
/// NM and DTM are qualified with DataTypes throughout this file. Keep that qualification when
/// editing so these names bind to the types in WelriFen.DataTypes.
/// </summary>
[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NM")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "NM")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "NM")]
[DataMember]
[PropertyClassification("4 Package Quantity", 4)]
public WelriFen.DataTypes.NM PackageQuantity { get; set; }

/// <summary>
/// Price and FutureItemPrice share the CP type but sit at positions 5 and 6, and the parser and
/// writer follow that order, so swapping them in one place without the other exchanges their
/// values.
/// </summary>
[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CP")]
[DataMember]
[PropertyClassification("5 Price", 5)]
public CP Price { get; set; }

/// <summary>
/// Classification order 6 matches field position 6, as it does for every field from 1 to 8.
/// </summary>
[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CP")]
[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CP")]
[DataMember]
[PropertyClassification("6 Future Item Price", 6)]
public CP FutureItemPrice { get; set; }

/// <summary>
/// Holds the date that pairs with FutureItemPrice at position 6, stored as the DTM type from
/// WelriFen.DataTypes.
/// </summary>
[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
[DataMember]
[PropertyClassification("7 Future Item Price Effective Date", 7)]
public WelriFen.DataTypes.DTM FutureItemPriceEffectiveDate { get; set; }

/// <summary>
/// Unlike positions 1 to 7, this field has attributes only for v2.8 and v2.8.1, yet
/// ConsumeTextSegment reads position 8 and GetER7 writes it without checking the version in
/// options.
/// </summary>
[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
[DataMember]
[PropertyClassification("8 Global Trade Item Number", 8)]
public CWE GlobalTradeItemNumber { get; set; }

/// <summary>
/// Each AdditionalValue property carries HL7Field entries for v2.3 through v2.7 at position 1 with
/// no data type code, and is ordered 9 onward in PropertyClassification, after the eight numbered
/// fields.
/// </summary>
[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue1", 9)]
public string AdditionalValue1 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue2", 10)]
public string AdditionalValue2 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue3", 11)]
public string AdditionalValue3 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue4", 12)]
public string AdditionalValue4 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue5", 13)]
public string AdditionalValue5 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue6", 14)]
public string AdditionalValue6 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue7", 15)]
public string AdditionalValue7 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue8", 16)]
public string AdditionalValue8 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue9", 17)]
public string AdditionalValue9 { get; set; }

/// <summary>
/// The classification order keeps rising by one per property, so AdditionalValue10 is at 18 and the
/// series ends at 28 with AdditionalValue20.
/// </summary>
[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue10", 18)]
public string AdditionalValue10 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue11", 19)]
public string AdditionalValue11 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue12", 20)]
public string AdditionalValue12 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue13", 21)]
public string AdditionalValue13 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue14", 22)]
public string AdditionalValue14 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue15", 23)]
public string AdditionalValue15 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue16", 24)]
public string AdditionalValue16 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue17", 25)]
public string AdditionalValue17 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue18", 26)]
public string AdditionalValue18 { get; set; }

[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue19", 27)]
public string AdditionalValue19 { get; set; }

/// <summary>
/// The last AdditionalValue property. Any property added after it would take classification order
/// 29 to keep the sequence unbroken.
/// </summary>
[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
[DataMember]
[PropertyClassification("AdditionalValue20", 28)]
public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the properties from the raw text of one segment. Index 0 of the split is the
        /// segment name, so field n is read from index n, and each value is parsed into the type
        /// its property declares.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // The split is done on options.FieldSep, the same separator GetER7 joins with, so text
            // parsed and written with the same options keeps its field boundaries.
            string[] data = segmentTextData.Split(options.FieldSep);
            // A segment with the name plus all eight fields splits into nine parts. Nine or fewer
            // parts pass without an error.
            if(data == null || data.Length == 0)
            {
                // parserErrors is replaced by a new one-element array, not appended to, so this
                // message holds only the errors set here.
                this.parserErrors = new string[]{"PKG segment data missing."};
            }
            else if(data.Length > 9) this.parserErrors = new string[]{"Data is being LOST: PKG has too much data."};
            // Each call passes the split array, the index, the options, the target type and a
            // "PKG.n" label for that position. The cast to the property type must match the typeof
            // argument, or the cast throws InvalidCastException at run time.
            SetIdPKG = (string)ParseTextAtPositionIntoData(data, 1, options, typeof(string), "PKG.1");
            PackagingUnits = (CWE)ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "PKG.2");
            DefaultOrderUnitOfMeasureIndicator = (CNE)ParseTextAtPositionIntoData(data, 3, options, typeof(CNE), "PKG.3");
            // NM here and DTM at position 7 are both taken from WelriFen.DataTypes, in the cast
            // and in the typeof argument alike.
            PackageQuantity = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(data, 4, options, typeof(WelriFen.DataTypes.NM), "PKG.4");
            Price = (CP)ParseTextAtPositionIntoData(data, 5, options, typeof(CP), "PKG.5");
            FutureItemPrice = (CP)ParseTextAtPositionIntoData(data, 6, options, typeof(CP), "PKG.6");
            FutureItemPriceEffectiveDate = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(data, 7, options, typeof(WelriFen.DataTypes.DTM), "PKG.7");
            // This position is read for every message no matter which version's attributes apply,
            // as the attributes on GlobalTradeItemNumber give only v2.8 and v2.8.1.
            GlobalTradeItemNumber = (CWE)ParseTextAtPositionIntoData(data, 8, options, typeof(CWE), "PKG.8");
        
        }

        /// <summary>
        /// Builds the segment text by adding the name and then one entry per field in position
        /// order. The list index equals the HL7 field number because "PKG" fills index 0.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list always receives nine entries: the name and eight fields.
            List<string> segParts = new List<string>();
            segParts.Add("PKG");
            
            // SetIdPKG is added as a raw string. string.Join writes a null element as an empty
            // string, so an unset Set ID leaves an empty field in place of dropping the position.
            segParts.Add(SetIdPKG);
            // GetER7TextForSegmentPart turns each data type object into its text form using the
            // same options; the order of these Add calls must match the indexes read in
            // ConsumeTextSegment.
            segParts.Add(GetER7TextForSegmentPart(PackagingUnits, options));
            segParts.Add(GetER7TextForSegmentPart(DefaultOrderUnitOfMeasureIndicator, options));
            segParts.Add(GetER7TextForSegmentPart(PackageQuantity, options));
            segParts.Add(GetER7TextForSegmentPart(Price, options));
            segParts.Add(GetER7TextForSegmentPart(FutureItemPrice, options));
            segParts.Add(GetER7TextForSegmentPart(FutureItemPriceEffectiveDate, options));
            segParts.Add(GetER7TextForSegmentPart(GlobalTradeItemNumber, options));
            
            // Nine entries always give eight separators, so trailing empty fields stay in the
            // output. For example, if only SetIdPKG is "1" and every other part yields empty text,
            // the result with '|' is "PKG|1|||||||".
            return string.Join(options.FieldSep.ToString(), segParts.ToArray());
        }       
    }
}
