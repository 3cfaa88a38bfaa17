/*
 * Maps the SGH segment between its delimited text form and a serializable object.
 * ConsumeTextSegment splits the raw segment text on the configured field separator, records a
 * parser error when the count of pieces is off, and fills SetIDSGH and SegmentGroupName from
 * positions 1 and 2. GetER7 goes the other way, joining the literal segment name with those same
 * two values. The twenty AdditionalValue properties take part through their attributes and
 * data-contract serialization, but neither text method reads or writes them. Both methods use the
 * separator from the HL7ParserOptions they receive, so with values that contain no separator, text
 * built by GetER7 splits back into the same positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    /// <summary>
    /// Marked as a data contract so the segment can be serialized as a whole. Every property below
    /// carries DataMember, so all twenty-two values take part in that serialization, including the
    /// AdditionalValue ones that the text methods skip. The PropertyClassification ordinals run
    /// from 1 to 22 in declaration order.
    /// </summary>
    [DataContract]
    public class SGH : AbstractSegment
    {
        /// <summary>
        /// Sits at field position 1, is marked required and is typed SI, but only for versions v28
        /// and v281. ConsumeTextSegment fills it from data[1], the first piece after the segment
        /// name.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - SGH", 1)]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDSGH {get;set;}
        /// <summary>
        /// Sits at position 2, is optional and is typed ST, again only for v28 and v281. It is read
        /// from data[2] and written as the third element of the GetER7 output.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Segment Group Name", 2)]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string SegmentGroupName {get;set;}
        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one pattern. Each is tagged for v23
        /// through v27 at position 1, is not required, gives no data type, and has no tag for v28
        /// or v281. So under the older versions twenty properties claim position 1, while under the
        /// newer versions SetIDSGH claims it.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 3)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue2", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue3", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue4", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue5", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue6", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue7", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue8", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue9", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue10", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue11", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue12", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue13", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue14", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue15", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue16", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue17", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue18", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 {get;set;}
        [DataMember]
        [PropertyClassification("AdditionalValue19", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 {get;set;}
        /// <summary>
        /// Last of the twenty. Its classification ordinal, 22, is the highest in the class and is
        /// two above its AdditionalValue number, because the two named fields take ordinals 1 and
        /// 2.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 {get;set;}

        /// <summary>
        /// Parses one SGH segment's raw text. The error checks only assign parserErrors and do not
        /// return, so parsing continues even after a too-long segment is detected. Each assignment
        /// replaces any earlier array rather than adding to it.
        /// </summary>
        internal override void ConsumeTextSegment( string segmentTextData, HL7ParserOptions options ) 
		{
			  
			// Index 0 holds the segment name itself, so field n of the segment lands at index n.
			// For example, with '|' as the separator, "SGH|1|GRP" gives ["SGH", "1", "GRP"].
			string[] data = segmentTextData.Split( options.FieldSep );
			if ( data == null || data.Length == 0 ) { this.parserErrors = new string [] { "SGH segment data missing." }; }
			
			// More than three pieces means something beyond position 2 is present. For example,
			// "SGH|1|GRP|X" splits into four pieces, so the error is set, yet positions 1 and 2
			// are still parsed below and "X" is stored nowhere. Three pieces or fewer pass this
			// check.
			if ( data.Length > 3 ) { this.parserErrors = new string [] { "Data is being LOST: SGH has too much data."}; }
			
			// The cast matches the typeof(string) passed in, and "SGH.1" labels the field for the
			// helper. Because the array and the index are passed rather than data[1], this line
			// does no indexing itself; "SGH" alone splits into a single piece and still reaches
			// this call.
			this.SetIDSGH = (string)ParseTextAtPositionIntoData( data, 1, options, typeof( string ), "SGH.1" );
			// Same call for position 2. A segment like "SGH|1" has only two pieces, so index 2 is
			// past the end of the array, and that case is again left to the helper.
			this.SegmentGroupName = (string)ParseTextAtPositionIntoData( data, 2, options, typeof( string ), "SGH.2" );
		}

		/// <summary>
		/// Builds the segment's text form. Only the segment name and the two named fields are
		/// emitted, so no AdditionalValue data appears in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list order is the field order: index 0 holds the segment name, followed by
			// positions 1 and 2. This mirrors the indices that ConsumeTextSegment reads.
			List<string> data = new List<string>();
			data.Add( "SGH" );
			// A null value still takes its slot, which keeps SegmentGroupName at position 2.
			data.Add( this.SetIDSGH);
			data.Add( this.SegmentGroupName);

			// string.Join writes null elements as empty strings and keeps empty trailing fields.
			// With '|' as the separator, SetIDSGH "1" and SegmentGroupName null give "SGH|1|", and
			// with both null the result is "SGH||".
			return string.Join( options.FieldSep.ToString(), data.ToArray() );
		}
    }
}
