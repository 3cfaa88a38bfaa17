/*
 * Turns one IIM segment of an HL7 v2 message into a serializable object and back into ER7
 * pipe-delimited text. ConsumeTextSegment splits incoming segment text on the configured field
 * separator and fills the fifteen typed field properties by position, recording a parser error
 * when the field count is out of range. GetER7 walks the same properties in the same order and
 * joins them back with that separator, so index n of the split array and the n-th value after the
 * segment name must stay aligned between the two methods. The HL7Field attributes record, for each
 * version, a property's field number, repeat flag, required flag and type name. Twenty extra
 * string properties carry DataMember and HL7Field attributes but are not read or written by either
 * text method.
 */
using System;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Design;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.Flow.CoreSteps;
 
namespace FenveLix
{
    /// <summary>
    /// Marked DataContract so the properties tagged DataMember below, both the HL7 fields and the
    /// AdditionalValue strings, are included when the segment is serialized with
    /// DataContractSerializer; members without DataMember would be skipped.
    /// </summary>
    [DataContract]
	// SEGMENT: IIM
	public class IIM : AbstractSegment
    {
		#region Data Segment

		/// <summary>
		/// Field 1. Each HL7Field attribute pairs a version with a field number, repeat flag,
		/// required flag and type name; here the field is required and typed CWE in every listed
		/// version from 2.5 through 2.8.1. The classification number 1 matches the field position,
		/// and ConsumeTextSegment reads it from data[1].
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Primary Key Value - IIM", 1)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE PrimaryKeyValueIIM { get; set; }

		/// <summary>
		/// Field 2 is the only other field marked required in the listed versions; the parser reads
		/// it from data[2] and GetER7 adds it as the third list entry, after the segment name and
		/// field 1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Service Item Code", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE ServiceItemCode { get; set; }

		/// <summary>
		/// Field 3 is the only plain string field in the segment, so the parser casts its result to
		/// string and GetER7 adds it directly instead of going through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Inventory Lot Number", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
		public string InventoryLotNumber { get; set; }

		/// <summary>
		/// The declared type of field 4 depends on the version: TS for 2.5 and 2.5.1, DTM from 2.6
		/// on, while the property is a DTM in every case; fields 7 and 11 follow the same split.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Inventory Expiration Date", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InventoryExpirationDate { get; set; }

		/// <summary>
		/// Fields 5 and 6 use CWE like fields 1 and 2, but they are optional and non-repeating in
		/// every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Inventory Manufacturer Name", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE InventoryManufacturerName { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("6 Inventory Location", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE InventoryLocation { get; set; }

		/// <summary>
		/// Received date, quantity, unit and cost (fields 7 to 10) are independent properties;
		/// nothing here checks that they are set together.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Inventory Received Date", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InventoryReceivedDate { get; set; }

		/// <summary>
		/// Field 8 holds only the NM quantity; its unit is kept separately in field 9, so the
		/// number and its unit are parsed and emitted as two independent values.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Inventory Received Quantity", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM InventoryReceivedQuantity { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("9 Inventory Received Quantity Unit", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE InventoryReceivedQuantityUnit { get; set; }

		/// <summary>
		/// Field 10 uses the MO type. Like the other composite fields, it is converted by
		/// ParseTextAtPositionIntoData on input and by GetER7TextForSegmentPart on output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Inventory Received Item Cost", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "MO")]
		public MO InventoryReceivedItemCost { get; set; }

		/// <summary>
		/// Fields 11 to 13 mirror the received group above for on-hand stock: a date using the
		/// TS/DTM version split, an NM quantity, and a separate CWE unit.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Inventory On Hand Date", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InventoryOnHandDate { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("12 Inventory On Hand Quantity", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "NM")]
		public NM InventoryOnHandQuantity { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("13 Inventory On Hand Quantity Unit", 13)]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE InventoryOnHandQuantityUnit { get; set; }

		/// <summary>
		/// Besides the HL7 metadata, this property carries a ProcedureCode attribute. Versions 2.5
		/// and 2.5.1 declare CE while 2.6 onward declare CNE; the property is CNE, and the parser
		/// requests typeof(CNE) whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Procedure Code", 14)]
		[ProcedureCode]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE ProcedureCode { get; set; }

		/// <summary>
		/// Field 15 is the only field marked repeating, which is why it is an array and why both
		/// the parser and GetER7 use array helpers for it. It is also the last HL7 field, so a
		/// well-formed split has at most 16 entries: the segment name plus fields 1 to 15.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("15 Procedure Code Modifier", 15)]
		[ProcedureCodeModifier]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CNE")]
		public CNE[] ProcedureCodeModifier { get; set; }


		#endregion Data Segment

		#region Hidden_AdditionalValueProperties
		/// <summary>
		/// Twenty AdditionalValue properties continue the classification numbering at 16 through
		/// 35, after the fifteen HL7 fields. Each declares field position 1 for versions 2.3 to 2.7
		/// and has no 2.8 or 2.8.1 entry. Their values are not carried in the ER7 text that this
		/// class parses or produces.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// AdditionalValue20 is the last extra property, at classification number 35; a new one
		/// would continue from 36.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		#endregion  Hidden_AdditionalValueProperties

		#region Segment Parser/Get ER7
		/// <summary>
		/// Fills every field property from raw segment text. The split puts the segment name at
		/// index 0, so HL7 field n is at data[n]. For example, "IIM|K1|S1|LOT7" yields four
		/// entries, and "LOT7" at index 3 becomes InventoryLotNumber. Every property is reassigned
		/// on each call, so reusing an instance replaces earlier values rather than merging with
		/// them.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			//Split the text into data
			string[] data = segmentTextData.Split(options.FieldSep);

