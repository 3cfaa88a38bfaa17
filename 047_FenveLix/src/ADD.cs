/*
 * Models one ADD segment as a serializable object and converts it to and from its delimited text
 * form. Text enters through ConsumeTextSegment, which splits the raw segment on the configured
 * field separator and records a parser error when there are more pieces than the segment name plus
 * one field. It then stores field 1 in AddendumContinuationPointer. GetER7 goes the other way,
 * joining the segment name and that same property with the same separator. The twenty
 * AdditionalValue properties are carried only through their setters and data-contract
 * serialization. The attributes on each property give its display order and, per HL7 version, its
 * field position, repetition, required flag and data type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
	/// <summary>
	/// Every property below is marked DataMember, so data-contract serialization carries all of
	/// them, including the twenty AdditionalValue slots that the text methods at the end never
	/// touch.
	/// </summary>
	[ DataContract ]
	  public class ADD : AbstractSegment
	{

		/// <summary>
		/// Versions v23 through v281 all place this at field position 1 as a non-repeating,
		/// optional ST value. Its classification order of 1 puts it first among the properties,
		/// ahead of AdditionalValue1 at order 2.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "1 Addendum Continuation Pointer",  1 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "ST")]//2.15.6.1 Addendum Continuation Pointer (ST)
		public string AddendumContinuationPointer { get; set; }

		/// <summary>
		/// Unlike the continuation pointer, the HL7Field attributes here stop at v27 and give no
		/// data type. Each AdditionalValue property also names position 1, and its classification
		/// order runs one above its own number, so AdditionalValueN sorts at N+1 (here 1 becomes
		/// 2).
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "AdditionalValue1",  2 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue2",  3 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue3",  4 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue4",  5 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue5",  6 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue6",  7 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue7",  8 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue8",  9 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue9",  10 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Middle of the twenty-slot run at order 11 (10 + 1). Like the other slots, it gets a
		/// value only by being set directly or deserialized, since ConsumeTextSegment and GetER7
		/// handle field 1 alone.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "AdditionalValue10",  11 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue11",  12 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue12",  13 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue13",  14 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue14",  15 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue15",  16 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue16",  17 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue17",  18 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue18",  19 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[ DataMember ]
		[PropertyClassification( "AdditionalValue19",  20 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last slot, at classification order 21 (20 + 1). The pointer plus twenty AdditionalValue
		/// properties give 21 ordered members, so a property added after this one would follow at
		/// 22.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "AdditionalValue20",  21 ) ]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }


		//Methods
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 of the result is the segment name, so field n of the segment sits at index
			// n. For example, "ADD|abc" split on '|' gives ["ADD", "abc"]. segmentTextData must
			// not be null, because Split is called on it directly.
			string[] subparts = segmentTextData.Split(options.FieldSep);
			if (subparts == null || subparts.Length == 0)
			{
				parserErrors = new string[] { "ADD segment data missing." };
			}
			else if (subparts.Length > 2){
				// More than two pieces means text past field 1, which nothing below stores. For
				// example, "ADD|abc|x" gives three pieces and takes this branch, yet field 1 is
				// still parsed afterward. The assignment replaces any earlier parserErrors value
				// with a one-item array rather than adding to it.
				parserErrors = new string[] { "Data is being LOST: ADD has too much data."};
			}
			// Runs after the checks whatever they found, so an error is recorded alongside a
			// parsed value rather than instead of it. Index 1, the "ADD.1" label and the string
			// type go to ParseTextAtPositionIntoData, and its object result is cast back to
			// string.
			AddendumContinuationPointer =  (string)ParseTextAtPositionIntoData(subparts, 1, options, typeof(string), "ADD.1");//2.15.6.1 Addendum Continuation Pointer (ST)
		}

		/// <summary>
		/// Produces the text form using only the FieldSep setting from options. It pairs with
		/// ConsumeTextSegment, which splits on that same separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Position in this list is field position in the output: index 0 is the segment name
			// and each later entry is the next field, mirroring the indexes ConsumeTextSegment
			// reads.
			List<string> fields = new List<string>();
			fields.Add("ADD");
			// Only field 1 is written, matching what ConsumeTextSegment reads, so AdditionalValue1
			// through AdditionalValue20 never appear in the text even when set.
			fields.Add(AddendumContinuationPointer);//2.15.6.1 Addendum Continuation Pointer (ST)
			
			// string.Join writes a null element as empty text. With no pointer the result is
			// "ADD|" for a '|' separator, and with "abc" it is "ADD|abc". The value is joined as
			// it stands, since this method does no escaping of separator characters inside it.
			return string.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}

}
