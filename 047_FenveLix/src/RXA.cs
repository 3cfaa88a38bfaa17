/*
 * Holds one RXA segment of an HL7 v2 message as typed properties, reads it from delimited segment
 * text and writes it back. ConsumeTextSegment splits the text on the field separator from the
 * parser options. It hands positions 1 through 29 to the base class's parse helpers, one call per
 * property. GetER7 walks the same properties in the same order and joins their text with that
 * separator behind the literal "RXA". The two methods share nothing but the properties, so a
 * field's position must agree across its HL7Field attributes, its parse call and its place in the
 * output list; the twenty AdditionalValue properties take part in neither method.
 */
namespace FenveLix {
	
	using TorveNor;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Properties.Attributes;
	using TorveNor.Utilities;
	using TorveNor.Utilities.Data;
	using TorveNor.ServiceLayer;
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	
	/// <summary>
	/// DataContract serialization carries every DataMember property, including the AdditionalValue
	/// ones that the text parser and writer skip. Each HL7Field attribute gives, for one HL7
	/// version, the field position, whether it repeats, whether it is required and its data type
	/// name. Every property whose field repeats in at least one listed version is an array, and
	/// every other property is a single value.
	/// </summary>
	[DataContract]
	public class RXA : AbstractSegment {
		/// <summary>
		/// Field 1 is read from fields[1]: index 0 is skipped, which matches the "RXA" name that
		/// GetER7 writes first. The attributes mark it required in every listed version, but
		/// ConsumeTextSegment stores whatever the helper returns and checks no requiredness itself.
		/// The v23 attribute lists ID while later ones list NM; the property is NM for all of them.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("1 Give Sub-ID Counter", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		public NM GiveSubIDCounter {
			get;
			set;
		}