			// Checks the field count before parsing. Recording an error does not stop parsing: all
			// the assignments below still run, so a caller must inspect parserErrors to learn that
			// the input was short or that trailing fields were dropped.
			if (data == null || data.Length == 0)
			{
				// Stored as a one-element array. Because the length check is an else-if, at most
				// one of the two messages is set per call.
				this.parserErrors = new String[] { "IIM segment data missing." };
			}
			else if (data.Length > 16) // has too much data!
			{
				// With 17 or more entries, such as "IIM" followed by 16 fields, data[16] and
				// beyond get no assignment below and their text is discarded; this message is the
				// only record of it.
				this.parserErrors = new String[] { "Data is being LOST: IIM has too much data." };
			}
			// Each call passes the field number both as the array index and inside the "IIM.n"
			// label, and casts the result to the property's type. The typeof argument, the cast
			// and the property type must agree, or the cast throws InvalidCastException when a
			// value is returned.
			this.PrimaryKeyValueIIM = (CWE) ParseTextAtPositionIntoData(data, 1, options, typeof(CWE), "IIM.1" );
			// Field 2 is flagged required in the attributes, but this line only assigns whatever
			// ParseTextAtPositionIntoData returns; no required-field check happens in this method.
			this.ServiceItemCode = (CWE) ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "IIM.2" );
			// Requested as typeof(string), since field 3 has no composite type.
			this.InventoryLotNumber = (string) ParseTextAtPositionIntoData(data, 3, options, typeof(string), "IIM.3" );
			// Parsed as DTM for every version, including 2.5 and 2.5.1 where the attributes
			// declare TS.
			this.InventoryExpirationDate = (DTM) ParseTextAtPositionIntoData(data, 4, options, typeof(DTM), "IIM.4" );
			this.InventoryManufacturerName = (CWE) ParseTextAtPositionIntoData(data, 5, options, typeof(CWE), "IIM.5" );
			this.InventoryLocation = (CWE) ParseTextAtPositionIntoData(data, 6, options, typeof(CWE), "IIM.6" );
			this.InventoryReceivedDate = (DTM) ParseTextAtPositionIntoData(data, 7, options, typeof(DTM), "IIM.7" );
			// Fields 8 and 12 are requested as NM; the matching unit fields 9 and 13 are parsed
			// separately as CWE.
			this.InventoryReceivedQuantity = (NM) ParseTextAtPositionIntoData(data, 8, options, typeof(NM), "IIM.8" );
			this.InventoryReceivedQuantityUnit = (CWE) ParseTextAtPositionIntoData(data, 9, options, typeof(CWE), "IIM.9" );
			this.InventoryReceivedItemCost = (MO) ParseTextAtPositionIntoData(data, 10, options, typeof(MO), "IIM.10" );
			this.InventoryOnHandDate = (DTM) ParseTextAtPositionIntoData(data, 11, options, typeof(DTM), "IIM.11" );
			this.InventoryOnHandQuantity = (NM) ParseTextAtPositionIntoData(data, 12, options, typeof(NM), "IIM.12" );
			this.InventoryOnHandQuantityUnit = (CWE) ParseTextAtPositionIntoData(data, 13, options, typeof(CWE), "IIM.13" );
			// Parsed as CNE whatever the message version, even though 2.5 and 2.5.1 declare CE for
			// this field.
			this.ProcedureCode = (CNE) ParseTextAtPositionIntoData(data, 14, options, typeof(CNE), "IIM.14" );
			// Field 15 repeats, so it uses the generic array helper: the element type comes from
			// the generic argument instead of a typeof parameter, and no cast is needed.
			this.ProcedureCodeModifier = ParseTextAtPositionIntoDataArray<CNE>(data, 15, options,  "IIM.15" );
		}

		/// <summary>
		/// Builds the segment text from 16 values: the segment name first, then fields 1 to 15 in
		/// order, so each value lands at the same index ConsumeTextSegment reads it from. Trailing
		/// empty fields are not trimmed, so the joined text always contains fifteen separators.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order of the Add calls alone defines field positions; inserting or removing one
			// shifts every later field by one place.
			List<String> values = new List<String>();
			// The literal segment name fills index 0, mirroring data[0] on input, which the parser
			// does not assign to any property.
			values.Add("IIM");
			// Composite fields go through GetER7TextForSegmentPart with the same options object
			// that supplies the field separator for the final join.
			values.Add(this.GetER7TextForSegmentPart(this.PrimaryKeyValueIIM, options));
			values.Add(this.GetER7TextForSegmentPart(this.ServiceItemCode, options));
			// Added as-is because it is a plain string. A null here is written by String.Join as
			// an empty string, so an unset lot number becomes an empty field between two
			// separators.
			values.Add(this.InventoryLotNumber);
			values.Add(this.GetER7TextForSegmentPart(this.InventoryExpirationDate, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryManufacturerName, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryLocation, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryReceivedDate, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryReceivedQuantity, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryReceivedQuantityUnit, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryReceivedItemCost, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryOnHandDate, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryOnHandQuantity, options));
			values.Add(this.GetER7TextForSegmentPart(this.InventoryOnHandQuantityUnit, options));
			values.Add(this.GetER7TextForSegmentPart(this.ProcedureCode, options));
			// The array variant turns all repetitions of field 15 into one string, which keeps the
			// list at exactly one entry per field.
			values.Add(this.GetER7TextForSegmentArrayPart(this.ProcedureCodeModifier, options));
			// Joins the list with FieldSep converted to a string. For example, with '|' and the
			// values "IIM", "K1" and "S1" followed by thirteen empty strings, the result is
			// "IIM|K1|S1" plus thirteen more "|" characters.
			return String.Join(options.FieldSep.ToString(), values.ToArray());
		}
		#endregion Segment Parser/Get ER7
    }
}
