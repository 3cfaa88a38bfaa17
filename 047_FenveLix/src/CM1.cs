/*
 * Maps the CM1 segment between its delimited text form and typed properties: ConsumeTextSegment
 * splits a segment line on the configured field separator and fills the first three fields, and
 * GetER7 joins those fields back in the same order behind the segment name. HL7Field attributes on
 * each property record, per standard version, the field position, repetition, whether it is
 * required and its data type, while PropertyClassification gives a label and display order. The
 * twenty AdditionalValue properties carry only attributes and are touched by neither method.
 * Parsing records problems in the inherited parserErrors field and still goes on to fill the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
    // CM1

	[DataContract]
	public class CM1 : AbstractSegment
	{

		/// <summary>
		/// Field 1 is marked required and typed SI in every listed version, from v23 to v281, yet
		/// it is held as a plain string, so no numeric conversion happens in this class;
		/// ConsumeTextSegment reads it from split index 1 under the label CM1.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Set ID - CM1", 1)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDCM1 { get; set; }

		/// <summary>
		/// The declared type of field 2 changes with the version: CE for v23 through v251 and CWE
		/// from v26 onward, and it is optional only in v23. The property is typed CWE for every
		/// version, so parsing always asks for CWE and output goes through GetER7TextForSegmentPart
		/// rather than being appended raw.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Study Phase Identifier", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE StudyPhaseIdentifier { get; set; }

		/// <summary>
		/// Field 3 is a required ST in all nine listed versions and, like the set ID, is parsed and
		/// written back as an unconverted string.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Description of Study Phase", 3)]
		[HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string DescriptionofStudyPhase { get; set; }

		/// <summary>
		/// The AdditionalValue properties, numbered 1 to 20 with display order 4 to 23, each carry
		/// HL7Field entries for v23 through v27 only, all naming position 1, optional,
		/// non-repeating and with no data-type name. Neither ConsumeTextSegment nor GetER7 reads or
		/// writes them, so values set on them survive DataContract serialization but not a round
		/// trip through segment text.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 4)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 5)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 6)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 7)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 8)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 9)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 10)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 11)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 12)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 13)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 14)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 15)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 16)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 17)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 18)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 19)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 20)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 21)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 22)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 23)]
		[HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the three standard fields from one segment line. The line is expected to start
		/// with the segment name, so split index 0 is skipped and indexes 1 to 3 map to CM1.1 to
		/// CM1.3. Errors found by the length checks are stored but do not stop the assignments
		/// below.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options){

			// Splitting on options.FieldSep gives one element per separator plus one, so a line
			// such as CM1|1|P^Phase|Text with a pipe separator yields four elements: the name and
			// three fields.
			string[] textSegmentFields = segmentTextData.Split(options.FieldSep);
			
			// An input with no elements gets the missing-data message; the method does not return
			// here, so the three assignments below still run.
			if ( textSegmentFields == null || textSegmentFields.Length == 0 ) {

				// Assigning a new array replaces whatever parserErrors held before, so only this
				// one message is kept.
				this.parserErrors = new string[]{"CM1 segment data missing."};

			}else if (textSegmentFields.Length > 4) {

				// More than four elements means a fourth field or beyond is present; for
				// CM1|1|P|Text|X the split gives five elements, this message is set, and X is
				// dropped because only indexes 1 to 3 are read below. Like the branch above, it
				// replaces any earlier parserErrors value.
				this.parserErrors = new string[]{"Data is being LOST: CM1 has too much data."};

			}

			// Each call names the split index, the target type and a CM1.n label; the explicit
			// cast throws InvalidCastException if the helper returns an object of another type,
			// while a null result cast to string stays null.
			SetIDCM1 = (string)ParseTextAtPositionIntoData(textSegmentFields, 1, options, typeof(string), "CM1.1"); 
			// CWE is requested even for versions whose attribute names CE, because the property
			// has a single type for all of them.
			StudyPhaseIdentifier = (CWE)ParseTextAtPositionIntoData(textSegmentFields, 2, options, typeof(CWE), "CM1.2"); 
			// Index 3 is the last one read, which is why the length check above treats more than
			// four elements as lost data.
			DescriptionofStudyPhase = (string)ParseTextAtPositionIntoData(textSegmentFields, 3, options, typeof(string), "CM1.3"); 

		}

		/// <summary>
		/// Rebuilds the segment text in field order, so the list order here must stay matched to
		/// the split indexes used in ConsumeTextSegment for text to survive a parse-and-write
		/// cycle.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){

			List<string> outputValues = new List<string>();

			// The segment name goes first so that, after joining, each field lands at the same
			// index ConsumeTextSegment reads it from.
			outputValues.Add("CM1");

			// The two string fields are appended as stored; String.Join writes a null element as
			// an empty string, so an unset set ID still leaves its separator in place.
			outputValues.Add(this.SetIDCM1);
			// Only the composite field goes through GetER7TextForSegmentPart, which receives
			// options and turns the CWE into its text form.
			outputValues.Add(GetER7TextForSegmentPart(this.StudyPhaseIdentifier, options));
			outputValues.Add(this.DescriptionofStudyPhase);

		    // With a pipe separator, set ID 1, a study phase rendered as P and a null description,
		    // the join gives CM1|1|P| with the trailing separator kept, and the AdditionalValue
		    // properties add nothing to the output.
		    return String.Join(options.FieldSep.ToString(), outputValues.ToArray());

		}

	}

}
