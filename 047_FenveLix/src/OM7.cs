/*
 * Holds one OM7 segment, whose fields describe an orderable test or service, as typed properties,
 * and converts between those properties and delimited text. The attributes on each property record
 * its field number, whether it repeats, whether it is required and its data type for each listed
 * version. ConsumeTextSegment splits incoming text on the field separator and assigns positions 1
 * to 24 to the matching properties. GetER7 walks the same properties in the same order and joins
 * their text back together. Both methods rely on index 0 of the split text being the segment name,
 * so field n sits at index n.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;
    using TorveNor.Design.Properties;
    
    #region Definition of SEGMENT class
	/// <summary>
	///  The OM7 segment is only used with the messages OML, ORF, ORL, ORR, and ORU to define an orderable
	///  service. This segment provides the file set with the information needed to edit a test/service observation
	///  request, determine if a test/service is performed at a particular location, whether consent is required to
	///  perform a test/service, and is useful for implementing formulary enforcement. When new master files are
	///  initially loaded, the 2nd through 16th fields of this segment may be used to include information required by
	///  sites.
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class OM7: AbstractSegment
	{
		#region Properties
		/// <summary>
		///  first component always 1 (as null values are not allowed)
		/// </summary>
		[PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		public NM SequenceNumberTestObservationMasterFile { get; set; }
		/// <summary>
		///  all of these fields are same as in OM1 ... a new OM1 need not be created, just for changing status
		/// </summary>
		[PropertyClassification("2 Universal Service Identifier", 2)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE UniversalServiceIdentifier { get; set; }
		/// <summary>
		///  from Table 0412 - OM7 Category identifier
		/// </summary>
		[PropertyClassification("3 Category Identifier", 3)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CE_0412")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[CategoryIdentifier]
		public CWE[] CategoryIdentifier { get; set; }
		/// <summary>
		///  requires local definition
		/// </summary>
		[PropertyClassification("4 Category Description", 4)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "TX")]
		public String CategoryDescription { get; set; }
		/// <summary>
		///  requires local definition
		/// </summary>
		[PropertyClassification("5 Category Synonym", 5)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ST")]
		public String[] CategorySynonym { get; set; }
		/// <summary>
		///  effective start date and time for this test/service data
		/// </summary>
		[PropertyClassification("6 Effective Test/Service Start Date/Time", 6)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveTestServiceStartDateTime { get; set; }
		/// <summary>
		///  effective end date and time for this test/service data
		/// </summary>
		[PropertyClassification("7 Effective Test/Service End Date/Time", 7)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveTestServiceEndDateTime { get; set; }
		/// <summary>
		///  required "S" for status only, "D" for everything else
		/// </summary>
		[PropertyClassification("8 Test/Service Default Duration Quantity", 8)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM TestServiceDefaultDurationQuantity { get; set; }
		/// <summary>
		///  must be NULL if default type is "S"
		/// </summary>
		[PropertyClassification("9 Test/Service Default Duration Units", 9)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE TestServiceDefaultDurationUnits { get; set; }
		/// <summary>
		///  use component names from TIMING_QTY data type for Test/Service Default Duration units component
		/// </summary>
		[PropertyClassification("10 Test/Service Default Frequency", 10)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE TestServiceDefaultFrequency { get; set; }
		/// <summary>
		///  "Y" if a test/service requires patient consent in order to be performed
		/// </summary>
		[PropertyClassification("11 Consent Indicator", 11)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public String ConsentIndicator { get; set; }
		/// <summary>
		///  from standard table 0413
		/// </summary>
		[PropertyClassification("12 Consent Identifier", 12)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0413")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[ConsentIdentifier]
		public CWE ConsentIdentifier { get; set; }
		/// <summary>
		///  dates from which the need for consent is valid; in addition a separate BCD segment contains the actual consent OBX
		/// </summary>
		[PropertyClassification("13 Consent Effective Start Date/Time", 13)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ConsentEffectiveStartDateTime { get; set; }
		/// <summary>
		///  dates for which the need for consent is valid; in addition a separate BCD segment contains the actual consent OBX
		/// </summary>
		[PropertyClassification("14 Consent Effective End Date/Time", 14)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ConsentEffectiveEndDateTime { get; set; }
		/// <summary>
		///  applies to how long a consent is valid (if consent must be re-queried)
		/// </summary>
		[PropertyClassification("15 Consent Interval Quantity", 15)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ConsentIntervalQuantity { get; set; }
		/// <summary>
		///  applies to how long a consent is valid
		/// </summary>
		[PropertyClassification("16 Consent Interval Units", 16)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE_0414")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[UnitsofTime]
		public CWE ConsentIntervalUnits { get; set; }
		/// <summary>
		///  applies to how soon a consent can be re-requested (if consent denied)
		/// </summary>
		[PropertyClassification("17 Consent Waiting Period Quantity", 17)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ConsentWaitingPeriodQuantity { get; set; }
		/// <summary>
		///  use component names from TIMING_QTY data type for consent interval units and consent waiting period units
		/// </summary>
		[PropertyClassification("18 Consent Waiting Period Units", 18)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE_0414")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[UnitsofTime]
		public CWE ConsentWaitingPeriodUnits { get; set; }
		/// <summary>
		///  must be the same or later than other OM7 for this order, (field contained in this segment is unused for first OM7 segment in a file set, but must be populated for subsequent OM7 segments in a file set), must be later or the same as OM2-16) Test/Service Data Effective Date and Time
		/// </summary>
		[PropertyClassification("19 Effective Date/Time of Change", 19)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveDateTimeofChange { get; set; }
		/// <summary>
		///  The person who has submitted the item, encoded.
		/// </summary>
		[PropertyClassification("20 Entered By", 20)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN EnteredBy { get; set; }
		/// <summary>
		/// Orderable-at Location repeats in every listed version, so it is a PL array. The parser
		/// fills it through the array helper at position 21, and the writer emits it through the
		/// array writer, not the single-value one.
		/// </summary>
		[PropertyClassification("21 Orderable-at Location", 21)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "PL")]
		public PL[] OrderableatLocation { get; set; }
		/// <summary>
		///  This field may also specify a list of the specific
		/// </summary>
		[PropertyClassification("22 Formulary Status", 22)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
		[FormularyStatus]
		public CWE FormularyStatus { get; set; }
		/// <summary>
		///  Y - orderable by calling
		///  N or NULL - not orderable
		/// </summary>
		[PropertyClassification("23 Special Order Indicator", 23)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public String SpecialOrderIndicator { get; set; }
		/// <summary>
		///  only used when sending charge-related data, typically not used
		///  <br />- table 0132 <br />- ID, field "CDM Code"
		/// </summary>
		[PropertyClassification("24 Primary Key Value - CDM", 24)]
		[DataMember()]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "CE_0132")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] PrimaryKeyValueCDM { get; set; }
		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 carry PropertyClassification orders 25 to 44,
		/// which continue the 1 to 24 numbering of the standard fields. Unlike those fields, every
		/// HL7Field attribute here gives no data type string, names position 1, and lists versions
		/// v23 to v27 instead of v24 to v281.
		/// </summary>
		[PropertyClassification("AdditionalValue1", 25)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1 { get; set; }
		/// <summary>
		/// Shaped like AdditionalValue1 but with classification order 26. As a plain String it
		/// holds text with no component structure, and DataMember keeps it in data-contract
		/// serialization.
		/// </summary>
		[PropertyClassification("AdditionalValue2", 26)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2 { get; set; }
		/// <summary>
		/// Order 27 in the classification sequence; every attribute names position 1, not repeating
		/// and not required.
		/// </summary>
		[PropertyClassification("AdditionalValue3", 27)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3 { get; set; }
		/// <summary>
		/// Order 28; the attributes match AdditionalValue1 except for the name and order.
		/// </summary>
		[PropertyClassification("AdditionalValue4", 28)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4 { get; set; }
		/// <summary>
		/// Order 29; DataMember includes it when the segment is serialized by data contract.
		/// </summary>
		[PropertyClassification("AdditionalValue5", 29)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5 { get; set; }
		/// <summary>
		/// Order 30; the listed versions start at v23, earlier than any version on the standard
		/// fields above.
		/// </summary>
		[PropertyClassification("AdditionalValue6", 30)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6 { get; set; }
		/// <summary>
		/// Order 31; no data type string is given on any of its HL7Field attributes.
		/// </summary>
		[PropertyClassification("AdditionalValue7", 31)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7 { get; set; }
		/// <summary>
		/// Order 32; declared as a single String, not an array, since every attribute marks it as
		/// not repeating.
		/// </summary>
		[PropertyClassification("AdditionalValue8", 32)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8 { get; set; }
		/// <summary>
		/// Order 33; matches the other additional values in shape.
		/// </summary>
		[PropertyClassification("AdditionalValue9", 33)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9 { get; set; }
		/// <summary>
		/// Order 34; the HL7Field list stops at v27, so v28 and v281 have no entry here.
		/// </summary>
		[PropertyClassification("AdditionalValue10", 34)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10 { get; set; }
		/// <summary>
		/// Order 35; every attribute names position 1, as on the other additional values.
		/// </summary>
		[PropertyClassification("AdditionalValue11", 35)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11 { get; set; }
		/// <summary>
		/// Order 36; a plain String with no PropertyClassification label beyond its own name.
		/// </summary>
		[PropertyClassification("AdditionalValue12", 36)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12 { get; set; }
		/// <summary>
		/// Order 37; included in data-contract serialization through DataMember.
		/// </summary>
		[PropertyClassification("AdditionalValue13", 37)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13 { get; set; }
		/// <summary>
		/// Order 38; same attribute set as AdditionalValue1.
		/// </summary>
		[PropertyClassification("AdditionalValue14", 38)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14 { get; set; }
		/// <summary>
		/// Order 39; not marked as required in any listed version.
		/// </summary>
		[PropertyClassification("AdditionalValue15", 39)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15 { get; set; }
		/// <summary>
		/// Order 40; a single String, not repeating.
		/// </summary>
		[PropertyClassification("AdditionalValue16", 40)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16 { get; set; }
		/// <summary>
		/// Order 41; listed for versions v23 through v27.
		/// </summary>
		[PropertyClassification("AdditionalValue17", 41)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17 { get; set; }
		/// <summary>
		/// Order 42; same shape as the neighbouring additional values.
		/// </summary>
		[PropertyClassification("AdditionalValue18", 42)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18 { get; set; }
		/// <summary>
		/// Order 43; DataMember keeps it in serialized output.
		/// </summary>
		[PropertyClassification("AdditionalValue19", 43)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19 { get; set; }
		/// <summary>
		/// Order 44, the last in the classification sequence; together with the 24 standard fields
		/// it brings the numbered properties to 44.
		/// </summary>
		[PropertyClassification("AdditionalValue20", 44)]
		[DataMember()]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20 { get; set; }
		#endregion
		
		#region Parser
		/// <summary>
		/// Fills the 24 standard properties from one segment's text, each by its fixed position.
		/// Any problem found with the overall field count goes to parserErrors, but the assignments
		/// below still run. The input must not be null, because Split is called on it directly, and
		/// options supplies the field separator used for the split.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 of the result is the segment name, so the field number equals the array
			// index. For example, "OM7|1|X" splits on '|' into ["OM7","1","X"], which gives field
			// 1 = "1" and field 2 = "X".
			string[] fields = segmentTextData.Split(options.FieldSep);
			// This branch and the one below are exclusive, so at most one of the two messages is
			// recorded for a given input.
			if (fields == null || fields.Length == 0)
			{
				// Assigning a fresh array replaces any earlier contents of parserErrors instead of
				// adding to them. Execution then falls through to the field assignments.
				parserErrors = new string[] { "OM7 segment data missing."};
			}
			else if (fields.Length > 25)
			{
				// Twenty-five elements are the segment name plus fields 1 to 24. A 26th element,
				// meaning field 25 or beyond, has no assignment below, so that text is not kept.
				// For example, a line with 25 separators yields 26 elements and sets this message.
				parserErrors = new string[] { "Data is being LOST: OM7 has too much data." };
			}
			
			// Each call passes the split array, the position, the options, the target type and an
			// "OM7.n" label. The cast on the left must agree with the type passed, so changing a
			// property's type means changing both.
			SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(fields, 1, options, typeof(WelriFen.DataTypes.NM), "OM7.1"); // 1 Sequence Number - Test/Observation Master File
			// Field 2 is parsed as CWE for every version, even though the attributes declare CE
			// for v24 to v251. The property type, not the version, decides the parse.
			UniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 2, options, typeof(CWE), "OM7.2"); // 2 Universal Service Identifier
			// Category Identifier repeats, so the generic array helper builds a CWE array instead
			// of a single value. The cast restates the helper's result type.
			CategoryIdentifier = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 3, options,  "OM7.3"); // 3 Category Identifier
			// Category Description is TX in every version and is kept as a plain String, so no
			// component parsing applies.
			CategoryDescription = (String)ParseTextAtPositionIntoData(fields, 4, options, typeof(String), "OM7.4"); // 4 Category Description
			// Category Synonym is a repeating ST field, read as a String array through the same
			// array helper used for the composite types.
			CategorySynonym = (String[])ParseTextAtPositionIntoDataArray<String>(fields, 5, options,  "OM7.5"); // 5 Category Synonym
			// Start date and time is read as DTM for all versions, including those whose
			// attributes say TS.
			EffectiveTestServiceStartDateTime = (DTM)ParseTextAtPositionIntoData(fields, 6, options, typeof(WelriFen.DataTypes.DTM), "OM7.6"); // 6 Effective Test/Service Start Date/Time
			// End date and time uses the same DTM handling as field 6, and this code does not
			// check it against the start value.
			EffectiveTestServiceEndDateTime = (DTM)ParseTextAtPositionIntoData(fields, 7, options, typeof(WelriFen.DataTypes.DTM), "OM7.7"); // 7 Effective Test/Service End Date/Time
			TestServiceDefaultDurationQuantity = (NM)ParseTextAtPositionIntoData(fields, 8, options, typeof(WelriFen.DataTypes.NM), "OM7.8"); // 8 Test/Service Default Duration Quantity
			// Duration units are read as CWE although the v24 to v251 attributes say CE, the same
			// pattern as field 2.
			TestServiceDefaultDurationUnits = (CWE)ParseTextAtPositionIntoData(fields, 9, options, typeof(CWE), "OM7.9"); // 9 Test/Service Default Duration Units
			// Default frequency is declared IS for v24 to v26 and CWE from v27, but it is always
			// parsed as CWE here.
			TestServiceDefaultFrequency = (CWE)ParseTextAtPositionIntoData(fields, 10, options, typeof(CWE), "OM7.10"); // 10 Test/Service Default Frequency
			// Consent Indicator is an ID field held as a raw String, so whatever text sits at
			// position 11 is kept as given.
			ConsentIndicator = (String)ParseTextAtPositionIntoData(fields, 11, options, typeof(String), "OM7.11"); // 11 Consent Indicator
			// Consent Identifier is read as CWE even where the v24 attribute names the table-bound
			// CE_0413 type.
			ConsentIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 12, options, typeof(CWE), "OM7.12"); // 12 Consent Identifier
			ConsentEffectiveStartDateTime = (DTM)ParseTextAtPositionIntoData(fields, 13, options, typeof(WelriFen.DataTypes.DTM), "OM7.13"); // 13 Consent Effective Start Date/Time
			ConsentEffectiveEndDateTime = (DTM)ParseTextAtPositionIntoData(fields, 14, options, typeof(WelriFen.DataTypes.DTM), "OM7.14"); // 14 Consent Effective End Date/Time
			// Consent interval quantity is an NM value read at position 15. It pairs with the
			// units at position 16.
			ConsentIntervalQuantity = (NM)ParseTextAtPositionIntoData(fields, 15, options, typeof(WelriFen.DataTypes.NM), "OM7.15"); // 15 Consent Interval Quantity
			ConsentIntervalUnits = (CWE)ParseTextAtPositionIntoData(fields, 16, options, typeof(CWE), "OM7.16"); // 16 Consent Interval Units
			// Waiting period quantity at position 17 pairs with the CWE units at position 18,
			// mirroring fields 15 and 16.
			ConsentWaitingPeriodQuantity = (NM)ParseTextAtPositionIntoData(fields, 17, options, typeof(WelriFen.DataTypes.NM), "OM7.17"); // 17 Consent Waiting Period Quantity
			ConsentWaitingPeriodUnits = (CWE)ParseTextAtPositionIntoData(fields, 18, options, typeof(CWE), "OM7.18"); // 18 Consent Waiting Period Units
			// Effective date and time of change uses the same DTM parsing as the other date
			// fields, with no ordering check against them.
			EffectiveDateTimeofChange = (DTM)ParseTextAtPositionIntoData(fields, 19, options, typeof(WelriFen.DataTypes.DTM), "OM7.19"); // 19 Effective Date/Time of Change
			// Entered By is a single XCN value. It does not repeat in any listed version.
			EnteredBy = (XCN)ParseTextAtPositionIntoData(fields, 20, options, typeof(XCN), "OM7.20"); // 20 Entered By
			// Orderable-at Location is the only PL field and is read as an array because it
			// repeats.
			OrderableatLocation = (PL[])ParseTextAtPositionIntoDataArray<PL>(fields, 21, options,  "OM7.21"); // 21 Orderable-at Location
			// Formulary Status is declared IS up to v26 and CWE from v27, but it is always parsed
			// as CWE.
			FormularyStatus = (CWE)ParseTextAtPositionIntoData(fields, 22, options, typeof(CWE), "OM7.22"); // 22 Formulary Status
			// Special Order Indicator is kept as a raw String, like Consent Indicator at position
			// 11.
			SpecialOrderIndicator = (String)ParseTextAtPositionIntoData(fields, 23, options, typeof(String), "OM7.23"); // 23 Special Order Indicator
			// Position 24 is the last one read, which matches the 25-element limit checked above.
			// It repeats, so it becomes a CWE array.
			PrimaryKeyValueCDM = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 24, options,  "OM7.24"); // 24 Primary Key Value - CDM
		}
		#endregion
		#region To ER7
		
		/// <summary>
		/// Gets the data from this object in ER7 (pipe and hat) format.
		/// </summary>
		/// <param name="options">parser options</param>
		/// <returns>ER7 encoded data</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list receives exactly 25 entries, the name and then fields 1 to 24, so the
			// output's field positions match the indexes ConsumeTextSegment reads.
			List<string> fields = new List<string>();
			// The segment name goes first so that field n lands at list index n, the same layout
			// the parser expects after its split.
			fields.Add(@"OM7");
			fields.Add(GetER7TextForSegmentPart(SequenceNumberTestObservationMasterFile, options));// 1 Sequence Number - Test/Observation Master File
			fields.Add(GetER7TextForSegmentPart(UniversalServiceIdentifier, options));// 2 Universal Service Identifier
			// Repeating composite fields go through the array writer, which matches the array
			// helper used for position 3 when parsing.
			fields.Add(GetER7TextForSegmentArrayPart(CategoryIdentifier, options));// 3 Category Identifier
			// The String property is added directly. If it is null, String.Join below writes
			// nothing for it, and the empty slot still keeps later fields in position.
			fields.Add(CategoryDescription);// 4 Category Description
			// Repeating String fields use ConvertStringArray, which is given the options, instead
			// of the composite array writer.
			fields.Add(ConvertStringArray(CategorySynonym, options));// 5 Category Synonym
			fields.Add(GetER7TextForSegmentPart(EffectiveTestServiceStartDateTime, options));// 6 Effective Test/Service Start Date/Time
			fields.Add(GetER7TextForSegmentPart(EffectiveTestServiceEndDateTime, options));// 7 Effective Test/Service End Date/Time
			fields.Add(GetER7TextForSegmentPart(TestServiceDefaultDurationQuantity, options));// 8 Test/Service Default Duration Quantity
			fields.Add(GetER7TextForSegmentPart(TestServiceDefaultDurationUnits, options));// 9 Test/Service Default Duration Units
			fields.Add(GetER7TextForSegmentPart(TestServiceDefaultFrequency, options));// 10 Test/Service Default Frequency
			// Consent Indicator is added as-is, with no conversion, in the same way as Category
			// Description.
			fields.Add(ConsentIndicator);// 11 Consent Indicator
			fields.Add(GetER7TextForSegmentPart(ConsentIdentifier, options));// 12 Consent Identifier
			fields.Add(GetER7TextForSegmentPart(ConsentEffectiveStartDateTime, options));// 13 Consent Effective Start Date/Time
			fields.Add(GetER7TextForSegmentPart(ConsentEffectiveEndDateTime, options));// 14 Consent Effective End Date/Time
			fields.Add(GetER7TextForSegmentPart(ConsentIntervalQuantity, options));// 15 Consent Interval Quantity
			fields.Add(GetER7TextForSegmentPart(ConsentIntervalUnits, options));// 16 Consent Interval Units
			fields.Add(GetER7TextForSegmentPart(ConsentWaitingPeriodQuantity, options));// 17 Consent Waiting Period Quantity
			fields.Add(GetER7TextForSegmentPart(ConsentWaitingPeriodUnits, options));// 18 Consent Waiting Period Units
			fields.Add(GetER7TextForSegmentPart(EffectiveDateTimeofChange, options));// 19 Effective Date/Time of Change
			fields.Add(GetER7TextForSegmentPart(EnteredBy, options));// 20 Entered By
			// Orderable-at Location uses the array writer because its property is a PL array.
			fields.Add(GetER7TextForSegmentArrayPart(OrderableatLocation, options));// 21 Orderable-at Location
			fields.Add(GetER7TextForSegmentPart(FormularyStatus, options));// 22 Formulary Status
			// Special Order Indicator is written raw, like the other plain String fields.
			fields.Add(SpecialOrderIndicator);// 23 Special Order Indicator
			// The last entry is field 24, so no field beyond position 24 is written.
			fields.Add(GetER7TextForSegmentArrayPart(PrimaryKeyValueCDM, options));// 24 Primary Key Value - CDM
			// Joining 25 entries always produces 24 separators, even when every field is empty.
			// For example, with only field 1 set to "1", the result is "OM7|1" followed by 23 more
			// '|' characters. The helpers' output for unset values fills the slots between them.
			return String.Join(options.FieldSep.ToString(), fields.ToArray());
		}
		#endregion
	}
	#endregion
}
