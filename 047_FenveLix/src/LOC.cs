/*
 * Models the HL7 LOC segment as a data contract and converts it to and from pipe-delimited segment
 * text. Each property carries one HL7Field attribute per supported version, giving its field
 * position, repeat flag, required flag and data type, and DataMember marks it for serialization.
 * ConsumeTextSegment splits the raw segment on the field separator and fills LOC-1 through LOC-9
 * from array positions 1 through 9, because position 0 holds the segment ID. GetER7 rebuilds the
 * text in the same order, starting with "LOC", so a parsed segment can be written back out. The
 * twenty AdditionalValue properties are serialized through DataMember, but neither text method
 * reads or writes them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix {
/// <summary><p>HL7 Name: LOCATION IDENTIFICATION SEGMENT</p>
/// <p>This segment contains the detail of a specific location.
/// </p></summary>
[DataContract]
public class LOC : AbstractSegment {
	/// <summary>LOC-1:  name of location </summary>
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
	/// <summary>LOC-2:  description of location </summary>
	[DataMember]
	[PropertyClassificationAttribute("2 Location Description", 2)]
	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
	public string LocationDescription { get; set; }
	/// <summary>LOC-3:  Location Type</summary>
	[DataMember]
	[PropertyClassificationAttribute("3 Location Type", 3)]
	[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "CWE")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "CWE")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "CWE")]
	[PatientLocationType]
	public CWE[] LocationType { get; set; }
	/// <summary>LOC-4:  organization name and ID</summary>
	[DataMember]
	[PropertyClassificationAttribute("4 Organization Name", 4)]
	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XON")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XON")]
	public XON[] OrganizationName { get; set; }
	/// <summary>LOC-5:  location address</summary>
	[DataMember]
	[PropertyClassificationAttribute("5 Location Address", 5)]
	[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XAD")]
	public XAD[] LocationAddress { get; set; }
	/// <summary>LOC-6:  location phone</summary>
	[DataMember]
	[PropertyClassificationAttribute("6 Location Phone", 6)]
	[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "XTN")]
	public XTN[] LocationPhone { get; set; }
	/// <summary>LOC-7:  license number</summary>
	[DataMember]
	[PropertyClassificationAttribute("7 License Number", 7)]
	[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CE")]
	[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CE")]
	[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CE_0461")]
	[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CE")]
	[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CE")]
	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]
	[LicenseNumber]
	public CWE[] LicenseNumber { get; set; }
	/// <summary>LOC-8:  location equipment</summary>
	[DataMember]
	[PropertyClassificationAttribute("8 Location Equipment", 8)]
	[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CWE")]
	[LocationEquipment]
	public CWE[] LocationEquipment { get; set; }
	/// <summary>LOC-9:  location service code</summary>
	[DataMember]
	[PropertyClassificationAttribute("9 Location Service Code", 9)]
	// no HL7 mapping for version 2.3 (index 9)
	// no HL7 mapping for version 2.31 (index 9)
	[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
	[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
	[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
	[LocationServiceCode]
	public CWE LocationServiceCode { get; set; }
	#region Additional Properties 
	/// <summary>
	/// Classification order 10 continues the numbering right after LOC-9. The HL7Field attributes
	/// give no data type and cover only v23 through v27, not v28 or v281. ConsumeTextSegment never
	/// assigns this value and GetER7 never emits it, so in this class it is carried only as a
	/// DataMember.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue1", 10)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue1 { get; set; }
	/// <summary>
	/// Classification order 11. It has the same untyped v23–v27 mapping as AdditionalValue1 and
	/// likewise stays out of the parsed and generated segment text.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue2", 11)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue2 { get; set; }
	/// <summary>
	/// Classification order 12. It is set only by callers or by deserialization, because the text
	/// parse leaves it untouched.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue3", 12)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue3 { get; set; }
	/// <summary>
	/// Classification order 13. Each AdditionalValueN has the classification order N + 9, so this 4
	/// gives 13.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue4", 13)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue4 { get; set; }
	/// <summary>
	/// Classification order 14. It is a plain string with no HL7 data type in any of its seven
	/// version attributes.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue5", 14)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue5 { get; set; }
	/// <summary>
	/// Classification order 15. GetER7 stops at LOC-9, so this value never appears in generated ER7
	/// text.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue6", 15)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue6 { get; set; }
	/// <summary>
	/// Classification order 16. It follows the same pattern as the other additional values:
	/// DataMember, no data type, and versions v23 through v27 only.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue7", 16)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue7 { get; set; }
	/// <summary>
	/// Classification order 17. Its value survives a serialization round trip but is lost in a text
	/// round trip through ConsumeTextSegment and GetER7.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue8", 17)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue8 { get; set; }
	/// <summary>
	/// Classification order 18. Changing its attributes has no effect on the text methods below,
	/// which address fields by fixed position.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue9", 18)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue9 { get; set; }
	/// <summary>
	/// Classification order 19. This is the first two-digit additional value: 10 + 9 = 19.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue10", 19)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue10 { get; set; }
	/// <summary>
	/// Classification order 20. It is untouched when a segment is parsed, so it keeps whatever
	/// value it had before.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue11", 20)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue11 { get; set; }
	/// <summary>
	/// Classification order 21, following the N + 9 rule (12 + 9).
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue12", 21)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue12 { get; set; }
	/// <summary>
	/// Classification order 22. Like the others, it has no HL7 mapping for v28 or v281.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue13", 22)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue13 { get; set; }
	/// <summary>
	/// Classification order 23. It is stored only through DataMember serialization.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue14", 23)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue14 { get; set; }
	/// <summary>
	/// Classification order 24. It is absent from both the split-array parse and the joined ER7
	/// output.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue15", 24)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue15 { get; set; }
	/// <summary>
	/// Classification order 25, following the N + 9 rule (16 + 9).
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue16", 25)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue16 { get; set; }
	/// <summary>
	/// Classification order 26. It has no data type string, unlike the LOC-1 to LOC-9 attributes.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue17", 26)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue17 { get; set; }
	/// <summary>
	/// Classification order 27. It is not counted in the ten-element limit that ConsumeTextSegment
	/// checks.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue18", 27)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue18 { get; set; }
	/// <summary>
	/// Classification order 28, following the N + 9 rule (19 + 9).
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue19", 28)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue19 { get; set; }
	/// <summary>
	/// Classification order 29 is the last of the twenty additional values, since 20 + 9 = 29.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("AdditionalValue20", 29)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue20 { get; set; }
	#endregion
	/// <summary>
	/// Expects the whole segment line, including the leading "LOC" ID, so that field n of the
	/// segment lands at data[n] and matches the index in each HL7Field attribute. Problems are
	/// recorded in parserErrors, but every field assignment below still runs.
	/// </summary>
	internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
		// String.Split keeps empty fields as empty strings, so positions never shift. For example,
		// "LOC||Ward" with FieldSep '|' gives ["LOC", "", "Ward"], which leaves LOC-1 empty and
		// puts "Ward" in LOC-2.
		string[] data = segmentTextData.Split(options.FieldSep);
		// The ID plus nine fields makes ten elements, so a length of 11 or more means fields past
		// LOC-9 are present and will be dropped. The array assignment replaces any earlier
		// parserErrors contents, and because of the else-if only one of the two messages is
		// recorded.
		if (data == null || data.Length == 0) this.parserErrors = new string[] { "LOC segment data missing."};
		else if (data.Length > 10) this.parserErrors = new string[] { "Data is being LOST: LOC has too much data."};
		// LOC-1 goes through the non-generic parser with typeof(PL), and the object result is cast
		// back to PL. "LOC.1" is passed along as the field's label.
		this.PrimaryKeyValue= (PL)AbstractSegment.ParseTextAtPositionIntoData(data, 1, options, typeof(PL), "LOC.1");
		// LOC-2 is requested as typeof(string) and cast, so the description stays plain text
		// rather than a composite type.
		this.LocationDescription= (string)AbstractSegment.ParseTextAtPositionIntoData(data, 2, options, typeof(string), "LOC.2");
		// LOC-3 is a repeating field, so the generic array parser produces one CWE per repetition.
		// CWE is used for every version, even though the v23–v26 attributes list the type as IS.
		this.LocationType = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(data, 3, options, "LOC.3");
		// LOC-4 is parsed as an XON array. Only v23 marks this field as non-repeating, but an
		// array is produced regardless of version.
		this.OrganizationName = AbstractSegment.ParseTextAtPositionIntoDataArray<XON>(data, 4, options, "LOC.4");
		// LOC-5 is parsed as an XAD array, following the same repeating pattern as LOC-4, with v23
		// again the only non-repeating version.
		this.LocationAddress = AbstractSegment.ParseTextAtPositionIntoDataArray<XAD>(data, 5, options, "LOC.5");
		// LOC-6 is parsed as an XTN array and is repeating in every listed version.
		this.LocationPhone = AbstractSegment.ParseTextAtPositionIntoDataArray<XTN>(data, 6, options, "LOC.6");
		// LOC-7 is always parsed as CWE, although the v23–v25 attributes name CE or CE_0461.
		this.LicenseNumber = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(data, 7, options, "LOC.7");
		// LOC-8 is parsed as a CWE array. The older attributes list ID or IS, but the property
		// type fixes the parse type to CWE.
		this.LocationEquipment = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(data, 8, options, "LOC.8");
		// LOC-9 is non-repeating, so it uses the single-value parser with typeof(CWE) and a cast.
		// It is the last position read, which matches the ten-element limit checked above.
		this.LocationServiceCode= (CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 9, options, typeof(CWE), "LOC.9");
	}
	/// <summary>
	/// Builds one string per field in segment order and joins them, mirroring ConsumeTextSegment
	/// position for position. A segment parsed and then written back keeps its field numbering.
	/// </summary>
	public override string GetER7(HL7ParserOptions options) {
		// Index 0 is reserved for the segment ID, so each LOC-n field ends up at results[n], just
		// as in the parsed array.
		List<string> results = new List<string>();
		// The segment ID is written as literal text and is not taken from any property.
		results.Add("LOC");
		// The single-value helper renders the PL composite for LOC-1 using the separators in
		// options.
		results.Add(GetER7TextForSegmentPart(this.PrimaryKeyValue, options));
		// The description is added as-is, without passing through a helper. If it is null,
		// String.Join writes it as an empty string, so the field position is still kept.
		results.Add(this.LocationDescription);
		// The array helper renders all LOC-3 repetitions as a single field string.
		results.Add(GetER7TextForSegmentArrayPart(this.LocationType, options));
		// LOC-4 repetitions are rendered through the same array helper.
		results.Add(GetER7TextForSegmentArrayPart(this.OrganizationName, options));
		// LOC-5 address repetitions are rendered as one field.
		results.Add(GetER7TextForSegmentArrayPart(this.LocationAddress, options));
		// LOC-6 phone repetitions are rendered as one field.
		results.Add(GetER7TextForSegmentArrayPart(this.LocationPhone, options));
		// LOC-7 is rendered from the CWE array, whatever type the version attribute names.
		results.Add(GetER7TextForSegmentArrayPart(this.LicenseNumber, options));
		// LOC-8 equipment repetitions are rendered as one field.
		results.Add(GetER7TextForSegmentArrayPart(this.LocationEquipment, options));
		// LOC-9 is the last field written, so the list always has exactly ten entries and the
		// AdditionalValue properties are never included.
		results.Add(GetER7TextForSegmentPart(this.LocationServiceCode, options));
		// Joins the ten entries with the field separator, so nine separators always appear even
		// when trailing fields are empty. For example, if only LOC-1 renders as "4N" and the
		// helpers return empty text for the unset fields, the output is "LOC|4N||||||||".
		return String.Join( options.FieldSep.ToString() ?? "", results.ToArray());
	}
	}
}
