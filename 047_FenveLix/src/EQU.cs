/*
 * Holds the HL7 EQU segment as typed properties and converts it to and from delimited ER7 text.
 * ConsumeTextSegment splits the raw segment on the field separator and fills the five standard
 * fields from positions 1 to 5. GetER7 writes those same five fields back in the same order,
 * behind the literal segment name. The HL7Field attributes record, for each HL7 version, a field's
 * position, whether it repeats, whether it is required and, for the standard fields, a data type
 * name. The twenty AdditionalValue strings carry only attributes and DataContract membership;
 * neither the parse method nor the ER7 method reads or writes them.
 */
namespace FenveLix
{
	/// <summary>
	/// Makes the class usable with the DataContract serializer, which includes only properties
	/// marked DataMember; every property below carries that mark, so all twenty-five are
	/// serialized, including the AdditionalValue strings that the ER7 methods skip.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class EQU : WelriFen.DataTypes.AbstractSegment
	{
		/// <summary>
		/// Field 1, required in every listed version. It is marked non-repeating up to v27 and
		/// repeating in v28 and v281, so the property is an array to hold either case.
		/// ConsumeTextSegment reads it with the array variant of the parse helper, and GetER7
		/// writes it with the array variant of the ER7 helper.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("1 Equipment Instance Identifier", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.True, "EI")]
		[System.Runtime.Serialization.DataMember()]
		public EI[] EquipmentInstanceIdentifier { get; set; }

		/// <summary>
		/// Field 2, required. Its attributes name the type TS for v24, v25 and v251 and DTM from
		/// v26 on, yet the property is always typed as DTM, so one class stands in for both type
		/// names whatever the version.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("2 Event Date/Time", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[System.Runtime.Serialization.DataMember()]
		public WelriFen.DataTypes.DTM EventDateTime { get; set; }

		/// <summary>
		/// Field 3, optional in all listed versions. The type name shifts from CE_0365 in v24 to CE
		/// in v25 and v251 and then to CWE, while the property is always FenveLix.CWE. It also
		/// carries an EquipmentState attribute, whose effect is defined outside this class.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("3 Equipment State", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0365")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[EquipmentState()]
		[System.Runtime.Serialization.DataMember()]
		public FenveLix.CWE EquipmentState { get; set; }

		/// <summary>
		/// Field 4, optional, following the same pattern as field 3: CE_0366 in v24, CE in v25 and
		/// v251, CWE afterwards. It is stored as FenveLix.CWE and carries its own
		/// LocalRemoteControlState attribute.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("4 Local/Remote Control State", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0366")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[LocalRemoteControlState()]
		[System.Runtime.Serialization.DataMember()]
		public FenveLix.CWE LocalRemoteControlState { get; set; }

		/// <summary>
		/// Field 5, optional, with type names CE_0367 in v24, CE in v25 and v251 and CWE later. It
		/// is stored as FenveLix.CWE and is the last field that ConsumeTextSegment reads and GetER7
		/// writes.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("5 Alert Level", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE_0367")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[AlertLevel()]
		[System.Runtime.Serialization.DataMember()]
		public FenveLix.CWE AlertLevel { get; set; }

		/// <summary>
		/// The first of twenty free-form string properties. Unlike the standard fields, their
		/// HL7Field attributes include v23 and v231, stop at v27, give no type name, and all name
		/// position 1, the same position as field 1. The classification order continues from 5 with
		/// 6 here. ER7 parsing and output in this class do not involve these strings, so a value
		/// set here travels only through DataContract serialization.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same attribute set as AdditionalValue1. The classification order rises by one per
		/// property, 7 here, so the run ends at 25 on AdditionalValue20.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue2 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue3 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue4 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue5 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue6 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue7 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue8 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Order 15. Like every AdditionalValue property, it declares position 1 for each version,
		/// so these attributes do not give each string a distinct field position.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue10 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue11 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue12 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue13 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue14 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue15 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue16 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue17 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue18 { get; set; }

		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last of the twenty AdditionalValue strings, with classification order 25. After this,
		/// only the two ER7 conversion methods remain.
		/// </summary>
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[System.Runtime.Serialization.DataMember()]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the five standard fields from one segment's text. Because the split keeps empty
		/// entries, the array index equals the HL7 field number, with index 0 holding the segment
		/// name. For example, "EQU|E1|T1||S|A" with '|' as separator gives six parts: field 3 is
		/// the empty string at index 3, and field 4 is "S" at index 4.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, WelriFen.HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries between adjacent separators. Without it,
			// an empty field would be dropped and every later field would shift down one position.
			string[] parts = segmentTextData.Split(new char[] { options.FieldSep }, System.StringSplitOptions.None);
			if (parts == null || parts.Length == 0)
			{
				// Assigns a new one-element array instead of appending, so it replaces anything
				// parserErrors held before this call.
				parserErrors = new string[] { "EQU segment data missing." };
			}
			else
			{
				// Six parts are the name plus fields 1 to 5; any more means the text carries
				// fields this method never reads. For example, "EQU|a|b|c|d|e|f" splits into seven
				// parts, so "f" at index 6 is dropped. This message also replaces parserErrors,
				// and parsing still goes on below.
				if (parts.Length > 6)
				{
					parserErrors = new string[] { "Data is being LOST: EQU has too much data." };
				}
			}
			// Field reads run whether or not an error message was set above, so oversized input
			// still fills fields 1 to 5. The string label passed last is handed to the helper
			// unchanged.
			this.EquipmentInstanceIdentifier = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(parts, 1, options, "EQU.1");
			// The non-array helper is given the target Type and returns a result that is cast back
			// here. A null result stays null through the reference cast, so an absent field leaves
			// the property null rather than throwing at this line.
			this.EventDateTime = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 2, options, typeof(WelriFen.DataTypes.DTM), "EQU.2");
			// Positions 3, 4 and 5 all use FenveLix.CWE, the same class the properties are
			// declared with, so each cast matches the Type passed to the helper.
			this.EquipmentState = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 3, options, typeof(FenveLix.CWE), "EQU.3");
			this.LocalRemoteControlState = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 4, options, typeof(FenveLix.CWE), "EQU.4");
			// Index 5 is the highest read; together with the check above, this fixes six parts as
			// the most this method consumes without loss.
			this.AlertLevel = (FenveLix.CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(parts, 5, options, typeof(FenveLix.CWE), "EQU.5");
		}

		/// <summary>
		/// Rebuilds the segment text in the exact order ConsumeTextSegment reads it, so a parsed
		/// segment written back keeps each field at its original index. For example, if the helpers
		/// render the fields as "E1", "T1", "", "S" and "A", the result with '|' is
		/// "EQU|E1|T1||S|A".
		/// </summary>
		public override string GetER7(WelriFen.HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
			// Putting the literal name first keeps index 0 as the segment name, matching parts[0]
			// in the parser.
			parts.Add("EQU");
			// Field 1 goes through the array helper, since the property holds repeats; how repeats
			// are delimited is decided by that helper.
			parts.Add(GetER7TextForSegmentArrayPart(this.EquipmentInstanceIdentifier, options));
			parts.Add(GetER7TextForSegmentPart(this.EventDateTime, options));
			parts.Add(GetER7TextForSegmentPart(this.EquipmentState, options));
			parts.Add(GetER7TextForSegmentPart(this.LocalRemoteControlState, options));
			parts.Add(GetER7TextForSegmentPart(this.AlertLevel, options));
			// The list always has six entries, so the output always contains five field
			// separators, even when trailing fields render empty; nothing trims them.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}

	}

}
