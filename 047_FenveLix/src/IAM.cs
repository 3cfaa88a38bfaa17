/*
 * Converts one IAM segment between its delimited ER7 text and typed properties, in both
 * directions. ConsumeTextSegment splits the raw segment on the configured field separator and
 * fills the thirty numbered properties from positions 1 to 30. GetER7 walks the same properties in
 * the same order and joins them with that separator. The two methods therefore share one
 * position-to-property mapping, and a change to either must be made in both. Per-version HL7Field
 * attributes record each field's position, repetition, requirement and type name. Size problems
 * are stored in the inherited parserErrors field, and parsing carries on afterwards.
 */
using System;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;

namespace FenveLix {
	/// <summary>
	/// Only members marked DataMember take part in data contract serialization, and every property
	/// below carries one, so all fifty properties serialize. The class overrides the two
	/// AbstractSegment hooks: ConsumeTextSegment for parsing and GetER7 for output.
	/// </summary>
	[DataContract()]
	public class IAM : AbstractSegment {

		/// <summary>
		/// This field is required in all seven versions listed, with type name SI, yet it is held
		/// as a plain string. The parser stores it without any numeric check, and GetER7 writes it
		/// back as given.
		/// </summary>
		[DataMember()]
		[PropertyClassification("1 Set ID - IAM", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDIAM { get; set; }

		/// <summary>
		/// The type name recorded for field 2 changes by version: CE_0127 in v24, CE in v25 and
		/// v251, and CWE from v26 on. The property itself is always CWE, so one object shape serves
		/// every version. The attribute string only notes the declared name.
		/// </summary>
		[DataMember()]
		[PropertyClassification("2 Allergen Type Code", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0127")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[AllergenType()]
		public CWE AllergenTypeCode { get; set; }

		/// <summary>
		/// Field 3 is marked required in every listed version, as is field 6. The rest of the coded
		/// fields are optional. Its type name has no suffixed variant in v24, unlike fields 2, 4,
		/// 9, 15, 16 and 17.
		/// </summary>
		[DataMember()]
		[PropertyClassification("3 Allergen Code/Mnemonic/Description", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE AllergenCodeMnemonicDescription { get; set; }

		/// <summary>
		/// This follows the same version pattern as field 2, with CE_0128 in v24, CE through v251
		/// and CWE afterwards, all stored in a CWE property.
		/// </summary>
		[DataMember()]
		[PropertyClassification("4 Allergy Severity Code", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0128")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[AllergySeverity()]
		public CWE AllergySeverityCode { get; set; }

		/// <summary>
		/// This is the only field in the class whose HL7Field attributes say HL7Repeat.True, and
		/// that holds in every version. That is why it is a string array. It is read with
		/// ParseTextAtPositionIntoDataArray and written with ConvertStringArray, so each repetition
		/// stays a separate element.
		/// </summary>
		[DataMember()]
		[PropertyClassification("5 Allergy Reaction Code", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] AllergyReactionCode { get; set; }

		/// <summary>
		/// Field 6 is typed CNE and required in all seven versions. It is the only CNE property
		/// here, so its parse and output calls are the only ones that use typeof(CNE).
		/// </summary>
		[DataMember()]
		[PropertyClassification("6 Allergy Action Code", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[SegmentActionCode()]
		public CNE AllergyActionCode { get; set; }

		/// <summary>
		/// Field 7 is required only in v24 and optional from v25 on. Any requirement check built on
		/// these attributes has to know the message version to get the right answer for this field.
		/// </summary>
		[DataMember()]
		[PropertyClassification("7 Allergy Unique Identifier", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "EI")]
		public EI AllergyUniqueIdentifier { get; set; }

		/// <summary>
		/// Like SetIDIAM and OnsetDateText, this is a plain string. It is added to the output list
		/// directly instead of going through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember()]
		[PropertyClassification("8 Action Reason", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string ActionReason { get; set; }

		/// <summary>
		/// Field 9 is declared CE_0436 in v24, CE through v251 and CWE from v26. The property is a
		/// CWE in all cases.
		/// </summary>
		[DataMember()]
		[PropertyClassification("9 Sensitivity to Causative Agent Code", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE_0436")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[SensitivitytoCausativeAgentCode()]
		public CWE SensitivitytoCausativeAgentCode { get; set; }

		/// <summary>
		/// Field 10 uses plain CE for all three pre-v26 versions, with no suffixed v24 name. It
		/// switches to CWE from v26 like the other coded fields.
		/// </summary>
		[DataMember()]
		[PropertyClassification("10 Allergen Group Code/Mnemonic/Description", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE AllergenGroupCodeMnemonicDescription { get; set; }

		/// <summary>
		/// Field 11 keeps the same DT type name in every listed version, so its attributes differ
		/// only in the version value.
		/// </summary>
		[DataMember()]
		[PropertyClassification("11 Onset Date", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DT")]
		public DT OnsetDate { get; set; }

		/// <summary>
		/// This is free text stored as a string. It is written to the output as given, with no
		/// conversion in either direction.
		/// </summary>
		[DataMember()]
		[PropertyClassification("12 Onset Date Text", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
		public string OnsetDateText { get; set; }

		/// <summary>
		/// The declared type is TS for v24 through v251 and DTM from v26. The property is typed
		/// DTM, so text from older-version messages is parsed into a DTM too.
		/// </summary>
		[DataMember()]
		[PropertyClassification("13 Reported Date/Time", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ReportedDateTime { get; set; }

		/// <summary>
		/// Field 14 is XPN in every listed version and optional throughout.
		/// </summary>
		[DataMember()]
		[PropertyClassification("14 Reported By", 14)]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "XPN")]
		public XPN ReportedBy { get; set; }

		/// <summary>
		/// Field 15 follows the coded-field pattern: CE_0063 in v24, CE in v25 and v251, and CWE
		/// afterwards.
		/// </summary>
		[DataMember()]
		[PropertyClassification("15 Relationship to Patient Code", 15)]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CE_0063")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[Relationship()]
		public CWE RelationshiptoPatientCode { get; set; }

		/// <summary>
		/// Field 16 is declared CE_0437 in v24 and moves to CE and then CWE like the other coded
		/// fields.
		/// </summary>
		[DataMember()]
		[PropertyClassification("16 Alert Device Code", 16)]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE_0437")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[AlertDeviceCode()]
		public CWE AlertDeviceCode { get; set; }

		/// <summary>
		/// Field 17 is declared CE_0438 in v24 and follows the same CE-then-CWE pattern in later
		/// versions.
		/// </summary>
		[DataMember()]
		[PropertyClassification("17 Allergy Clinical Status Code", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0438")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[AllergyClinicalStatus()]
		public CWE AllergyClinicalStatusCode { get; set; }

		/// <summary>
		/// Field 18 is XCN in all seven listed versions and optional in each.
		/// </summary>
		[DataMember()]
		[PropertyClassification("18 Statused by Person", 18)]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN StatusedbyPerson { get; set; }

		/// <summary>
		/// Field 19 is XON in all seven listed versions and optional in each.
		/// </summary>
		[DataMember()]
		[PropertyClassification("19 Statused by Organization", 19)]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "XON")]
		public XON StatusedbyOrganization { get; set; }

		/// <summary>
		/// This matches field 13: the type name is TS up to v251 and DTM from v26, and the value is
		/// held in a DTM property.
		/// </summary>
		[DataMember()]
		[PropertyClassification("20 Statused at Date/Time", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StatusedatDateTime { get; set; }

		/// <summary>
		/// Fields 21 to 30 carry HL7Field attributes for v27, v28 and v281 only. However,
		/// ConsumeTextSegment and GetER7 never look at a version. These positions are therefore
		/// parsed and emitted for messages of any version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("21 Inactivated by Person", 21)]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN InactivatedbyPerson { get; set; }

		/// <summary>
		/// Field 22 is declared DTM for v27, v28 and v281, and has no TS variant because it has no
		/// pre-v26 entries.
		/// </summary>
		[DataMember()]
		[PropertyClassification("22 Inactivated Date/Time", 22)]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InactivatedDateTime { get; set; }

		/// <summary>
		/// Field 23 is XCN in the three versions that declare it, and optional in each.
		/// </summary>
		[DataMember()]
		[PropertyClassification("23 Initially Recorded by Person", 23)]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN InitiallyRecordedbyPerson { get; set; }

		/// <summary>
		/// Field 24 is declared DTM for v27 and later only.
		/// </summary>
		[DataMember()]
		[PropertyClassification("24 Initially Recorded Date/Time", 24)]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InitiallyRecordedDateTime { get; set; }

		/// <summary>
		/// Field 25 is XCN in v27, v28 and v281.
		/// </summary>
		[DataMember()]
		[PropertyClassification("25 Modified by Person", 25)]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN ModifiedbyPerson { get; set; }

		/// <summary>
		/// Field 26 is DTM in v27, v28 and v281.
		/// </summary>
		[DataMember()]
		[PropertyClassification("26 Modified Date/Time", 26)]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ModifiedDateTime { get; set; }

		/// <summary>
		/// Field 27 is already CWE in every version that lists it, so it has no CE form at all.
		/// </summary>
		[DataMember()]
		[PropertyClassification("27 Clinician Identified Code", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ClinicianIdentifiedCode { get; set; }

		/// <summary>
		/// Field 28 is XON for v27 and later.
		/// </summary>
		[DataMember()]
		[PropertyClassification("28 Initially Recorded by Organization", 28)]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "XON")]
		public XON InitiallyRecordedbyOrganization { get; set; }

		/// <summary>
		/// Field 29 is XON for v27 and later.
		/// </summary>
		[DataMember()]
		[PropertyClassification("29 Modified by Organization", 29)]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "XON")]
		public XON ModifiedbyOrganization { get; set; }

		/// <summary>
		/// Field 30 is the last numbered field. Position 30 is also the highest index that
		/// ConsumeTextSegment reads and the last one GetER7 writes.
		/// </summary>
		[DataMember()]
		[PropertyClassification("30 Inactivated by Organization", 30)]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "XON")]
		public XON InactivatedbyOrganization { get; set; }

		/// <summary>
		/// The classification ordinals 31 to 50 continue after field 30, and the label is the
		/// property name rather than a numbered field title. Each HL7Field attribute gives position
		/// 1 with no type name. The listed versions are v23 and v231, which no numbered field
		/// lists, through v27, but not v28 or v281.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue1", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// This has the same attribute set as AdditionalValue1, with classification ordinal 32.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue2", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// This has the same attribute set as AdditionalValue1, with classification ordinal 33.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue3", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue4", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue5", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue6", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue7", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue8", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue9", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// This has the same attribute set as AdditionalValue1, with classification ordinal 40.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue10", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue11", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue12", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue13", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue14", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue15", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue16", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue17", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue18", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue19", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// At ordinal 50, this is the highest PropertyClassification ordinal in the class.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue20", 50)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		/// <summary>
		/// The method fills the thirty numbered properties from one segment's text, overwriting
		/// whatever they held before. segmentTextData must not be null, because Split is called on
		/// it directly. Each field is read by position, with index 0 left for the segment name. The
		/// size check only records a message in parserErrors and never stops the parse.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {

			      // Split keeps empty pieces, so positions stay aligned with field numbers. With a
			      // separator of '|', the text 'IAM|1||PEANUT' yields four pieces: 'IAM', '1', ''
			      // and 'PEANUT'. Field 2 gets the empty piece and field 3 gets 'PEANUT'.
			      string[] segments = segmentTextData.Split(options.FieldSep);

			      if (segments == null || segments.Length == 0)
			      {
			        // This assigns a fresh one-message array, replacing any errors already stored
			        // on this instance rather than adding to them.
			        parserErrors = new string[] { "IAM segment data missing." };
			      }
			      else if (segments.Length > 31)
			      {
			        // The limit of 31 is the segment name plus thirty fields. A segment split into
			        // 32 pieces trips this branch, yet parsing continues below: positions 1 to 30
			        // are still filled and everything from index 31 on is dropped. Like the branch
			        // above, it replaces parserErrors.
			        parserErrors = new string[] { "Data is being LOST: IAM has too much data." };
			      }
			      
			      // Each call passes the position, the target type and an 'IAM.n' label, and the
			      // returned object is cast to the property's type. The typeof argument must agree
			      // with that cast, or the cast throws InvalidCastException.
			      SetIDIAM = (string)ParseTextAtPositionIntoData(segments, 1, options, typeof(string), "IAM.1");
			      // The position number here must match this property's index in GetER7. Shifting
			      // one without the other swaps fields on a round trip.
			      AllergenTypeCode = (CWE)ParseTextAtPositionIntoData(segments, 2, options, typeof(CWE), "IAM.2");
			      AllergenCodeMnemonicDescription = (CWE)ParseTextAtPositionIntoData(segments, 3, options, typeof(CWE), "IAM.3");
			      AllergySeverityCode = (CWE)ParseTextAtPositionIntoData(segments, 4, options, typeof(CWE), "IAM.4");
			      // Field 5 uses the generic array helper because it repeats. Switching it to the
			      // single-value helper would keep only one value for the field.
			      AllergyReactionCode = (string[])ParseTextAtPositionIntoDataArray<string>(segments, 5, options, "IAM.5");
			      
			      // Position 6 resumes the single-value pattern. Every later position is
			      // consecutive up to 30, mirroring the Add order in GetER7.
			      AllergyActionCode = (CNE)ParseTextAtPositionIntoData(segments, 6, options, typeof(CNE), "IAM.6");
			      // This is optional from v25 on, but it is still read here on every call. An
			      // absent value simply leaves whatever the helper returns.
			      AllergyUniqueIdentifier = (EI)ParseTextAtPositionIntoData(segments, 7, options, typeof(EI), "IAM.7");
			      ActionReason = (string)ParseTextAtPositionIntoData(segments, 8, options, typeof(string), "IAM.8");
			      SensitivitytoCausativeAgentCode = (CWE)ParseTextAtPositionIntoData(segments, 9, options, typeof(CWE), "IAM.9");
			      AllergenGroupCodeMnemonicDescription = (CWE)ParseTextAtPositionIntoData(segments, 10, options, typeof(CWE), "IAM.10");
			      // This is the only DT-typed field. Its text at position 11 becomes a DT object
			      // instead of staying a string.
			      OnsetDate = (DT)ParseTextAtPositionIntoData(segments, 11, options, typeof(DT), "IAM.11");
			      OnsetDateText = (string)ParseTextAtPositionIntoData(segments, 12, options, typeof(string), "IAM.12");
			      // A DTM is parsed here even when the message version declares this field as TS.
			      ReportedDateTime = (DTM)ParseTextAtPositionIntoData(segments, 13, options, typeof(DTM), "IAM.13");
			      ReportedBy = (XPN)ParseTextAtPositionIntoData(segments, 14, options, typeof(XPN), "IAM.14");
			      RelationshiptoPatientCode = (CWE)ParseTextAtPositionIntoData(segments, 15, options, typeof(CWE), "IAM.15");
			      AlertDeviceCode = (CWE)ParseTextAtPositionIntoData(segments, 16, options, typeof(CWE), "IAM.16");
			      AllergyClinicalStatusCode = (CWE)ParseTextAtPositionIntoData(segments, 17, options, typeof(CWE), "IAM.17");
			      // Fields 18 to 20 describe the status change: a person, an organization and a
			      // timestamp, parsed one after another.
			      StatusedbyPerson = (XCN)ParseTextAtPositionIntoData(segments, 18, options, typeof(XCN), "IAM.18");
			      StatusedbyOrganization = (XON)ParseTextAtPositionIntoData(segments, 19, options, typeof(XON), "IAM.19");
			      StatusedatDateTime = (DTM)ParseTextAtPositionIntoData(segments, 20, options, typeof(DTM), "IAM.20");
			      // This line starts the v27-only block of positions 21 to 30. It runs with no
			      // version check, so older-version text with that many pieces still fills these
			      // properties.
			      InactivatedbyPerson = (XCN)ParseTextAtPositionIntoData(segments, 21, options, typeof(XCN), "IAM.21");
			      InactivatedDateTime = (DTM)ParseTextAtPositionIntoData(segments, 22, options, typeof(DTM), "IAM.22");
			      InitiallyRecordedbyPerson = (XCN)ParseTextAtPositionIntoData(segments, 23, options, typeof(XCN), "IAM.23");
			      InitiallyRecordedDateTime = (DTM)ParseTextAtPositionIntoData(segments, 24, options, typeof(DTM), "IAM.24");
			      ModifiedbyPerson = (XCN)ParseTextAtPositionIntoData(segments, 25, options, typeof(XCN), "IAM.25");
			      ModifiedDateTime = (DTM)ParseTextAtPositionIntoData(segments, 26, options, typeof(DTM), "IAM.26");
			      ClinicianIdentifiedCode = (CWE)ParseTextAtPositionIntoData(segments, 27, options, typeof(CWE), "IAM.27");
			      // Positions 28 to 30 are all XON, so they share the same cast and typeof
			      // pairing.
			      InitiallyRecordedbyOrganization = (XON)ParseTextAtPositionIntoData(segments, 28, options, typeof(XON), "IAM.28");
			      ModifiedbyOrganization = (XON)ParseTextAtPositionIntoData(segments, 29, options, typeof(XON), "IAM.29");
			      // This is the final read at position 30. With the limit of 31 above, it means a
			      // segment of exactly 31 pieces parses every field without any error message.
			      InactivatedbyOrganization = (XON)ParseTextAtPositionIntoData(segments, 30, options, typeof(XON), "IAM.30");
			}

		/// <summary>
		/// The method builds a list whose index i holds field i and joins it with the field
		/// separator. The result always has 31 elements and therefore 30 separators. Trailing empty
		/// fields are kept rather than trimmed. Nothing is written after the last field.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// The list index mirrors the parse position. The order of the Add calls below is the
			// only thing that ties each property to its field number.
			List<string> segments = new List<string>();
			// Writing the segment name first at index 0 keeps each later index equal to its field
			// number, matching position 1 onward in ConsumeTextSegment.
			segments.Add("IAM");
			// Plain strings are added as they are. string.Join writes a null element as an empty
			// string, so a null SetIDIAM still produces an empty field and the positions stay
			// aligned.
			segments.Add(SetIDIAM);
			// Typed fields go through GetER7TextForSegmentPart with the same options, so component
			// encoding follows the options used for joining.
			segments.Add(GetER7TextForSegmentPart(AllergenTypeCode, options));
			segments.Add(GetER7TextForSegmentPart(AllergenCodeMnemonicDescription, options));
			segments.Add(GetER7TextForSegmentPart(AllergySeverityCode, options));
			// The repeating field is flattened by ConvertStringArray into a single string, so it
			// still takes up exactly one position in the list.
			segments.Add(ConvertStringArray(AllergyReactionCode, options));
			
			// This returns to the single-value helper for position 6. The order from here must
			// stay in step with parse positions 6 to 30.
			segments.Add(GetER7TextForSegmentPart(AllergyActionCode, options));
			segments.Add(GetER7TextForSegmentPart(AllergyUniqueIdentifier, options));
			// Like SetIDIAM, this string is added directly. If it is null, position 8 becomes an
			// empty field.
			segments.Add(ActionReason);
			segments.Add(GetER7TextForSegmentPart(SensitivitytoCausativeAgentCode, options));
			segments.Add(GetER7TextForSegmentPart(AllergenGroupCodeMnemonicDescription, options));
			// The DT value is converted with the same helper as the composite types.
			segments.Add(GetER7TextForSegmentPart(OnsetDate, options));
			// OnsetDateText is added verbatim at position 12.
			segments.Add(OnsetDateText);
			segments.Add(GetER7TextForSegmentPart(ReportedDateTime, options));
			segments.Add(GetER7TextForSegmentPart(ReportedBy, options));
			segments.Add(GetER7TextForSegmentPart(RelationshiptoPatientCode, options));
			segments.Add(GetER7TextForSegmentPart(AlertDeviceCode, options));
			segments.Add(GetER7TextForSegmentPart(AllergyClinicalStatusCode, options));
			segments.Add(GetER7TextForSegmentPart(StatusedbyPerson, options));
			segments.Add(GetER7TextForSegmentPart(StatusedbyOrganization, options));
			segments.Add(GetER7TextForSegmentPart(StatusedatDateTime, options));
			// Positions 21 to 30 are always emitted, whatever the version in use. Older-version
			// output therefore still carries these trailing fields, even when they are empty.
			segments.Add(GetER7TextForSegmentPart(InactivatedbyPerson, options));
			segments.Add(GetER7TextForSegmentPart(InactivatedDateTime, options));
			segments.Add(GetER7TextForSegmentPart(InitiallyRecordedbyPerson, options));
			segments.Add(GetER7TextForSegmentPart(InitiallyRecordedDateTime, options));
			segments.Add(GetER7TextForSegmentPart(ModifiedbyPerson, options));
			segments.Add(GetER7TextForSegmentPart(ModifiedDateTime, options));
			segments.Add(GetER7TextForSegmentPart(ClinicianIdentifiedCode, options));
			segments.Add(GetER7TextForSegmentPart(InitiallyRecordedbyOrganization, options));
			segments.Add(GetER7TextForSegmentPart(ModifiedbyOrganization, options));
			// This is the last Add, for position 30. It brings the list to 31 elements, which
			// equals the parse-side limit.
			segments.Add(GetER7TextForSegmentPart(InactivatedbyOrganization, options));
			// The join uses FieldSep.ToString(), the same separator ConsumeTextSegment splits on.
			// Text produced here therefore splits back into the same 31 positions.
			return (string.Join(options.FieldSep.ToString(), segments.ToArray()));
		}
	}
}
