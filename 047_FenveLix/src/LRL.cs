/*
 * Models one LRL segment of an HL7 message as a data-contract object. For each HL7 version, its
 * properties carry the field position, repeat flag, required flag and data type. Text comes in
 * through ConsumeTextSegment, which splits the raw segment on the configured field separator and
 * fills the six positional properties from indices one to six; index zero holds the segment name.
 * GetER7 walks the same six properties in the same order and joins them back with that separator,
 * so both methods must be changed together whenever a field is added or moved. Size problems found
 * while reading are stored in the inherited parserErrors, and the parse still goes on.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	/// <summary>
	/// The positional parse and ER7 helpers come from AbstractSegment. DataContract, together with
	/// DataMember on every property, lets the whole segment go through data-contract serialization,
	/// the twenty AdditionalValue strings included.
	/// </summary>
	[DataContract]
	public class LRL : WelriFen.DataTypes.AbstractSegment
	{
		/// <summary>
		/// Field 1 is declared required and non-repeating in every listed version from v23 to v281.
		/// ConsumeTextSegment reads it from index 1 of the split text, and GetER7 writes it right
		/// after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Primary Key Value", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "PL")]
		public PL PrimaryKeyValue { get; set; }
		/// <summary>
		/// Field 2 is optional and kept as a plain string. GetER7 adds it to the output as it is,
		/// without the part helper used for the composite fields. A null value becomes an empty
		/// field, because String.Join writes null elements as empty strings.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Segment Action Code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode]
		public string SegmentActionCode { get; set; }
		/// <summary>
		/// Field 3 is optional in all listed versions and is parsed as EI from index 3 of the split
		/// text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Segment Unique Key", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
		public EI SegmentUniqueKey { get; set; }
		/// <summary>
		/// The declared type name of field 4 changes with the version: CE_0325 up to v24, CE for
		/// v25 and v251, and CWE from v26. The field is optional in v23 and v231 and required from
		/// v24 on. The property itself is always typed CWE and is parsed as CWE whatever the
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Location Relationship ID", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE_0325")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE_0325")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE_0325")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[LocationRelationshipID]
		public CWE LocationRelationshipID { get; set; }
		/// <summary>
		/// Field 5 is the only array property. Its attributes mark it non-repeating in v23 and
		/// repeating from v231 onward. It is read with ParseTextAtPositionIntoDataArray and written
		/// with GetER7TextForSegmentArrayPart, not with the single-value helpers used for the other
		/// fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Organizational Location Relationship Value", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] OrganizationalLocationRelationshipValue { get; set; }
		
		/// <summary>
		/// Field 6 is the last positional field. Index 6 is also the highest index
		/// ConsumeTextSegment accepts without storing the too-much-data error.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Patient Location Relationship Value", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PL")]
		public PL PatientLocationRelationshipValue { get; set; }
		
		/// <summary>
		/// The twenty AdditionalValue properties follow a different pattern from the numbered
		/// fields above. Each has HL7Field entries only for v23 through v27, all at position 1 and
		/// with no type name. Their PropertyClassification orders run from 7 to 26 and continue
		/// after field 6.
		/// </summary>
		[DataMember]
    [PropertyClassification("AdditionalValue1", 7)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue1 {get; set;}

		/// <summary>
		/// Same shape as AdditionalValue1 with order 8. Position 1 in the HL7Field entries is
		/// shared by all twenty additional values, so it does not tell them apart.
		/// </summary>
		[DataMember]
    [PropertyClassification("AdditionalValue2", 8)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue2 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue3", 9)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue3 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue4", 10)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue4 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue5", 11)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue5 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue6", 12)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue6 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue7", 13)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue7 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue8", 14)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue8 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue9", 15)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue9 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue10", 16)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue10 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue11", 17)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue11 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue12", 18)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue12 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue13", 19)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue13 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue14", 20)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue14 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue15", 21)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue15 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue16", 22)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue16 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue17", 23)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue17 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue18", 24)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue18 {get; set;}

		[DataMember]
    [PropertyClassification("AdditionalValue19", 25)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue19 {get; set;}

		/// <summary>
		/// Last of the additional values, order 26; the orders run without gaps from field 1
		/// through here.
		/// </summary>
		[DataMember]
    [PropertyClassification("AdditionalValue20", 26)]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    public string AdditionalValue20 {get; set;}


		
		/// <summary>
		/// Fills the six positional properties from one raw segment string. A size problem is
		/// stored and parsing then goes on, so fields 1 to 6 are still parsed from a segment with
		/// extra fields. Anything at index 7 or beyond is never read, and the stored error is the
		/// only sign of it.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so every field stays at its own index.
			// With '|' as the separator, "LRL|x||y" splits into four parts: index 2 is the empty
			// action code, and "y" lands at index 3, the unique key. Dropping empty entries would
			// shift "y" to index 2.
			string[] parsedData = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
			// Seven parts is the most allowed: the segment name at index 0 plus fields 1 to 6.
			// Eight or more, for example "LRL|1|2|3|4|5|6|" with a trailing separator, sets the
			// too-much-data error, while seven or fewer sets nothing here. Each branch assigns a
			// new one-element array, replacing whatever parserErrors held before.
			if(parsedData == null || parsedData.Length == 0)
				this.parserErrors = new string[] { "LRL segment data missing." };
			else if(parsedData.Length > 7)
				this.parserErrors = new string[] { "Data is being LOST: LRL has too much data." };
			
			// Index 0 is skipped because it holds the segment name. Each call passes the index,
			// the target type and a segment-dot-field label, and its result is cast to the
			// property type. The type passed and the cast must agree, or the cast throws
			// InvalidCastException.
			this.PrimaryKeyValue = (PL) 	ParseTextAtPositionIntoData(parsedData, 1, options, typeof(PL), "LRL.1");
			this.SegmentActionCode = (string) 	ParseTextAtPositionIntoData(parsedData, 2, options, typeof(string), "LRL.2");
			this.SegmentUniqueKey = (EI) 	ParseTextAtPositionIntoData(parsedData, 3, options, typeof(EI), "LRL.3");
			this.LocationRelationshipID = (CWE) 	ParseTextAtPositionIntoData(parsedData, 4, options, typeof(CWE), "LRL.4");
			// The generic array helper returns XON[] directly, so no cast is needed; the element
			// type comes from the type argument instead of a Type parameter.
			this.OrganizationalLocationRelationshipValue = ParseTextAtPositionIntoDataArray<XON>(parsedData, 5, options, "LRL.5");
			this.PatientLocationRelationshipValue = (PL) 	ParseTextAtPositionIntoData(parsedData, 6, options, typeof(PL), "LRL.6");

		}
		
		
		
		/// <summary>
		/// Builds the ER7 text in field order, mirroring the indices ConsumeTextSegment reads. The
		/// list always holds seven entries, the name and six fields, and no trailing empty entries
		/// are trimmed, so the output always has six separators whichever fields are empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultParts = new List<string>();
			// The segment name goes first so that it sits at index 0 after a later split, the slot
			// ConsumeTextSegment skips.
			resultParts.Add("LRL");
			resultParts.Add(GetER7TextForSegmentPart(this.PrimaryKeyValue, options));
			resultParts.Add(SegmentActionCode);
			resultParts.Add(GetER7TextForSegmentPart(this.SegmentUniqueKey, options));
			resultParts.Add(GetER7TextForSegmentPart(this.LocationRelationshipID, options));
			// The array property goes through the array helper, as it does when parsed, so this
			// slot stays a single field position in the joined text.
			resultParts.Add(GetER7TextForSegmentArrayPart(this.OrganizationalLocationRelationshipValue, options));
			resultParts.Add(GetER7TextForSegmentPart(this.PatientLocationRelationshipValue, options));
			// options.FieldSep is the separator ConsumeTextSegment splits on. Text written here
			// and read back with the same options puts the six fields again at indices 1 to 6.
			return String.Join(options.FieldSep.ToString(), resultParts.ToArray());
		}
	}
}
