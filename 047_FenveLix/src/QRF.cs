/*
 * Holds one QRF segment of an HL7 version 2 message as a data contract, and turns its delimited
 * text into typed properties and back again. ConsumeTextSegment splits the raw segment on the
 * configured field separator and hands positions 1 to 10 to inherited parse helpers, one property
 * per position. GetER7 walks the same ten properties in the same order and joins their text with
 * that separator, so a parsed segment is written back with each field at its original position.
 * For each HL7 version, attributes on every property record the field number, whether it repeats,
 * whether it is required and its data type, along with the serialization member and display order.
 * Parsing problems are recorded in the inherited parserErrors field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor;

namespace FenveLix {
	/// <summary>
	/// Under DataContract, only members marked DataMember are serialized, and every property below
	/// carries that mark. The parse helpers, the ER7 text helpers and parserErrors used further
	/// down are not declared in this class, so they come from AbstractSegment or its bases.
	/// </summary>
	[DataContract]
	public class QRF : AbstractSegment {

		/// <summary>
		/// QRF.1 is the only field flagged as required, and it is required in every listed version.
		/// It repeats, so it is held as a string array and parsed with the array helper rather than
		/// the single-value one.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Where Subject Filter", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.True, "ST")]
		public string[] WhereSubjectFilter {get; set;}
		/// <summary>
		/// The data type code is TS for versions 2.3 to 2.5.1 and DTM for 2.6. The property type is
		/// DTM in every case, so one parse path serves all versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 When Data Start Date/Time", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM WhenDataStartDateTime {get; set;}
		/// <summary>
		/// This field has the same attribute layout as QRF.2, including the switch from TS to DTM
		/// at version 2.6. It is read from position 3 and written third after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 When Data End Date/Time", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM WhenDataEndDateTime {get; set;}
		/// <summary>
		/// Fields 4 and 5 repeat but are optional in every listed version. Like field 1, they are
		/// stored as string arrays and go through the array helpers in both directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 What User Qualifier", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] WhatUserQualifier {get; set;}
		/// <summary>
		/// Field 5 has the same repeat and required flags as field 4 in every version. It is read
		/// from position 5 and written fifth, so its slot in both methods must match that number.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Other QRY Subject Filter", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] OtherQRYSubjectFilter {get; set;}
		/// <summary>
		/// Fields 6 to 8 use the ID data type in every listed version but are kept as plain string
		/// arrays. Each one also carries its own extra attribute after the HL7Field list.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Which Date/Time Qualifier", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ID")]
		[Whichdatetimequalifier]
		public string[] WhichDateTimeQualifier {get; set;}
		[DataMember]
		[PropertyClassification("7 Which Date/Time Status Qualifier", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ID")]
		[Whichdatetimestatusqualifier]
		public string[] WhichDateTimeStatusQualifier {get; set;}
		/// <summary>
		/// Position 8 is the last of the three ID-typed arrays and sits between the status
		/// qualifier and the timing field in both ConsumeTextSegment and GetER7. Reordering either
		/// method on its own would shift every later field.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Date/Time Selection Qualifier", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ID")]
		[Datetimeselectionqualifier]
		public string[] DateTimeSelectionQualifier {get; set;}
		/// <summary>
		/// TQ is the one composite timing type here and does not repeat, so it is parsed with the
		/// single-value helper and cast to TQ.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 When Quantity/Timing Qualifier", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "TQ")]
		public TQ WhenQuantityTimingQualifier {get; set;}
		/// <summary>
		/// Only versions 2.4 to 2.6 declare field 10, and there is no HL7Field entry for 2.3 or
		/// 2.3.1. ConsumeTextSegment still asks for position 10 without a version check of its own.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Search Confidence Threshold", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SearchConfidenceThreshold {get; set;}
		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 follow the ten standard fields in
		/// PropertyClassification order, 11 through 30. Each declares HL7Field number 1 with no
		/// data type code. Version 2.7 appears only on these properties, not on fields 1 to 10.
		/// Like the standard fields, they are data members and take part in serialization.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This last extra value ends the classification order at 30, so a property added after it
		/// would continue from 31.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the ten standard properties from one segment's raw text. Index 0 of the split
		/// holds the segment name, so array index n lines up with HL7 field number n, and the reads
		/// start at 1.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options){
			// The split uses only the field separator, so repeats and components inside a field
			// stay within each piece and are left to the helpers. For example, with '|' as the
			// separator, "QRF|A~B||X" gives "QRF", "A~B", "" and "X".
			var parsedVals = segmentTextData.Split(options.FieldSep);

			// Eleven pieces is the most this segment can use: the name plus fields 1 to 10. For
			// example, "QRF" followed by eleven separated fields gives twelve pieces and records
			// the too-much-data error. Each branch assigns a fresh one-element array, which
			// replaces whatever parserErrors held before. Parsing carries on after either branch,
			// and pieces past index 10 are never read.
			if (parsedVals == null || parsedVals.Length == 0) this.parserErrors = new[] { "QRF segment data missing."};
			else if (parsedVals.Length > 11) this.parserErrors = new[] { "Data is being LOST: QRF has too much data."};

			// Repeating fields go through the generic array helper, and the result is cast to
			// string[]. If the helper returned an object of another type, the cast would throw
			// InvalidCastException. The last argument names the field in segment.position form.
			WhereSubjectFilter = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 1, options, "QRF.1");
			// Single-value fields pass the target type so the helper knows what to build. The cast
			// back to DTM relies on the helper returning an object of that type.
			WhenDataStartDateTime = (DTM)ParseTextAtPositionIntoData(parsedVals, 2, options, typeof(DTM), "QRF.2");
			WhenDataEndDateTime = (DTM)ParseTextAtPositionIntoData(parsedVals, 3, options, typeof(DTM), "QRF.3");
			WhatUserQualifier = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 4, options, "QRF.4");
			OtherQRYSubjectFilter = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 5, options, "QRF.5");
			WhichDateTimeQualifier = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 6, options, "QRF.6");
			WhichDateTimeStatusQualifier = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 7, options, "QRF.7");
			DateTimeSelectionQualifier = (string[])ParseTextAtPositionIntoDataArray<string>(parsedVals, 8, options, "QRF.8");
			// The index, the typeof argument and the cast must all agree. Changing one without the
			// others reads the wrong piece or fails the cast.
			WhenQuantityTimingQualifier = (TQ)ParseTextAtPositionIntoData(parsedVals, 9, options, typeof(TQ), "QRF.9");
			// Position 10 is the highest index read, which matches the eleven-piece limit checked
			// above.
			SearchConfidenceThreshold = (NM)ParseTextAtPositionIntoData(parsedVals, 10, options, typeof(NM), "QRF.10");
		}

		/// <summary>
		/// Rebuilds the segment text from the ten standard properties in field order. It always
		/// produces eleven pieces, the name plus one per field, so empty fields keep their
		/// separators and later fields keep their positions.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// Pieces are collected in output order, so an entry's position in this list is its HL7
			// field number.
			var segmentData = new List<string>();

			// Piece 0 is the segment name, matching index 0 in ConsumeTextSegment.
			segmentData.Add("QRF");
			// String-array properties use ConvertStringArray and typed values use
			// GetER7TextForSegmentPart, which pairs them with the two parse helpers used when
			// reading.
			segmentData.Add(ConvertStringArray(WhereSubjectFilter, options));
			segmentData.Add(GetER7TextForSegmentPart(WhenDataStartDateTime, options));
			segmentData.Add(GetER7TextForSegmentPart(WhenDataEndDateTime, options));
			segmentData.Add(ConvertStringArray(WhatUserQualifier, options));
			segmentData.Add(ConvertStringArray(OtherQRYSubjectFilter, options));
			segmentData.Add(ConvertStringArray(WhichDateTimeQualifier, options));
			segmentData.Add(ConvertStringArray(WhichDateTimeStatusQualifier, options));
			segmentData.Add(ConvertStringArray(DateTimeSelectionQualifier, options));
			segmentData.Add(GetER7TextForSegmentPart(WhenQuantityTimingQualifier, options));
			// string.Join writes a null element as an empty string, so a helper returning null
			// still leaves an empty field in place. For example, if every helper gives an empty or
			// null result and the separator is '|', the output is "QRF||||||||||", the name
			// followed by ten separators.
			segmentData.Add(GetER7TextForSegmentPart(SearchConfidenceThreshold, options));

			// Joining with the same separator that ConsumeTextSegment splits on lets this output
			// be parsed back by the same code with each field at the same index.
			return string.Join(options.FieldSep.ToString(), segmentData.ToArray());
		}
	}
}
