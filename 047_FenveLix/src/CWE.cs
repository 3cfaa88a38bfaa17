/*
 * Holds a coded value of 22 components and writes it out as ER7 text through GetER7. Each public
 * property is one component. Most are strings; three hold DTM values. For each HL7 version,
 * attributes record the component's position, its type code, and that it is required and
 * non-repeating. GetER7 reads the properties in position order, joins them with the component
 * separator from the options and hands the result to a cleanup step. The properties are plain
 * auto-properties with no checks, so a component marked required can still be null.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	
	/// <summary>
	/// DataContract together with a DataMember on every property lets data-contract serialization
	/// carry all 22 components; the class holds no other state.
	/// </summary>
	[DataContract]
	public class CWE : AbstractDataType {
		/// <summary>
		/// Component 1. The position in PropertyClassification agrees with every HL7Field position,
		/// and GetER7 writes this value first. It is declared as a required, non-repeating ST in
		/// each of the eight listed versions, v231 through v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Identifier",1)]
		[HL7Field(
			HL7Version.v231,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			1,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string Identifier {
			get;
			set;
		}
		
		/// <summary>
		/// Component 2 follows the same metadata pattern as component 1; GetER7 writes it right
		/// after the first separator.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Text",2)]
		[HL7Field(
			HL7Version.v231,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			2,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string Text {
			get;
			set;
		}
		
		/// <summary>
		/// The type code of component 3 changes by version: ST in v231, IS in v24, and ID from v25
		/// on. It is one of three properties that also carry CodingSystem, the others being
		/// components 6 and 12. To change the type for one version, edit only that version's
		/// attribute.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Name of Coding System",3)]
		[HL7Field(
			HL7Version.v231,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"IS"
		)]
		[HL7Field(
			HL7Version.v25,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v251,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v26,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v27,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v28,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v281,
			3,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[CodingSystem]
		public string NameofCodingSystem {
			get;
			set;
		}
		
		/// <summary>
		/// Components 4 and 5 repeat the ST pattern of components 1 and 2 across all eight
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Alternate Identifier",4)]
		[HL7Field(
			HL7Version.v231,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			4,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string AlternateIdentifier {
			get;
			set;
		}
		
		[DataMember]
		[PropertyClassification("5 Alternate Text",5)]
		[HL7Field(
			HL7Version.v231,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			5,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string AlternateText {
			get;
			set;
		}
		
		/// <summary>
		/// Component 6 mirrors component 3: ST in v231, IS in v24, ID from v25 on, and it is also
		/// tagged CodingSystem.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Name of Alternate Coding System",6)]
		[HL7Field(
			HL7Version.v231,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"IS"
		)]
		[HL7Field(
			HL7Version.v25,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v251,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v26,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v27,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v28,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v281,
			6,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[CodingSystem]
		public string NameofAlternateCodingSystem {
			get;
			set;
		}
		
		/// <summary>
		/// Components 7 and 8 are ST in all eight versions. In GetER7 they come before
		/// OriginalText, which matches their positions 7 and 8.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Coding System Version ID",7)]
		[HL7Field(
			HL7Version.v231,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			7,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string CodingSystemVersionID {
			get;
			set;
		}
		
		[DataMember]
		[PropertyClassification("8 Alternate Coding System Version ID",8)]
		[HL7Field(
			HL7Version.v231,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			8,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string AlternateCodingSystemVersionID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 9 is the last one declared for v231 through v26. Every later component has
		/// HL7Field attributes only for v27, v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Original Text",9)]
		[HL7Field(
			HL7Version.v231,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v24,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v25,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v251,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v26,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v27,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			9,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string OriginalText {
			get;
			set;
		}
		
		/// <summary>
		/// Component 10 begins the block declared only for v27, v28 and v281. GetER7 does not check
		/// the version, so it still writes a slot for this component and for every later one.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Second Alternate Identifier",10)]
		[HL7Field(
			HL7Version.v27,
			10,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			10,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			10,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string SecondAlternateIdentifier {
			get;
			set;
		}
		
		/// <summary>
		/// Component 11 is ST in its three versions, like component 10.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Second Alternate Text",11)]
		[HL7Field(
			HL7Version.v27,
			11,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			11,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			11,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string SecondAlternateText {
			get;
			set;
		}
		
		/// <summary>
		/// Component 12 is ID in each of its three versions and carries CodingSystem, like
		/// components 3 and 6.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Name of Second Alternate Coding System",12)]
		[HL7Field(
			HL7Version.v27,
			12,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v28,
			12,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[HL7Field(
			HL7Version.v281,
			12,
			HL7Repeat.False,
			HL7Required.True,
			"ID"
		)]
		[CodingSystem]
		public string NameofSecondAlternateCodingSystem {
			get;
			set;
		}
		
		/// <summary>
		/// Component 13 is ST in v27, v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Second Alternate Coding System Version ID",13)]
		[HL7Field(
			HL7Version.v27,
			13,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			13,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			13,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string SecondAlternateCodingSystemVersionID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 14 is ST. In GetER7 it follows component 13, so the OID block starts at the
		/// fourteenth slot.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Coding System OID",14)]
		[HL7Field(
			HL7Version.v27,
			14,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			14,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			14,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string CodingSystemOID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 15 is ST in its three versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Value Set OID",15)]
		[HL7Field(
			HL7Version.v27,
			15,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			15,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			15,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string ValueSetOID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 16 is typed DTM, not string, in both its property type and its type code. For
		/// that reason GetER7 passes it through GetER7TextForDataPart instead of adding it
		/// directly.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Value Set Version ID",16)]
		[HL7Field(
			HL7Version.v27,
			16,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v28,
			16,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v281,
			16,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		public DTM ValueSetVersionID {
			get;
			set;
		}
		
		/// <summary>
		/// Components 17 and 18 are ST and sit between the two DTM components 16 and 19.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Alternate Coding System OID",17)]
		[HL7Field(
			HL7Version.v27,
			17,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			17,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			17,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string AlternateCodingSystemOID {
			get;
			set;
		}
		
		[DataMember]
		[PropertyClassification("18 Alternate Value Set OID",18)]
		[HL7Field(
			HL7Version.v27,
			18,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			18,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			18,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string AlternateValueSetOID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 19 is the second DTM and is written through GetER7TextForDataPart, like
		/// component 16.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Alternate Value Set Version ID",19)]
		[HL7Field(
			HL7Version.v27,
			19,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v28,
			19,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v281,
			19,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		public DTM AlternateValueSetVersionID {
			get;
			set;
		}
		
		/// <summary>
		/// Components 20 and 21 are ST and are declared only for v27, v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Second Alternate Coding System OID",20)]
		[HL7Field(
			HL7Version.v27,
			20,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			20,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			20,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string SecondAlternateCodingSystemOID {
			get;
			set;
		}
		
		[DataMember]
		[PropertyClassification("21 Second Alternate Value Set OID",21)]
		[HL7Field(
			HL7Version.v27,
			21,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v28,
			21,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		[HL7Field(
			HL7Version.v281,
			21,
			HL7Repeat.False,
			HL7Required.True,
			"ST"
		)]
		public string SecondAlternateValueSetOID {
			get;
			set;
		}
		
		/// <summary>
		/// Component 22 is the last DTM and the last component. Its text becomes the final entry of
		/// the joined string.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Second Alternate Value Set Version ID",22)]
		[HL7Field(
			HL7Version.v27,
			22,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v28,
			22,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		[HL7Field(
			HL7Version.v281,
			22,
			HL7Repeat.False,
			HL7Required.True,
			"DTM"
		)]
		public DTM SecondAlternateValueSetVersionID {
			get;
			set;
		}

		/// <summary>
		/// Builds this value's ER7 text. It collects one entry per component in position order,
		/// converts the three DTM components with the same options, joins everything with
		/// options.ComponentSep and returns the result of CleanUpTrailingComponentSeps.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// The list order is the output order: index i holds component i+1. Inserting, dropping
			// or reordering an Add shifts the position of every later component in the text.
			List<string> m = new List<string>();
			// String components are added as they are, null included. string.Join writes a null
			// entry as empty text, so an unset component still takes up its slot between
			// separators.
			m.Add(Identifier);
			m.Add(Text);
			m.Add(NameofCodingSystem);
			m.Add(AlternateIdentifier);
			m.Add(AlternateText);
			m.Add(NameofAlternateCodingSystem);
			m.Add(CodingSystemVersionID);
			m.Add(AlternateCodingSystemVersionID);
			m.Add(OriginalText);
			m.Add(SecondAlternateIdentifier);
			m.Add(SecondAlternateText);
			m.Add(NameofSecondAlternateCodingSystem);
			m.Add(SecondAlternateCodingSystemVersionID);
			m.Add(CodingSystemOID);
			m.Add(ValueSetOID);
			// Only the DTM components go through GetER7TextForDataPart, which also receives the
			// options. Its result takes slot 16, keeping the neighbouring OID components at 15 and
			// 17.
			m.Add(GetER7TextForDataPart(ValueSetVersionID, options));
			m.Add(AlternateCodingSystemOID);
			m.Add(AlternateValueSetOID);
			// Alternate value set version, slot 19, converted the same way as slot 16.
			m.Add(GetER7TextForDataPart(AlternateValueSetVersionID, options));
			m.Add(SecondAlternateCodingSystemOID);
			m.Add(SecondAlternateValueSetOID);
			// Second alternate value set version, slot 22, the last Add. Any new component must be
			// added after it to keep the existing positions.
			m.Add(GetER7TextForDataPart(SecondAlternateValueSetVersionID, options));
			
			// With 22 entries, string.Join places 21 separators. Example: ComponentSep '^',
			// Identifier "A", Text "B", every other string null, and the DTM parts yielding empty
			// text. The joined string is then "A^B" followed by 20 '^' characters, and that string
			// is what CleanUpTrailingComponentSeps receives along with the options.
			return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), m.ToArray()), options);
		}
	}
}