		/// <summary>
		/// Field 2 is required and listed as NM in every version, so its property type and its
		/// parse and write calls need no per-version handling.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Administration Sub-ID Counter", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public NM AdministrationSubIDCounter {
			get;
			set;
		}

		/// <summary>
		/// Field 3 is required and single; its type name is TS up to v251 and DTM from v26 on,
		/// while the property is DTM for every version and uses the same DTM parse call and scalar
		/// write path.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Date/Time Start of Administration", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM DateTimeStartofAdministration {
			get;
			set;
		}

		/// <summary>
		/// Field 4 has the same shape as field 3: required, single, TS before v26 and DTM from v26,
		/// stored as DTM.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Date/Time End of Administration", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM DateTimeEndofAdministration {
			get;
			set;
		}

		/// <summary>
		/// Field 5 is required in all listed versions. Its type name varies between CE, CE_0292 and
		/// CWE by version, yet the property is always CWE and goes through the same CWE parse call
		/// and scalar write path whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Administered Code", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CE_0292")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CE_0292")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[VaccinesAdministeredcodeCVXparenteralunlessoralisnoted()]
		public CWE AdministeredCode {
			get;
			set;
		}

		/// <summary>
		/// Field 6 is the last field marked required; every field from 7 onward is optional in
		/// every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Administered Amount", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NM")]
		public NM AdministeredAmount {
			get;
			set;
		}

		/// <summary>
		/// Field 7 is optional and single, listed as CE before v26 and CWE from v26, and held as
		/// CWE for all versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Administered Units", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE AdministeredUnits {
			get;
			set;
		}

		/// <summary>
		/// Field 8 has the same shape as field 7: optional, single, CE before v26 and CWE after,
		/// held as CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Administered Dosage Form", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE AdministeredDosageForm {
			get;
			set;
		}

		/// <summary>
		/// Field 9 repeats in every listed version, so it is a CWE array filled by
		/// ParseTextAtPositionIntoDataArray and written by GetER7TextForSegmentArrayPart instead of
		/// the scalar helpers.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Administration Notes", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] AdministrationNotes {
			get;
			set;
		}

		/// <summary>
		/// Field 10 is listed as non-repeating in v23 and repeating from v231, yet the property is
		/// an array for every version and is parsed and written with the array helpers whichever
		/// version applies.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Administering Provider", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] AdministeringProvider {
			get;
			set;
		}

		/// <summary>
		/// Field 11 has attributes only up to v27, with CM_LA1 in v23 and LA2 afterwards, and is
		/// held as LA2. Neither ConsumeTextSegment nor GetER7 branches on version itself, so
		/// position 11 is still read into this property and written out whatever version the text
		/// carries.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Administered-at Location", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CM_LA1")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		public LA2 AdministeredatLocation {
			get;
			set;
		}

		/// <summary>
		/// Field 12 is plain ST text held as a string. GetER7 adds it to the output list as stored,
		/// without any formatting helper; a null value becomes an empty field because string.Join
		/// writes null elements as empty strings.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 Administered Per (Time Unit)", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
		public string AdministeredPerTimeUnit {
			get;
			set;
		}

		/// <summary>
		/// Field 13 is optional, single and listed as NM in every version, so it is parsed and
		/// written like fields 1, 2 and 6.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 Administered Strength", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "NM")]
		public NM AdministeredStrength {
			get;
			set;
		}

		/// <summary>
		/// Field 14 is optional and single, CE before v26 and CWE after, held as CWE; it is written
		/// through the scalar helper right after field 13.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Administered Strength Units", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE AdministeredStrengthUnits {
			get;
			set;
		}

		/// <summary>
		/// Field 15 is a repeating plain string. It uses
		/// ParseTextAtPositionIntoDataArray&lt;string&gt; on input and ConvertStringArray on
		/// output, because it has no data-type element for GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("15 Substance Lot Number", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] SubstanceLotNumber {
			get;
			set;
		}

		/// <summary>
		/// Field 16 repeats in every listed version, with TS before v26 and DTM after, and is held
		/// as a DTM array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 Substance Expiration Date", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "DTM")]
		public DTM[] SubstanceExpirationDate {
			get;
			set;
		}

		/// <summary>
		/// Field 17 repeats; its type name is CE in v23, v25 and v251, CE_0227 in v231 and v24, and
		/// CWE from v26, while the property is a CWE array for all of them.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("17 Substance Manufacturer Name", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "CE_0227")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "CE_0227")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] SubstanceManufacturerName {
			get;
			set;
		}

		/// <summary>
		/// Field 18 repeats in every listed version, CE before v26 and CWE after, held as a CWE
		/// array and handled by the array helpers.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("18 Substance/Treatment Refusal Reason", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] SubstanceTreatmentRefusalReason {
			get;
			set;
		}

		/// <summary>
		/// Field 19 has the same shape as field 18: repeating, CE before v26, CWE after, held as a
		/// CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("19 Indication", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] Indication {
			get;
			set;
		}

		/// <summary>
		/// Field 20 is an ID value held as a plain string. It is parsed with typeof(String) and a
		/// cast to string, and GetER7 writes it as stored.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("20 Completion Status", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[CompletionStatus()]
		public string CompletionStatus {
			get;
			set;
		}

		/// <summary>
		/// Field 21 is handled like field 20: an ID held as a string, parsed with typeof(String)
		/// and written to the output list unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("21 Action Code - RXA", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode()]
		public string ActionCodeRXA {
			get;
			set;
		}

		/// <summary>
		/// Field 22 is the last position listed for v23, v231 and v24; positions 23 onward appear
		/// only in later versions' attributes. It is TS before v26 and DTM after, held as DTM.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 System Entry Date/Time", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM SystemEntryDateTime {
			get;
			set;
		}

		/// <summary>
		/// Fields 23 and 24 are listed only from v25. Both methods still handle position 23 with no
		/// version check of their own, and GetER7 always writes an entry for it, empty when unset.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("23 Administered Drug Strength Volume", 23)]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "NM")]
		public NM AdministeredDrugStrengthVolume {
			get;
			set;
		}

		/// <summary>
		/// Field 24 is optional and single, listed as CWE in every version that has it, and is
		/// written through the scalar helper right after field 23.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("24 Administered Drug Strength Volume Units", 24)]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE AdministeredDrugStrengthVolumeUnits {
			get;
			set;
		}

		/// <summary>
		/// Field 25 is listed from v25 as CWE, single and optional, and is parsed and written
		/// through the scalar CWE path.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("25 Administered Barcode Identifier", 25)]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE AdministeredBarcodeIdentifier {
			get;
			set;
		}

		/// <summary>
		/// Field 26 is an ID held as a plain string, listed from v25; like the other string fields
		/// it is written as stored, without a formatting helper.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("26 Pharmacy Order Type", 26)]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[PharmacyOrderTypes()]
		public string PharmacyOrderType {
			get;
			set;
		}

		/// <summary>
		/// Field 27 is listed only from v26, as PL, and is read from and written at position 27
		/// regardless of which version the text follows.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("27 Administer-at", 27)]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "PL")]
		public PL Administerat {
			get;
			set;
		}

		/// <summary>
		/// Field 28 is listed only from v26, as XAD, single and optional.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("28 Administered-at Address", 28)]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		public XAD AdministeredatAddress {
			get;
			set;
		}

		/// <summary>
		/// Field 29 is listed only for v28 and v281 and is the highest position either method
		/// handles. Index 0 plus positions 1 to 29 make the 30 entries that ConsumeTextSegment
		/// accepts before it reports lost data.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("29 Administered Tag Identifier", 29)]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] AdministeredTagIdentifier {
			get;
			set;
		}

		/// <summary>
		/// AdditionalValue1 through AdditionalValue20 all carry HL7Field attributes for v23 through
		/// v27 only, at position 1, the same position GiveSubIDCounter uses, with no data type
		/// name. Their PropertyClassification orders 30 to 49 follow the 29 segment fields.
		/// ConsumeTextSegment never assigns them and GetER7 never emits them, so they change only
		/// through their setters or DataContract deserialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 {
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 {
			get;
			set;
		}

		/// <summary>
		/// This is the last of the twenty extra values, with classification order 49; like the
		/// other nineteen, it is absent from both the text parse and the text output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 {
			get;
			set;
		}

		/// <summary>
		/// Fills every mapped property from one segment's text. The split keeps empty entries, so
		/// with '|' as separator "RXA|1||x" gives [RXA, 1, "", x] and empty fields keep their
		/// positions. Each helper call receives the whole array and a position, so positions past
		/// the end of a short segment are left to the helpers. An error found here is recorded in
		/// parserErrors and parsing carries on, so the properties are still assigned afterwards.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
			// StringSplitOptions.None matters: dropping empty entries would shift every later
			// field down one place and put values into the wrong properties.
			String[] fields = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
			if (fields == null || fields.Length == 0) {
				parserErrors = new string[]{"RXA segment data missing."};
			} else if (fields.Length > 30) {
				// More than 30 entries means the text holds field 30 or later, which no property
				// maps to. Those values are dropped and this message is the only trace of them.
				// For example, 31 entries (RXA plus fields 1 to 30) trigger it, while exactly 30
				// do not. Assigning a new array replaces any earlier content of parserErrors
				// rather than adding to it.
				parserErrors = new string[]{"Data is being LOST: RXA has too much data."};
			}
		// Each scalar call passes the whole array, the position, the options, the target type and
		// an "RXA.n" label naming that position; the returned object is cast to the property type.
		// Keep the Type argument, the cast and the property type in step: casting a returned
		// object of another type throws InvalidCastException.
		GiveSubIDCounter = (NM)ParseTextAtPositionIntoData(fields, 1, options, typeof(NM), "RXA.1");
		AdministrationSubIDCounter = (NM)ParseTextAtPositionIntoData(fields, 2, options, typeof(NM), "RXA.2");
		DateTimeStartofAdministration = (DTM)ParseTextAtPositionIntoData(fields, 3, options, typeof(DTM), "RXA.3");
		DateTimeEndofAdministration = (DTM)ParseTextAtPositionIntoData(fields, 4, options, typeof(DTM), "RXA.4");
		AdministeredCode = (CWE)ParseTextAtPositionIntoData(fields, 5, options, typeof(CWE), "RXA.5");
		AdministeredAmount = (NM)ParseTextAtPositionIntoData(fields, 6, options, typeof(NM), "RXA.6");
		AdministeredUnits = (CWE)ParseTextAtPositionIntoData(fields, 7, options, typeof(CWE), "RXA.7");
		AdministeredDosageForm = (CWE)ParseTextAtPositionIntoData(fields, 8, options, typeof(CWE), "RXA.8");
		// Repeating fields use the generic array helper, which takes the element type as a type
		// parameter instead of a Type argument, so its result needs no cast.
		AdministrationNotes = ParseTextAtPositionIntoDataArray<CWE>(fields, 9, options, "RXA.9");
		AdministeringProvider = ParseTextAtPositionIntoDataArray<XCN>(fields, 10, options, "RXA.10");
		AdministeredatLocation = (LA2)ParseTextAtPositionIntoData(fields, 11, options, typeof(LA2), "RXA.11");
		// String fields pass typeof(String) and cast the result to string; this class stores the
		// result as returned.
		AdministeredPerTimeUnit = (string)ParseTextAtPositionIntoData(fields, 12, options, typeof(String), "RXA.12");
		AdministeredStrength = (NM)ParseTextAtPositionIntoData(fields, 13, options, typeof(NM), "RXA.13");
		AdministeredStrengthUnits = (CWE)ParseTextAtPositionIntoData(fields, 14, options, typeof(CWE), "RXA.14");
		// The lot numbers use string as the element type, which matches the ConvertStringArray
		// call GetER7 uses for this field.
		SubstanceLotNumber = ParseTextAtPositionIntoDataArray<string>(fields, 15, options, "RXA.15");
		SubstanceExpirationDate = ParseTextAtPositionIntoDataArray<DTM>(fields, 16, options, "RXA.16");
		SubstanceManufacturerName = ParseTextAtPositionIntoDataArray<CWE>(fields, 17, options, "RXA.17");
		SubstanceTreatmentRefusalReason = ParseTextAtPositionIntoDataArray<CWE>(fields, 18, options, "RXA.18");
		Indication = ParseTextAtPositionIntoDataArray<CWE>(fields, 19, options, "RXA.19");
		CompletionStatus = (string)ParseTextAtPositionIntoData(fields, 20, options, typeof(String), "RXA.20");
		ActionCodeRXA = (string)ParseTextAtPositionIntoData(fields, 21, options, typeof(String), "RXA.21");
		SystemEntryDateTime = (DTM)ParseTextAtPositionIntoData(fields, 22, options, typeof(DTM), "RXA.22");
		AdministeredDrugStrengthVolume = (NM)ParseTextAtPositionIntoData(fields, 23, options, typeof(NM), "RXA.23");
		AdministeredDrugStrengthVolumeUnits = (CWE)ParseTextAtPositionIntoData(fields, 24, options, typeof(CWE), "RXA.24");
		AdministeredBarcodeIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 25, options, typeof(CWE), "RXA.25");
		PharmacyOrderType = (string)ParseTextAtPositionIntoData(fields, 26, options, typeof(String), "RXA.26");
		Administerat = (PL)ParseTextAtPositionIntoData(fields, 27, options, typeof(PL), "RXA.27");
		AdministeredatAddress = (XAD)ParseTextAtPositionIntoData(fields, 28, options, typeof(XAD), "RXA.28");
		// Position 29 is the last one read; any later field is noticed only by the length check at
		// the start of the method.
		AdministeredTagIdentifier = ParseTextAtPositionIntoDataArray<EI>(fields, 29, options, "RXA.29");
		}

		/// <summary>
		/// Rebuilds the segment text from the properties: "RXA" at index 0, then exactly one entry
		/// for each position 1 to 29 in order, joined by options.FieldSep. Each entry's list index
		/// is its field position, so adding, removing or reordering a line here shifts every later
		/// field. Because all 29 entries are always added, the result always holds 29 separators,
		/// even when trailing fields are empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> outList = new List<string> { "RXA"};
			// Scalar data-type properties are upcast to AbstractDataType so that one helper can
			// format any of them. A null property casts to null without error, and how it is
			// rendered is left to the helper.
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)GiveSubIDCounter, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministrationSubIDCounter, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)DateTimeStartofAdministration, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)DateTimeEndofAdministration, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredCode, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredAmount, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredUnits, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredDosageForm, options) ) ;
			// Repeating data-type fields pass their typed array straight to the array helper,
			// which produces the whole field's text as one list entry.
			outList.Add(GetER7TextForSegmentArrayPart(this.AdministrationNotes, options) ) ;
			outList.Add(GetER7TextForSegmentArrayPart(this.AdministeringProvider, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredatLocation, options) ) ;
			// Plain string fields are added without a helper: a null string becomes an empty field
			// in the join, and any other text goes out exactly as stored.
			outList.Add(AdministeredPerTimeUnit ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredStrength, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredStrengthUnits, options) ) ;
			// The string array goes through ConvertStringArray; in this method
			// GetER7TextForSegmentArrayPart receives only data-type arrays.
			outList.Add(ConvertStringArray(this.SubstanceLotNumber, options) ) ;
			outList.Add(GetER7TextForSegmentArrayPart(this.SubstanceExpirationDate, options) ) ;
			outList.Add(GetER7TextForSegmentArrayPart(this.SubstanceManufacturerName, options) ) ;
			outList.Add(GetER7TextForSegmentArrayPart(this.SubstanceTreatmentRefusalReason, options) ) ;
			outList.Add(GetER7TextForSegmentArrayPart(this.Indication, options) ) ;
			outList.Add(CompletionStatus ) ;
			outList.Add(ActionCodeRXA ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)SystemEntryDateTime, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredDrugStrengthVolume, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredDrugStrengthVolumeUnits, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredBarcodeIdentifier, options) ) ;
			outList.Add(PharmacyOrderType ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)Administerat, options) ) ;
			outList.Add(GetER7TextForSegmentPart((AbstractDataType)AdministeredatAddress, options) ) ;
			// Position 29 is always emitted, even though its attributes list only v28 and v281, so
			// output for earlier versions still carries this field.
			outList.Add(GetER7TextForSegmentArrayPart(this.AdministeredTagIdentifier, options) ) ;
			// Concatenating the separator char with empty strings turns it into the string that
			// string.Join uses between entries, so 30 entries yield 29 separators.
			return string.Join("" + options.FieldSep + "", outList.ToArray());
		}
	}
}
