/*
 * Models the VTQ segment as a data-contract object holding five positional fields and twenty extra
 * string slots, and converts between that object and delimited ER7 text. ConsumeTextSegment splits
 * one segment line on the field separator from the options. It records a single parser error when
 * the piece count is out of range, then fills fields 1 to 5 from pieces 1 to 5. GetER7 walks the
 * same fields in the same order and joins them back with that separator. In both directions piece
 * 0 is the segment name, which keeps field n at index n. The HL7Field attributes record, for each
 * listed version, the position, repetition, required flag and data type of each property.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using FenveLix;
using WelriFen.DataTypes;
namespace FenveLix
    {
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized. Every property below
    /// carries that mark, including the twenty AdditionalValue slots that the text methods at the
    /// end leave alone.
    /// </summary>
    [DataContract]
	public class VTQ : AbstractSegment
		{
		/// <summary>
		/// Field 1 is optional, non-repeating and typed ST in each of the five versions listed. For
		/// fields 1 to 5, the number in PropertyClassification equals the HL7 field position.
		/// </summary>
		[DataMember]
        [PropertyClassification("1 Query Tag", 1)]


		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
		public string QueryTag
			{
			get;
			set;
			}
		/// <summary>
		/// Field 2 is marked HL7Required.True in all five listed versions and also carries the
		/// Queryresponseformatcode attribute. ConsumeTextSegment reads it as typeof(string) from
		/// piece 2. GetER7 writes the string as it stands, without passing it through
		/// GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
        [PropertyClassification("2 Query/Response Format Code", 2)]


		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[Queryresponseformatcode]
		public string QueryResponseFormatCode
			{
			get;
			set;
			}
		/// <summary>
		/// Field 3 is required and typed CE. Unlike fields 1 and 2, it is parsed as typeof(CE) and
		/// written through GetER7TextForSegmentPart rather than as raw text.
		/// </summary>
		[DataMember]
        [PropertyClassification("3 VT Query Name", 3)]


		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		public CE VTQueryName
			{
			get;
			set;
			}
		/// <summary>
		/// Field 4 mirrors field 3: it is a required, non-repeating CE, read from piece 4 and
		/// written as the fourth value after the segment name.
		/// </summary>
		[DataMember]
        [PropertyClassification("4 Virtual Table Name", 4)]


		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		public CE VirtualTableName
			{
			get;
			set;
			}
		/// <summary>
		/// Field 5 is the only field marked HL7Repeat.True, which is why it is a QSC array. It is
		/// parsed with ParseTextAtPositionIntoDataArray and emitted with
		/// GetER7TextForSegmentArrayPart, so the whole array occupies one field position in the
		/// text.
		/// </summary>
		[DataMember]
        [PropertyClassification("5 Selection Criteria", 5)]


		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "QSC")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "QSC")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "QSC")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "QSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "QSC")]
		public QSC[] SelectionCriteria
			{
			get;
			set;
			}
		/// <summary>
		/// The AdditionalValue slots continue the PropertyClassification order from 6 through 25.
		/// Each one declares HL7 position 1 for versions v23 through v27, which is two more
		/// versions than fields 1 to 5 list. Neither ConsumeTextSegment nor GetER7 reads or writes
		/// these slots, so their values move only through data-contract serialization.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
			{
			get;
			set;
			}
		/// <summary>
		/// Same pattern as AdditionalValue1, with the order number raised by one. The order value
		/// is the only thing that tells the slots apart in their attributes.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue3", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue4", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue5", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue6", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue7", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue8", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue9", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue10", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue11", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue12", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue13", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue14", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue15", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue16", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue17", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue18", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
			{
			get;
			set;
			}
		[DataMember]
		[PropertyClassification("AdditionalValue19", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
			{
			get;
			set;
			}
		/// <summary>
		/// AdditionalValue20 is the last slot, at order 25. To add another slot, continue the
		/// numbering at 26. If it must survive the text round trip, it also has to be added to both
		/// ConsumeTextSegment and GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
			{
			get;
			set;
			}
		/// <summary>
		/// Fills fields 1 to 5 from a single segment line. Piece 0 is expected to be the segment
		/// name and is neither checked nor stored. When an error is recorded, parsing still goes on
		/// to assign all five fields. For example, "VTQ|T|R|Q|V|S|X" with '|' as separator splits
		/// into seven pieces: it sets the too-much-data message, keeps T, R, Q, V and S, and drops
		/// X.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
			{
			// The separator comes from the options, so GetER7 needs options with the same FieldSep
			// for its output to split back into the same pieces.
			var pieceData = segmentTextData.Split(options.FieldSep);
			if (pieceData == null || pieceData.Length == 0)
				{
				// parserErrors is assigned rather than appended, so this message replaces whatever
				// list the instance held before. Because of the else-if, a call sets at most one
				// of the two messages.
				parserErrors = new string[] { "VTQ segment data missing." };
				}
			else if (pieceData.Length > 6)
				{
				// Six pieces is the limit: the segment name plus fields 1 to 5. A seventh piece or
				// more means text that no property here receives.
				parserErrors = new string[] { "Data is being LOST: VTQ has too much data." };
				}
			// Each call gets the piece array, the piece index, the target type and a path label
			// such as "VTQ.1". The index equals the field number because piece 0 holds the name.
			// The result is cast back to the property's type.
			QueryTag = (string)ParseTextAtPositionIntoData(pieceData, 1, options, typeof(string), "VTQ.1");
			QueryResponseFormatCode = (string)ParseTextAtPositionIntoData(pieceData, 2, options, typeof(string), "VTQ.2");
			// Fields 3 and 4 ask for typeof(CE), and the result is cast to CE, so the helper must
			// return a CE or null for that type.
			VTQueryName = (CE)ParseTextAtPositionIntoData(pieceData, 3, options, typeof(CE), "VTQ.3");
			VirtualTableName = (CE)ParseTextAtPositionIntoData(pieceData, 4, options, typeof(CE), "VTQ.4");
			// Uses the generic array helper so that the repetitions in field 5 become a QSC[]
			// rather than a single value. The path label "VTQ.5" identifies the field in any
			// message the helper produces.
			SelectionCriteria = ParseTextAtPositionIntoDataArray<QSC>(pieceData, 5, options, "VTQ.5");
			}
		/// <summary>
		/// Emits the segment as one separator-joined string. The list always holds six elements
		/// (the name, then fields 1 to 5), so the output always has five separators, even when
		/// trailing fields are empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
			{
			var returnVal = new List<string>();
			// The name goes first so that field n lands at index n, which matches the piece
			// numbering that ConsumeTextSegment reads.
			returnVal.Add("VTQ");
			// The two string fields are added directly. string.Join writes a null element as an
			// empty string, so an unset QueryTag leaves an empty field: with '|' and
			// QueryResponseFormatCode "R", the text begins "VTQ||R|".
			returnVal.Add(QueryTag);
			returnVal.Add(QueryResponseFormatCode);
			// The CE fields go through GetER7TextForSegmentPart, and the same options are passed
			// on so that the composite text is built under the same parser settings as the rest of
			// the segment.
			returnVal.Add(GetER7TextForSegmentPart(VTQueryName, options));
			returnVal.Add(GetER7TextForSegmentPart(VirtualTableName, options));
			// The QSC array goes through the array variant, so every repetition fills the single
			// fifth field position instead of adding more fields.
			returnVal.Add(GetER7TextForSegmentArrayPart(SelectionCriteria, options));
			// The list is joined with the field separator turned into a string. If every part
			// comes back null or empty and the separator is '|', the result is "VTQ|||||", keeping
			// all five trailing separators.
			return string.Join(options.FieldSep.ToString(), returnVal.ToArray());
			}
		}
    }
