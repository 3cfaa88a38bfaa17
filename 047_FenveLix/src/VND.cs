/*
 * Models one VND segment as a serializable object with five typed fields and twenty extra string
 * properties, and converts it to and from delimited text. ConsumeTextSegment splits a segment line
 * on the field separator and fills fields 1–5 by position. GetER7 writes "VND" and then the same
 * five fields, joined by the same separator. Both methods depend on one order: array index n holds
 * field VND.n. The attributes on each property record, per HL7 version, its position, whether it
 * repeats, whether it is required and its type code.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using WelriFen.DataTypes;

	/// <summary>
	/// With DataContract, only members marked DataMember take part in data contract serialization.
	/// All twenty-five properties here carry that mark, so the AdditionalValue properties are
	/// serialized along with the five VND fields.
	/// </summary>
	[DataContract]
	public class VND : AbstractSegment
	{
        #region SetIdVND

        /// <summary>
        /// Field 1 is a string marked SI and required for v2.6 through v2.8.1. ConsumeTextSegment
        /// reads it from split index 1, and GetER7 adds it unchanged as the second piece.
        /// String.Join treats a null element as empty, so a null value writes an empty field, as in
        /// "VND||...", and throws no error.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set Id - VND", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIdVND
        {
            // Plain auto-property: no validation or trimming happens on assignment, so anything
            // set here is written by GetER7 exactly as given.
            get;
            set;
        }
        #endregion

        #region VendorIdentifier

        /// <summary>
        /// Field 2 is an EI composite, required in the same versions as field 1. Unlike the string
        /// fields, it is read through ParseTextAtPositionIntoData with typeof(EI) and written
        /// through GetER7TextForSegmentPart. Those helpers, not this class, decide how its
        /// components are laid out.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Vendor Identifier", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
        public EI VendorIdentifier
        {
            get;
            set;
        }
        #endregion

        #region VendorName

        /// <summary>
        /// Field 3 is an optional ST string. It follows the same path as SetIdVND: it is cast from
        /// split index 3 when read, and added as-is when written, so null becomes an empty field.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Vendor Name", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string VendorName
        {
            get;
            set;
        }
        #endregion

        #region VendorCatalogNumber

        /// <summary>
        /// Field 4 is an optional EI composite. It takes the same helper path as VendorIdentifier,
        /// read from index 4 and written as the fifth piece.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Vendor Catalog Number", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
        public EI VendorCatalogNumber
        {
            get;
            set;
        }
        #endregion

        #region PrimaryVendorIndicator

        /// <summary>
        /// Field 5 is an optional CNE value and also carries ExpandedYesnoIndicator. It is the last
        /// field ConsumeTextSegment reads (index 5) and the last piece GetER7 writes. This is why
        /// the six-piece limit in ConsumeTextSegment counts it as the final allowed index.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Primary Vendor Indicator", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public CNE PrimaryVendorIndicator
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue1

        /// <summary>
        /// The AdditionalValue properties take classification orders 6 through 25, directly after
        /// the five VND fields. Their HL7Field attributes cover v2.3 through v2.7 and give no type
        /// code, while fields 1–5 list v2.6 through v2.8.1 with a type code each.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 6)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue2

        /// <summary>
        /// Same attribute set as AdditionalValue1. Only the name and the classification order (7
        /// here) differ, and that holds for each AdditionalValue block below.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 7)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue3

        [DataMember]
        [PropertyClassification("AdditionalValue3", 8)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue4

        [DataMember]
        [PropertyClassification("AdditionalValue4", 9)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue5

        [DataMember]
        [PropertyClassification("AdditionalValue5", 10)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue6

        [DataMember]
        [PropertyClassification("AdditionalValue6", 11)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue7

        [DataMember]
        [PropertyClassification("AdditionalValue7", 12)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue8

        [DataMember]
        [PropertyClassification("AdditionalValue8", 13)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue9

        [DataMember]
        [PropertyClassification("AdditionalValue9", 14)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue10

        /// <summary>
        /// Classification order 15 sits in the middle of the run; each AdditionalValue number plus
        /// five gives its order.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 15)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue11

        [DataMember]
        [PropertyClassification("AdditionalValue11", 16)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue12

        [DataMember]
        [PropertyClassification("AdditionalValue12", 17)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue13

        [DataMember]
        [PropertyClassification("AdditionalValue13", 18)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue14

        [DataMember]
        [PropertyClassification("AdditionalValue14", 19)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue15

        [DataMember]
        [PropertyClassification("AdditionalValue15", 20)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue16

        [DataMember]
        [PropertyClassification("AdditionalValue16", 21)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue17

        [DataMember]
        [PropertyClassification("AdditionalValue17", 22)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue18

        [DataMember]
        [PropertyClassification("AdditionalValue18", 23)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue19

        [DataMember]
        [PropertyClassification("AdditionalValue19", 24)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
        {
            get;
            set;
        }
        #endregion

        #region AdditionalValue20

        /// <summary>
        /// Order 25 closes the run 1–25: across the class, the PropertyClassification orders cover
        /// every number from 1 to 25 exactly once.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 25)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
        {
            get;
            set;
        }
        #endregion

		/// <summary>
		/// Fills fields 1–5 from one segment line. With '|' as the separator, "VND|1|A^B|Name|C|Y"
		/// splits into six pieces. SetIdVND becomes "1", VendorName becomes "Name", and the three
		/// composite fields are parsed from "A^B", "C" and "Y" by the shared helper.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The split uses the single separator character from options. Index 0 holds the
			// segment name "VND" and is never read below, so index n lines up with field VND.n.
			string[] messageSegmentSplits = segmentTextData.Split(options.FieldSep);
			// Only the piece count is checked here: the content of piece 0 is not compared with
			// "VND".
			if (messageSegmentSplits == null || messageSegmentSplits.Length == 0)
			{
				// parserErrors is assigned, not appended to, so this replaces whatever it held.
				// Execution still falls through to the field reads below.
				parserErrors = new string[] { "VND segment data missing." };
			}
			else if(messageSegmentSplits.Length > 6)
			{
				// More than six pieces means text follows field 5. For example, "VND|1|A|N|C|Y|X"
				// splits into seven pieces: this message is set and "X" is not stored. A trailing
				// separator, as in "VND|1|A|N|C|Y|", also yields seven pieces, the last one empty,
				// and sets the same message. Fields 1–5 are still read afterwards.
				parserErrors = new string[] { "Data is being LOST: VND has too much data." };
			}

			// Each call passes the split array, an index, the target type and a "VND.n" label
			// whose n equals that index. The cast in front must match the typeof argument. These
			// five reads must keep the same order and indexes as the pieces GetER7 writes, or a
			// round trip shifts values between fields.
			SetIdVND = (String)ParseTextAtPositionIntoData(messageSegmentSplits, 1, options, typeof(String), "VND.1");
			// Composite read: typeof(EI) tells the helper which type to build, and the result is
			// cast back to EI.
			VendorIdentifier = (EI)ParseTextAtPositionIntoData(messageSegmentSplits, 2, options, typeof(EI), "VND.2");
			VendorName = (String)ParseTextAtPositionIntoData(messageSegmentSplits, 3, options, typeof(String), "VND.3");
			VendorCatalogNumber = (EI)ParseTextAtPositionIntoData(messageSegmentSplits, 4, options, typeof(EI), "VND.4");
			// Index 5 is the highest index read here, which matches the limit of six pieces
			// checked above.
			PrimaryVendorIndicator = (CNE)ParseTextAtPositionIntoData(messageSegmentSplits, 5, options, typeof(CNE), "VND.5");
		}

		/// <summary>
		/// Builds the text form that ConsumeTextSegment reads. The output is "VND" followed by
		/// fields 1–5, joined with options.FieldSep.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Pieces are added in field order, so a piece's position in the list after the "VND"
			// prefix is its field number. Inserting or reordering an Add call shifts every later
			// field.
			List<string> messageSegments = new List<string>();
			// The segment name goes first so that index 0 mirrors the piece ConsumeTextSegment
			// skips.
			messageSegments.Add("VND");
			// String fields are added directly. A null here is kept in the list and later joined
			// as an empty field.
			messageSegments.Add(SetIdVND);
			// Composite fields go through GetER7TextForSegmentPart with the same options, so they
			// are rendered with the same settings used to join the segment.
			messageSegments.Add(GetER7TextForSegmentPart(VendorIdentifier, options));
			messageSegments.Add(VendorName);
			messageSegments.Add(GetER7TextForSegmentPart(VendorCatalogNumber, options));
			// PrimaryVendorIndicator is the last piece written. Nothing after field 5 is emitted,
			// so the AdditionalValue properties do not appear in this text.
			messageSegments.Add(GetER7TextForSegmentPart(PrimaryVendorIndicator, options));
			// FieldSep is a char, so it is converted to a string for Join. The result always has
			// six pieces and five separators, even when trailing fields are null. For example,
			// SetIdVND "1" with VendorName null gives "1" and an empty piece in those positions.
			// Provided no piece itself contains the separator, reading the output back stays
			// within the six-piece limit.
			return string.Join(options.FieldSep.ToString(), messageSegments.ToArray());
		}
	}
}
