/*
 * Maps the AIL segment of an HL7 message between its delimited ER7 text and a set of typed
 * properties. ConsumeTextSegment splits the segment text on the configured field separator and
 * turns each positional field into its property through base-class helpers. GetER7 walks the same
 * properties in the same order and joins them back into text. The two methods share only the
 * properties and options.FieldSep, so a field's position must agree in both for a
 * parse-then-serialize round trip to keep each value in place. HL7Field attributes on each
 * property record, per HL7 version, the field position, repetition, requirement and data type
 * name.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	
	using System.Runtime.Serialization;
	using TorveNor;
	using TorveNor.Design.Properties;
	using System.Linq;
	using WelriFen.DataTypes;
   

	/// <summary>
	/// Under DataContract, a DataContractSerializer writes only members marked DataMember: here the
	/// twelve positional fields and the twenty AdditionalValue strings.
	/// </summary>
	[DataContract]
	public class AIL : AbstractSegment
	{
		
		/// <summary>
		/// Fills the twelve positional properties from one segment's text. A bad field count is
		/// stored in parserErrors instead of being thrown, and the field assignments below still
		/// run after it.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Element 0 is the segment name itself, so array indexes line up with HL7 field
			// numbers: "AIL|1|A|..." split on '|' gives ["AIL","1","A",...], which puts "1" at
			// index 1 for AIL.1.
			string[] parts = segmentTextData.Split(options.FieldSep);
			if(parts == null || parts.Length == 0){
				// Assigning a new array replaces whatever parserErrors held before this call; it
				// does not append.
				this.parserErrors = new string[]{"AIL segment data missing."};
			} else if(parts.Length > 13){
				// The segment name plus fields AIL.1 to AIL.12 make thirteen elements. A
				// fourteenth or later element has no property to land in, so it is reported here,
				// is not kept by the assignments below and is not written back by GetER7.
				this.parserErrors = new string[]{"Data is being LOST: AIL has too much data."};
			}
			// SetIDAIL is read as a plain string, so the helper's result is cast straight to
			// string and no data type conversion applies.
			this.SetIDAIL = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "AIL.1");
			// AIL.2 is also taken as raw text; this method does not check its value.
			this.SegmentActionCode = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "AIL.2");
			// AIL.3 goes through the array helper because the field may repeat (HL7Repeat.True
			// from v25 on), so the property holds a PL array instead of a single value.
			this.LocationResourceID = ParseTextAtPositionIntoDataArray<PL>(parts, 3, options, "AIL.3");
			// Each typed field passes the same Type to the helper that its cast expects. Changing
			// a property's type means changing both the typeof argument and the cast, because a
			// mismatch makes the cast fail for any non-null result.
			this.LocationType = (CWE)ParseTextAtPositionIntoData(parts, 4, options, typeof(CWE), "AIL.4");
			// The parse always requests CWE, whichever version's type name (CE or CWE) the
			// attributes list for this field.
			this.LocationGroup = (CWE)ParseTextAtPositionIntoData(parts, 5, options, typeof(CWE), "AIL.5");
			// The last argument is the field's HL7 label, passed along with the value. Only the
			// numeric index decides which element is read.
			this.StartDateTime = (DTM)ParseTextAtPositionIntoData(parts, 6, options, typeof(DTM), "AIL.6");
			// The offset is parsed alone as NM; it is tied to its units in AIL.8 only by field
			// order, not by code.
			this.StartDateTimeOffset = (NM)ParseTextAtPositionIntoData(parts, 7, options, typeof(NM), "AIL.7");
			this.StartDateTimeOffsetUnits = (CNE)ParseTextAtPositionIntoData(parts, 8, options, typeof(CNE), "AIL.8");
			// Duration and DurationUnits are read as separate fields 9 and 10, the same way as the
			// offset pair in 7 and 8. Nothing here combines a number with its units.
			this.Duration = (NM)ParseTextAtPositionIntoData(parts, 9, options, typeof(NM), "AIL.9");
			this.DurationUnits = (CNE)ParseTextAtPositionIntoData(parts, 10, options, typeof(CNE), "AIL.10");
			// AIL.11 is listed as IS through v26, but it is parsed as CWE for every version.
			this.AllowSubstitutionCode = (CWE)ParseTextAtPositionIntoData(parts, 11, options, typeof(CWE), "AIL.11");
			// AIL.12 is the last field read; any element past index 12 was flagged above and is
			// otherwise dropped.
			this.FillerStatusCode = (CWE)ParseTextAtPositionIntoData(parts, 12, options, typeof(CWE), "AIL.12");
		}

		/// <summary>
		/// Writes the segment back to ER7 text, separated by options.FieldSep: the segment name
		/// first, then AIL.1 through AIL.12 in field order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// List order is field order: element 0 is the segment name and element n is AIL.n,
			// matching the indexes ConsumeTextSegment reads.
			List<string> parts = new List<string>();
			// The literal name goes first so the output begins with the segment identifier, just
			// as parts[0] held it on input.
			parts.Add("AIL");
			// The string fields are added as they are. string.Join writes a null element as empty
			// text, so an unset SetIDAIL still keeps its field slot.
			parts.Add(this.SetIDAIL);
			parts.Add(this.SegmentActionCode);
			// LocationResourceID is the only array property, so it goes to the array helper, which
			// receives the whole PL array.
			parts.Add(this.GetER7TextForSegmentArrayPart(this.LocationResourceID, options));
			// The remaining typed fields each go through GetER7TextForSegmentPart, which turns one
			// data type object into its field text using the given options.
			parts.Add(this.GetER7TextForSegmentPart(this.LocationType, options));
			parts.Add(this.GetER7TextForSegmentPart(this.LocationGroup, options));
			// The text form of the start time comes from the DTM object and the options, not from
			// this method.
			parts.Add(this.GetER7TextForSegmentPart(this.StartDateTime, options));
			parts.Add(this.GetER7TextForSegmentPart(this.StartDateTimeOffset, options));
			parts.Add(this.GetER7TextForSegmentPart(this.StartDateTimeOffsetUnits, options));
			parts.Add(this.GetER7TextForSegmentPart(this.Duration, options));
			parts.Add(this.GetER7TextForSegmentPart(this.DurationUnits, options));
			parts.Add(this.GetER7TextForSegmentPart(this.AllowSubstitutionCode, options));
			// FillerStatusCode closes the list as field 12, the highest field ConsumeTextSegment
			// reads, so parsing and writing cover the same field range.
			parts.Add(this.GetER7TextForSegmentPart(this.FillerStatusCode, options));
			// Thirteen elements always give twelve separators, so empty trailing fields are kept.
			// With only SetIDAIL set to "1", a '|' separator and every helper returning empty text
			// for unset fields, the result is "AIL|1" followed by eleven more '|' characters.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}


		#region ImplimentedProperties
			/// <summary>
			/// AIL.1 is a required SI field in every listed version. PropertyClassification pairs a
			/// display label with an ordinal equal to the field number.
			/// </summary>
			[DataMember]
		[PropertyClassification("1 Set ID - AIL", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDAIL { get; set; }
		
		/// <summary>
		/// AIL.2 is an optional ID field and is alike across all listed versions; the extra
		/// SegmentActionCode attribute tags it apart from its HL7Field entries.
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
		[SegmentActionCode()]
		public string SegmentActionCode { get; set; }
		
		/// <summary>
		/// AIL.3 changes across versions: required and non-repeating in v23, optional from v231,
		/// and repeating from v25 onward. The property is an array so it can hold the repeating
		/// form.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Location Resource ID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "PL")]
		public PL[] LocationResourceID { get; set; }
		
		/// <summary>
		/// The property type is CWE, the name used from v26 on; older versions list CE. AIL.4 is
		/// marked required only for v231 and v24.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Location Type", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[PersonLocationType()]
		public CWE LocationType { get; set; }
		
		/// <summary>
		/// AIL.5 is optional in all listed versions and has the same CE-to-CWE change at v26 as
		/// AIL.4.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Location Group", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE LocationGroup { get; set; }
		
		/// <summary>
		/// Stored as DTM, the type name from v26 on; versions up to v251 list the field as TS.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Start Date/Time", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StartDateTime { get; set; }
		
		/// <summary>
		/// AIL.7 is a numeric NM offset, the same in every listed version; its units are kept
		/// separately in AIL.8.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Start Date/Time Offset", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
		public NM StartDateTimeOffset { get; set; }
		
		/// <summary>
		/// Units for the offset in AIL.7. CNE is the type name from v26 on, CE before that.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Start Date/Time Offset Units", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE StartDateTimeOffsetUnits { get; set; }
		
		/// <summary>
		/// AIL.9 is numeric NM throughout and is read and written independently of its units field,
		/// AIL.10.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Duration", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
		public NM Duration { get; set; }
		
		/// <summary>
		/// Units for AIL.9, with the same CE-to-CNE change at v26 as AIL.8.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Duration Units", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE DurationUnits { get; set; }
		
		/// <summary>
		/// Declared as CWE, though versions up to v26 list this field as IS and only v27 and later
		/// list CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Allow Substitution Code", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[AllowSubstitutionCodes()]
		public CWE AllowSubstitutionCode { get; set; }
		
		/// <summary>
		/// The type name is CE_0278 up to v24, CE for v25 and v251, and CWE from v26. The property
		/// uses CWE for all of them.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Filler Status Code", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[Fillerstatuscodes()]
		public CWE FillerStatusCode { get; set; }
		#endregion
			#region GeneratedProperties
	
		
		
		/// <summary>
		/// The AdditionalValue strings are DataMember properties with ordinals 13 to 32, after the
		/// twelve HL7 fields. Neither ConsumeTextSegment nor GetER7 reads or sets them, so their
		/// values come only from outside these two methods. Their HL7Field entries give position 1
		/// and no data type name.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue2", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue3", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue4", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue5", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue6", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue7", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue8", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue9", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue10", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue11", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue12", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue13", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue14", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue15", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue16", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue17", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue18", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		
		
		[DataMember]
		[PropertyClassification("AdditionalValue19", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		
		
		/// <summary>
		/// Last of the extra strings, at ordinal 32; like the others, it has HL7Field entries for
		/// v23 through v27 only.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		
			#endregion

	}
}
