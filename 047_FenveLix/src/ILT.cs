/*
 * Represents one inventory-lot segment of an HL7 version 2 message as a serializable object and
 * converts it to and from its ER7 text form. ConsumeTextSegment splits incoming segment text on
 * the configured field separator and passes each position from 1 to 10 to the inherited
 * ParseTextAtPositionIntoData, storing the typed result in the matching property. GetER7 walks the
 * same ten properties in the same order, renders composite values through the inherited
 * GetER7TextForSegmentPart, and joins them behind the segment name. The attributes on each
 * property tie it to an HL7 field number, data type and required flag per version, and mark it for
 * data-contract serialization. The parser and writer set the field order in their own code, so the
 * attributes, ConsumeTextSegment and GetER7 have to be changed together.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    	    /// <summary>
    	    /// Gets parserErrors and the per-field parse and render helpers from its base classes
    	    /// and holds no state beyond its properties. An instance is filled either by
    	    /// ConsumeTextSegment or by setting properties directly before calling GetER7.
    	    /// </summary>
    	    [DataContract]
    	public class ILT : AbstractSegment
    	{
    		#region Properties
			/// <summary>
			/// Field ILT.1 is read from split index 1 because index 0 holds the segment name. It is
			/// marked required in all four listed versions, yet it is kept as a plain string. The
			/// parser reads it with typeof(string) and the writer emits it unchanged, so this class
			/// never checks its SI value as a number.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "1 Set Id - ILT"}, 1)]
    		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
    		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
    		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
    		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
    		public string SetIdILT { get; set; }
			/// <summary>
			/// Field ILT.2 is the second required field. Like ILT.1 it is a plain string, and
			/// GetER7 writes it verbatim without passing it through GetER7TextForSegmentPart.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "2 Inventory Lot Number"}, 2)]
    		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
    		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
    		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
    		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
    		public string InventoryLotNumber { get; set; }
			/// <summary>
			/// Field ILT.3 is optional. It is held as the composite DTM type, so both parsing and
			/// rendering go through the inherited helpers instead of raw text.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "3 Inventory Expiration Date"}, 3)]
    		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
    		public DTM InventoryExpirationDate { get; set; }
			/// <summary>
			/// Field ILT.4 gets the same handling as ILT.3. The three DTM fields (3, 4 and 8) are
			/// parsed and rendered identically and differ only in position.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "4 Inventory Received Date"}, 4)]
    		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
    		public DTM InventoryReceivedDate { get; set; }
			/// <summary>
			/// Field ILT.5 is an NM numeric value paired with its unit in ILT.6. The two are
			/// independent properties, so nothing here checks that a quantity comes with a unit, or
			/// that a unit comes with a quantity.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "5 Inventory Received Quantity"}, 5)]
    		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
    		public NM InventoryReceivedQuantity { get; set; }
			/// <summary>
			/// Field ILT.6 is the coded CWE unit for ILT.5 and is parsed at index 6 with
			/// typeof(CWE).
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "6 Inventory Received Quantity Unit"}, 6)]
    		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
    		public CWE InventoryReceivedQuantityUnit { get; set; }
			/// <summary>
			/// Field ILT.7 is an MO money value, parsed at index 7 with typeof(MO) and rendered
			/// through the composite helper.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "7 Inventory Received Item Cost"}, 7)]
    		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "MO")]
    		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "MO")]
    		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "MO")]
    		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "MO")]
    		public MO InventoryReceivedItemCost { get; set; }
			/// <summary>
			/// Field ILT.8 is the third DTM field and is handled exactly like ILT.3 and ILT.4.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "8 Inventory On Hand Date"}, 8)]
    		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
    		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
    		public DTM InventoryOnHandDate { get; set; }
			/// <summary>
			/// Field ILT.9 is an NM value paired with the CWE unit in ILT.10, mirroring the
			/// received pair in ILT.5 and ILT.6.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "9 Inventory On Hand Quantity"}, 9)]
    		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
    		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
    		public NM InventoryOnHandQuantity { get; set; }
			/// <summary>
			/// Field ILT.10 is the last field the parser and writer handle. A segment that splits
			/// into more than 11 parts (the name plus ten fields) gets flagged in
			/// ConsumeTextSegment.
			/// </summary>
			[DataMember]
    		[PropertyClassification(new []{ "10 Inventory On Hand Quantity Unit"}, 10)]
    		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    		public CWE InventoryOnHandQuantityUnit { get; set; }
			

            #region Additional Fields
            
			/// <summary>
			/// Twenty extra string values follow, each serialized through its DataMember attribute
			/// and ordered 11 to 30 in PropertyClassification, continuing after the ten ILT fields.
			/// Their HL7Field attributes list versions 2.3 through 2.7, each with position 1 and no
			/// data type, whereas the ILT fields above list 2.6 through 2.8.1.
			/// </summary>
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue1" }, 11)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue1 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue2" }, 12)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue2 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue3" }, 13)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue3 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue4" }, 14)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue4 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue5" }, 15)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue5 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue6" }, 16)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue6 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue7" }, 17)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue7 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue8" }, 18)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue8 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue9" }, 19)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue9 { get; set; }
			/// <summary>
			/// The tenth extra value is ordered 20 and, like the others, is a plain string with no
			/// HL7 data type given.
			/// </summary>
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue10" }, 20)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue10 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue11" }, 21)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue11 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue12" }, 22)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue12 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue13" }, 23)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue13 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue14" }, 24)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue14 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue15" }, 25)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue15 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue16" }, 26)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue16 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue17" }, 27)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue17 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue18" }, 28)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue18 { get; set; }
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue19" }, 29)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue19 { get; set; }
			/// <summary>
			/// The last extra value is ordered 30 in PropertyClassification, so any further value
			/// would continue that numbering.
			/// </summary>
			[DataMember]
            [PropertyClassification(new[] { "AdditionalValue20" }, 30)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
            public string AdditionalValue20 { get; set; }
            
    #endregion
            #endregion
      
		#region Parsing
		/// <summary>
		/// Fills the ten ILT properties from one segment's text. Validation only records a message
		/// in parserErrors, and every field is still parsed afterwards. A segment with too many
		/// fields therefore keeps its first ten values, and whatever lies beyond them is not
		/// stored.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on options.FieldSep leaves the segment name at index 0 and field ILT.n at
			// index n. For example, "ILT|1|LOT42" split on '|' gives three parts: "ILT", "1" and
			// "LOT42". The name at index 0 is not checked here.
			string[] data = segmentTextData.Split(options.FieldSep);
			if (data == null || data.Length == 0)
			{
				// Sets parserErrors to a single message rather than adding to any existing list.
				// The two checks are exclusive, so at most one message is set.
				parserErrors = new string[] { "ILT segment data missing." };
			}
			else if (data.Length > 11)
			{
				// Eleven parts make a full segment: the name plus ILT.1 to ILT.10. Text with
				// eleven separators splits into 12 parts, so this message is set and the twelfth
				// part is never read. Fewer than eleven parts is not treated as an error here.
				parserErrors = new string[] { "Data is being LOST: ILT has too much data." };
			}

			// Each call passes the split array, the field position, the target type and a field
			// label, and the result is cast to that same type. The position, the typeof argument,
			// the cast and the property must stay in step whenever a field is changed. Positions
			// past the end of the array, as with the short "ILT|1|LOT42" example, are left to
			// ParseTextAtPositionIntoData.
			this.SetIdILT = (string)ParseTextAtPositionIntoData(data, 1, options, typeof(string), "ILT.1");
			this.InventoryLotNumber = (string)ParseTextAtPositionIntoData(data, 2, options, typeof(string), "ILT.2");
			// For the composite fields, the type argument tells the inherited helper which type to
			// produce, and it matches the cast in front of the call.
			this.InventoryExpirationDate = (DTM)ParseTextAtPositionIntoData(data, 3, options, typeof(DTM), "ILT.3");
			this.InventoryReceivedDate = (DTM)ParseTextAtPositionIntoData(data, 4, options, typeof(DTM), "ILT.4");
			this.InventoryReceivedQuantity = (NM)ParseTextAtPositionIntoData(data, 5, options, typeof(NM), "ILT.5");
			this.InventoryReceivedQuantityUnit = (CWE)ParseTextAtPositionIntoData(data, 6, options, typeof(CWE), "ILT.6");
			// The MO cost is parsed at index 7, between the received unit at 6 and the on-hand
			// date at 8, following the HL7 field numbers rather than grouping by type.
			this.InventoryReceivedItemCost = (MO)ParseTextAtPositionIntoData(data, 7, options, typeof(MO), "ILT.7");
			this.InventoryOnHandDate = (DTM)ParseTextAtPositionIntoData(data, 8, options, typeof(DTM), "ILT.8");
			this.InventoryOnHandQuantity = (NM)ParseTextAtPositionIntoData(data, 9, options, typeof(NM), "ILT.9");
			// This is the last field parsed. Index 11 and later, if present, were already flagged
			// above and are not read.
			this.InventoryOnHandQuantityUnit = (CWE)ParseTextAtPositionIntoData(data, 10, options, typeof(CWE), "ILT.10");

			}

		/// <summary>
		/// Rebuilds the segment text in the same field order the parser reads, always producing
		/// eleven parts: the name plus ILT.1 to ILT.10. Its output therefore never trips the
		/// too-much-data check when parsed again. Empty trailing fields are kept, not trimmed.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){
			List<string> segComponents = new List<string>();
			// The segment name goes first so that, after splitting, ILT.n lands again at index n.
			segComponents.Add("ILT");
			// The two string fields go in unchanged. string.Join writes a null element as an empty
			// string, so an unset ID or lot number still keeps its separator and the later fields
			// do not shift.
			segComponents.Add(this.SetIdILT);
			segComponents.Add(this.InventoryLotNumber);
			// Composite fields are rendered by the inherited GetER7TextForSegmentPart, using the
			// same options the caller passed in.
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryExpirationDate, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryReceivedDate, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryReceivedQuantity, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryReceivedQuantityUnit, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryReceivedItemCost, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryOnHandDate, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryOnHandQuantity, options));
			segComponents.Add(GetER7TextForSegmentPart(this.InventoryOnHandQuantityUnit, options));
			// The field separator is turned into a string for the join. For example, with SetIdILT
			// "1", InventoryLotNumber "LOT42" and every other part rendered empty, the result is
			// "ILT|1|LOT42" followed by eight more '|' separators, one for each of ILT.3 to
			// ILT.10.
			return string.Join("" + options.FieldSep + "", segComponents.ToArray());
		}
		#endregion
	}
}
