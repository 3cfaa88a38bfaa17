/*
 * Converts one shipment segment of an HL7 message between its ER7 text form and typed properties,
 * in both directions. ConsumeTextSegment splits the segment text on the configured field separator
 * and fills the eleven shipment properties from positions 1 to 11, parsing repeating positions
 * into arrays. GetER7 writes the segment name and the same eleven properties in the same order,
 * then joins them with that separator. Both methods depend on split position n matching the
 * property whose HL7Field attributes for v27, v28 and v281 name position n. Parsing and formatting
 * of each data type is handed to helpers inherited from AbstractSegment, and the count check
 * reports through the inherited parserErrors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataContract and DataMember expose each property to data contract serialization, a path
	/// separate from the ER7 text handled by the two methods at the end. Apart from what
	/// AbstractSegment provides, the class keeps no state other than its auto-properties.
	/// </summary>
	[DataContract]
	public class SHP : AbstractSegment
	{

	/// <summary>
	/// Marked required in all three listed versions, as is field 4. ConsumeTextSegment reads it
	/// from s[1], the first element after the segment name, and GetER7 writes it directly after
	/// "SHP".
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
	[PropertyClassification("1 Shipment ID", 1)]
	public EI ShipmentID { get; set; }

	/// <summary>
	/// HL7Repeat.True goes with an array property type in every field of this class. This field is
	/// therefore read with ParseTextAtPositionIntoDataArray&lt;EI&gt; and written with
	/// GetER7TextForSegmentArrayPart, while single fields use the non-array helpers.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "EI")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "EI")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "EI")]
	[PropertyClassification("2 Internal Shipment ID", 2)]
	public EI[] InternalShipmentID { get; set; }

	/// <summary>
	/// The data type named in the attributes, the property type and the typeof argument in
	/// ConsumeTextSegment are all CWE. A change to one of them needs the others and the cast
	/// changed to match.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]

	[ShipmentStatus]
[PropertyClassification("3 Shipment Status", 3)]
	public CWE ShipmentStatus { get; set; }

	/// <summary>
	/// Required in all three versions. The DTM value is parsed from position 4 and written back
	/// through the same single-value helpers as the coded fields.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DTM")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DTM")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DTM")]
	[PropertyClassification("4 Shipment Status Date/Time", 4)]
	public DTM ShipmentStatusDateTime { get; set; }

	/// <summary>
	/// The attributes declare TX, but the value is held as a plain string. ConsumeTextSegment
	/// therefore asks the helper for typeof(string), and GetER7 adds the string to the field list
	/// directly instead of passing it through GetER7TextForSegmentPart.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "TX")]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "TX")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "TX")]
	[PropertyClassification("5 Shipment Status Reason", 5)]
	public string ShipmentStatusReason { get; set; }

	/// <summary>
	/// A single coded value at position 6, read and written with the single-value helpers at index
	/// 6 of the split text and the field list.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]

	[ActPriority]
[PropertyClassification("6 Shipment Priority", 6)]
	public CWE ShipmentPriority { get; set; }

	/// <summary>
	/// A repeating coded field at position 7, held as a CWE array. It is filled by
	/// ParseTextAtPositionIntoDataArray&lt;CWE&gt; and written by GetER7TextForSegmentArrayPart.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]

	[Confidentiality]
[PropertyClassification("7 Shipment Confidentiality", 7)]
	public CWE[] ShipmentConfidentiality { get; set; }

	/// <summary>
	/// Position 8 is held as the NM data type rather than a .NET numeric type. Conversion to and
	/// from text goes through the same single-value helpers as the other typed fields.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
	[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
	[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
	[PropertyClassification("8 Number of Packages in Shipment", 8)]
	public NM NumberofPackagesinShipment { get; set; }

	/// <summary>
	/// A repeating coded field at position 9, stored as a CWE array and handled by the array
	/// helpers in both directions.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]

	[ContainerCondition]
[PropertyClassification("9 Shipment Condition", 9)]
	public CWE[] ShipmentCondition { get; set; }

	/// <summary>
	/// A repeating coded field at position 10, read from s[10] and written as the eleventh list
	/// entry, counting "SHP" as the first.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "CWE")]

	[SpecialHandlingCode]
[PropertyClassification("10 Shipment Handling Code", 10)]
	public CWE[] ShipmentHandlingCode { get; set; }

	/// <summary>
	/// Position 11 is the last field either method touches. The check s.Length &gt; 12 in
	/// ConsumeTextSegment counts this position plus the segment name at s[0].
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE")]

	[RiskCodes]
[PropertyClassification("11 Shipment Risk Code", 11)]
	public CWE[] ShipmentRiskCode { get; set; }

	/// <summary>
	/// Classification order 12 continues from SHP.11. The HL7Field entries name versions v23
	/// through v27, all at position 1, and give no data type argument.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue1", 12)]
	public string AdditionalValue1 { get; set; }

	/// <summary>
	/// Follows the same attribute pattern as AdditionalValue1 with classification order 13. Each
	/// following AdditionalValue property raises the order by one, reaching 31 for
	/// AdditionalValue20.
	/// </summary>
	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue2", 13)]
	public string AdditionalValue2 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue3", 14)]
	public string AdditionalValue3 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue4", 15)]
	public string AdditionalValue4 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue5", 16)]
	public string AdditionalValue5 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue6", 17)]
	public string AdditionalValue6 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue7", 18)]
	public string AdditionalValue7 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue8", 19)]
	public string AdditionalValue8 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue9", 20)]
	public string AdditionalValue9 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue10", 21)]
	public string AdditionalValue10 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue11", 22)]
	public string AdditionalValue11 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue12", 23)]
	public string AdditionalValue12 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue13", 24)]
	public string AdditionalValue13 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue14", 25)]
	public string AdditionalValue14 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue15", 26)]
	public string AdditionalValue15 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue16", 27)]
	public string AdditionalValue16 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue17", 28)]
	public string AdditionalValue17 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue18", 29)]
	public string AdditionalValue18 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue19", 30)]
	public string AdditionalValue19 { get; set; }

	[DataMember]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	[PropertyClassification("AdditionalValue20", 31)]
	public string AdditionalValue20 { get; set; }


		// CONSUME
	internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
	{
		// segmentTextData must not be null, because Split is called on it before any check.
		// String.Split always returns at least one element, so s[0] holds the segment name and
		// s[n] holds field n. For example, "SHP|A1|B2" with '|' as FieldSep gives s[1] = "A1" and
		// s[2] = "B2", and s[2] is handed whole to the array helper.
		string[] s = segmentTextData.Split(options.FieldSep);

		// More than 12 parts means the input goes beyond the eleven known fields. With 13 parts,
		// for instance, s[12] is never read. Input with fewer parts sets no message here. Neither
		// branch returns, so the assignments below run in every case, and any message replaces
		// whatever array parserErrors held before.
		if (s == null || s.Length == 0)
			parserErrors = new string[] { "SHP segment data missing." };
		else if (s.Length > 12)
			parserErrors = new string[] { "Data is being LOST: SHP has too much data." };


			// #  1 SHP.1 
			this.ShipmentID = (EI)ParseTextAtPositionIntoData(s,1, options, typeof(EI), "SHP.1");

			// #  2 SHP.2 
			this.InternalShipmentID = (EI[])ParseTextAtPositionIntoDataArray<EI>(s,2, options, "SHP.2");

			// #  3 SHP.3 
			this.ShipmentStatus = (CWE)ParseTextAtPositionIntoData(s,3, options, typeof(CWE), "SHP.3");

			// #  4 SHP.4 
			this.ShipmentStatusDateTime = (DTM)ParseTextAtPositionIntoData(s,4, options, typeof(DTM), "SHP.4");

			// #  5 SHP.5 
			this.ShipmentStatusReason = (string)ParseTextAtPositionIntoData(s,5, options, typeof(string), "SHP.5");

			// #  6 SHP.6 
			this.ShipmentPriority = (CWE)ParseTextAtPositionIntoData(s,6, options, typeof(CWE), "SHP.6");

			// #  7 SHP.7 
			this.ShipmentConfidentiality = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(s,7, options, "SHP.7");

			// #  8 SHP.8 
			this.NumberofPackagesinShipment = (NM)ParseTextAtPositionIntoData(s,8, options, typeof(NM), "SHP.8");

			// #  9 SHP.9 
			this.ShipmentCondition = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(s,9, options, "SHP.9");

			// # 10 SHP.10 
			this.ShipmentHandlingCode = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(s,10, options, "SHP.10");

			// # 11 SHP.11 
			this.ShipmentRiskCode = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(s,11, options, "SHP.11");
	}


		// GET ER7
	public override string GetER7(HL7ParserOptions options)
	{
		// Entries are added in field order, so an entry's index in this list equals its HL7
		// position once "SHP" occupies index 0.
		var fields = new List<string>();

		// Putting the segment name at index 0 means the first separator after the join comes just
		// before field 1, which ConsumeTextSegment reads back as s[1].
		fields.Add("SHP");
			fields.Add(GetER7TextForSegmentPart(this.ShipmentID, options));
			// Array properties go through GetER7TextForSegmentArrayPart and single values through
			// GetER7TextForSegmentPart. The helper chosen for each line has to follow the
			// property's type.
			fields.Add(GetER7TextForSegmentArrayPart(this.InternalShipmentID, options));
			fields.Add(GetER7TextForSegmentPart(this.ShipmentStatus, options));
			fields.Add(GetER7TextForSegmentPart(this.ShipmentStatusDateTime, options));
			// This value is added without a helper. String.Join writes a null element as empty
			// text, so a null reason leaves an empty field between the fifth and sixth separators.
			fields.Add(this.ShipmentStatusReason);
			fields.Add(GetER7TextForSegmentPart(this.ShipmentPriority, options));
			fields.Add(GetER7TextForSegmentArrayPart(this.ShipmentConfidentiality, options));
			fields.Add(GetER7TextForSegmentPart(this.NumberofPackagesinShipment, options));
			fields.Add(GetER7TextForSegmentArrayPart(this.ShipmentCondition, options));
			fields.Add(GetER7TextForSegmentArrayPart(this.ShipmentHandlingCode, options));
			// The final field. Empty trailing entries are not trimmed, so the list always holds
			// exactly 12 entries.
			fields.Add(GetER7TextForSegmentArrayPart(this.ShipmentRiskCode, options));

		// Joining 12 entries always gives 11 separators, even when the trailing fields are empty.
		// If no entry itself contains FieldSep, this text splits back into 12 parts and does not
		// trip the more-than-12 check in ConsumeTextSegment.
		return String.Join(options.FieldSep.ToString(), fields.ToArray());
	}

	}

}
