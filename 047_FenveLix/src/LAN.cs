/*
 * Holds one HL7 v2 LAN segment and converts it between delimited text and typed properties.
 * ConsumeTextSegment splits the raw segment on the configured field separator and fills the four
 * standard fields by position. It records an error when more fields arrive than those four
 * properties can hold. GetER7 rebuilds the text from the same four properties in the same order,
 * so text parsed and then written keeps positions 1 to 4 aligned. The attributes on each property
 * give, per HL7 version, the field position, repeat rule, required flag and datatype. Neither
 * method here reads or writes the twenty AdditionalValue properties.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// A data contract, so only the members marked DataMember below take part in
	/// DataContractSerializer output. It derives from AbstractSegment and overrides its text parse
	/// and ER7 write hooks, and it uses that base's parsing and formatting helpers and its
	/// parserErrors field.
	/// </summary>
	[DataContract()]
	public class LAN : AbstractSegment
	{
		/// <summary>
		/// Kept as a plain string even though every version labels the field SI, so no numeric
		/// check happens on parse. GetER7 writes it back verbatim, without the part-formatting
		/// helper used for the coded fields.
		/// </summary>
		[DataMember()]
		[PropertyClassification("1 Set ID - LAN", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDLAN { get; set; }
		
		/// <summary>
		/// The property is typed CWE for every version, while the attributes label the field
		/// CE_0296 for v24, CE for v25 and v251, and CWE from v26 on. One CWE instance therefore
		/// stands for the field whichever version is in use. Every listed version marks it required
		/// with no repeats, and it sits at position 2.
		/// </summary>
		[DataMember()]
		[PropertyClassification("2 Language Code", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0296")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[PrimaryLanguage()]
		public CWE LanguageCode { get; set; }
		
		/// <summary>
		/// Every version marks this field as repeating, so it is held as an array. It is read with
		/// the array parse helper and written with the array format helper, not the single-value
		/// ones used for positions 2 and 4.
		/// </summary>
		[DataMember()]
		[PropertyClassification("3 Language Ability Code", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CE_0403")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[LanguageAbility()]
		public CWE[] LanguageAbilityCode { get; set; }
		
		/// <summary>
		/// Optional and single-valued in every listed version, at position 4. The v24 label is
		/// CE_0404 and the later labels follow the same CE-then-CWE pattern as LanguageCode.
		/// </summary>
		[DataMember()]
		[PropertyClassification("4 Language Proficiency Code", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0404")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[LanguageProficiency()]
		public CWE LanguageProficiencyCode { get; set; }

		/// <summary>
		/// AdditionalValue1 through AdditionalValue20 share one pattern. Each is optional, maps to
		/// field position 1 for versions v23 to v27 with no datatype label, and takes
		/// classification order 5 to 24 after the four standard fields. Only these extras list v23
		/// and v231. ConsumeTextSegment never fills them and GetER7 never emits them, so values set
		/// here travel only through the data contract or other attribute-driven code.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue1", 5)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue2", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue3", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue4", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue5", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue6", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue7", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue8", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue9", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue10", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue11", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue12", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue13", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue14", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue15", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue16", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue17", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue18", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue19", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19 { get; set; }
		
		[DataMember()]
		[PropertyClassification("AdditionalValue20", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20 { get; set; }
		
		/// <summary>
		/// Parses LAN text into the four standard properties. Each property is overwritten by what
		/// the helpers return for its position, so earlier values do not survive a re-parse.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 holds the segment name, so LAN.1 sits at index 1. For example, "LAN|1|en"
			// split on '|' gives ["LAN", "1", "en"], and only positions 1 and 2 carry data.
			var fieldValues = segmentTextData.Split(options.FieldSep);

			// Five elements means the name plus LAN.1 to LAN.4. A sixth or later element has no
			// property to land in, so an error is recorded and the extra text is not stored. For
			// example, "LAN|1|en|||x" splits into six elements and takes the second branch. Each
			// branch assigns a new one-element array, replacing whatever parserErrors held before
			// rather than adding to it.
			if (fieldValues == null || fieldValues.Length == 0)
				parserErrors = new string[] { "LAN segment data missing." };
			else if (fieldValues.Length > 5)
				parserErrors = new string[] { "Data is being LOST: LAN has too much data." };
			// Parsing goes on even when an error was just recorded, so a long segment still yields
			// its first four fields. Each call passes the element index, the target type and a
			// label naming the field, and the result is cast to that type.
			SetIDLAN = (String)ParseTextAtPositionIntoData(fieldValues, 1, options, typeof (String), "LAN.1");
			LanguageCode = (CWE)ParseTextAtPositionIntoData(fieldValues, 2, options, typeof (CWE), "LAN.2");
			// The array helper takes the element type as a generic argument rather than a Type, so
			// its result needs no cast.
			LanguageAbilityCode = ParseTextAtPositionIntoDataArray<CWE>(fieldValues, 3, options, "LAN.3");
			// Position 4 is the last one read; it is also the highest index the length check above
			// allows.
			LanguageProficiencyCode = (CWE)ParseTextAtPositionIntoData(fieldValues, 4, options, typeof (CWE), "LAN.4");
			
		}

		/// <summary>
		/// Writes the segment as ER7 text: the name, then LAN.1 to LAN.4, joined by the field
		/// separator. All five parts are always joined, so empty trailing fields keep their
		/// separators. For example, with SetIDLAN "1", helpers yielding "en", "" and "" for the
		/// coded fields, and '|' as separator, the result is "LAN|1|en||".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> parts = new List<string>();
			// Part 0 is the segment name, matching the index 0 that ConsumeTextSegment skips.
			parts.Add("LAN");
			// Added as raw text with no formatting helper. A null value becomes an empty field,
			// because string.Join treats null elements as empty strings.
			parts.Add(SetIDLAN);
			// Coded fields go through the base formatting helper with the same options used for
			// parsing, so component and escape handling stays consistent between read and write.
			parts.Add(GetER7TextForSegmentPart(LanguageCode, options));
			// How the repeats of LAN.3 are separated inside this single field is decided by the
			// array helper.
			parts.Add(GetER7TextForSegmentArrayPart(LanguageAbilityCode, options));
			parts.Add(GetER7TextForSegmentPart(LanguageProficiencyCode, options));
			// Prefixing an empty string turns the field separator into a string for string.Join.
			// The order of parts added above must stay in step with the positions read in
			// ConsumeTextSegment.
			return string.Join("" + options.FieldSep, parts.ToArray());
		}
	}
}
