using System;
using WelriFen.DataTypes;
using Decisions;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;

namespace FenveLix 
{
	/// <summary>
	/// Batch Trailer Segment:
	/// The Batch Trailer Segment is used to group a number of interfaced HL7 messages into a sendable packet.  
	/// It is also used to transfer control information for records to ensure that there has been no loss during 
	/// the transmission of information.  This segment accompanies every packet to ensure that the transported 
	/// information is appropriate, consistent, and accurate. Source: http://www.hl7.eu/HL7v2x/v27/std27/ch04d.html#Heading4
	/// </summary>
	/// <remarks>
	/// HL7 2.7
	/// </remarks>
	[DataContract]
	public class BTS : AbstractSegment
	{

		/// <summary>
		/// Batch Message Count: A count of the number of messages within a set of HL7 messages of a specific transaction type 
		/// in an unencrypted text format (ST). Care must be taken if the message includes MSH.11 - Security or MSH.16 
		/// - Reference to Encrypted Key.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Batch Message Count", 1)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28,  1, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchMessageCount {get;set;}
		
		/// <summary>
		/// Batch Comment: A free-text comment (ST) about the batch
		/// </summary>
		[DataMemberAttribute]
		[PropertyClassificationAttribute("2 Batch Comment", 2)]
		[HL7Field(HL7Version.v23,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28,  2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchComment {get;set;}

		/// <summary>
		/// Batch Totals: A user-defined numeric field (NM) containing the sum of a predetermined value (such as 
		/// number of records, sum of specific fields, see Usage) for all messages in the batch containing the header 
		/// and trailer. If a trailer record contains no total value, set BTS-3 to null (i. e., “”), as it must 
		/// be included with the message for proper parsing and counts. If this field is valued, the total value will be 
		/// verified by the receiver to ensure integrity of the transmission and reported as an error if the count 
		/// is incorrect. The receiver may also use this value to check for transmission completeness. The Total 
		/// Value precedes the Total Value Type, thereby creating a set of label-value-label-value pairs. In such a 
		/// notation, it can be easily seen that there are an even number of components in this field: one label and 
		/// one value for every possible number of Totals.
		/// </summary>
		[DataMemberAttribute]
		[PropertyClassificationAttribute("3 Batch Totals", 3)]
		[HL7Field(HL7Version.v23,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28,  3, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "NM")]
		public NM[] BatchTotals {get;set;}

		#region Additional Fields exist in later versions, provided here

		/// <summary>
		/// Additional Value 1: Multiple additional value lists (multiple NMs) may be used for messaging verification. 
		/// For example, a value list could contain a count of the number of records, and a separate value list containing a hash total.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 4)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 5)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 6)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 7)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 8)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 9)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 10)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 11)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue9", 12)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 13)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue11", 14)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 15)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue13", 16)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 17)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue15", 18)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 19)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue17", 20)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 21)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue19", 22)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 {get;set;}
		
		/// <summary>
		/// See AdditionalValue1 Note
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 23)]
		[HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,  1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,  1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 {get;set;}
		
		#endregion

		/// <summary>
		/// Reads one BTS segment line and fills the three fields defined by every listed version.
		/// The options carry the separators, so the same options must be passed to GetER7 for the
		/// output to split the same way. parserErrors is assigned a new one-element array in each
		/// error case, and any earlier messages in it are replaced.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The field separator comes from the parser options, not a fixed character, because a
			// message may declare its own delimiters. Element 0 of the result is the segment name
			// "BTS" itself, not data.
			string[] fieldArray = segmentTextData.Split(options.FieldSep);

			// Either error case sets the message and then falls through to the field parsing
			// below. It does not return early.
			if (fieldArray == null || fieldArray.Length == 0)
			{
				parserErrors = new string[]{"BTS segment data missing."};
			} 
			else if(fieldArray.Length > 4)
			{
				// The limit of 4 counts the segment name plus the three fields this method reads.
				// For example, "BTS|3|c|10|x" splits into 5 elements, so this message is recorded
				// while the first three fields are still parsed below. The AdditionalValue
				// properties are not read from the text here, so extra fields do not reach them.
				parserErrors = new string[]{"Data is being LOST: BTS has too much data."};
			}

			// Parsing goes on even after an error message has been set above, so a segment with
			// too many fields still fills BatchMessageCount, BatchComment and BatchTotals from the
			// first positions, and only the fields past position 3 are left unread. Positions
			// start at 1 because element 0 of the split array holds the segment name, so
			// "BTS|3|end of day|10" gives "3" for BTS.1 and "end of day" for BTS.2.
			BatchMessageCount = (string)ParseTextAtPositionIntoData(fieldArray, 1, options, typeof(string), "BTS.1");
			BatchComment = (string)ParseTextAtPositionIntoData(fieldArray, 2, options, typeof(string), "BTS.2");
			// BTS.3 is the only field declared as repeating, so it is read through the array
			// helper into NM values and not cast to a single string like positions 1 and 2.
			BatchTotals = ParseTextAtPositionIntoDataArray<NM>(fieldArray, 3, options, "BTS.3");

		}

		/// <summary>
		/// Writes the segment back to delimited text in the same field order ConsumeTextSegment
		/// reads. Only BTS.1 to BTS.3 are written, so values set in AdditionalValue1 to
		/// AdditionalValue20 do not appear in this output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();

			// The segment name must come first so that BatchMessageCount ends up at position 1
			// after joining, matching the position used when parsing. Reordering these Add calls
			// would shift every field and make the output parse into the wrong properties.
			fields.Add("BTS");
			// The count and comment are plain strings written as they are, so any delimiter
			// characters inside them reach the output unchanged by this method.
			fields.Add(this.BatchMessageCount);
			fields.Add(this.BatchComment);
			// The totals pass through the array helper so their repetitions are written together
			// as the single third field. The options are passed so that the helper uses the same
			// delimiters as the rest of the segment.
			fields.Add(GetER7TextForSegmentArrayPart(this.BatchTotals, options));
	
			// The fields are joined in list order with the field separator from the same options
			// used for parsing. This keeps the output in the layout that ConsumeTextSegment reads.
			// String.Join writes a null element as an empty string, so unset properties still take
			// up their position. A trailer with only a count and no comment or totals comes out as
			// "BTS|3||", with empty slots kept, not dropped.
			return String.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}
}
