/*
 * Converts the SDD segment of an HL7 message between its ER7 text form and typed properties. Seven
 * named properties hold fields SDD.1 to SDD.7, and each carries attributes giving its position,
 * repeat and required flags and data type per HL7 version. ConsumeTextSegment splits the raw
 * segment on the configured field separator and assigns array elements 1 to 7 to those properties
 * through the base class helper. GetER7 rebuilds the text in the same order with the same
 * separator. The twenty AdditionalValue strings are data members with version attributes, but
 * neither method in this class reads or writes them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// SDD segment for HL7 Interface 
    /// </summary>
    [DataContract]
    public class SDD : AbstractSegment
    {
		 /// <summary>
		 /// Field 1, typed EI. Attributes exist only for versions 2.6, 2.7, 2.8 and 2.8.1, and the
		 /// same holds for the next six properties. The number passed to PropertyClassification
		 /// matches the field position.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("1 Lot Number", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
        public EI LotNumber { get; set; }

		 [DataMember]
        [PropertyClassification("2 Device Number", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        public EI DeviceNumber { get; set; }

		 /// <summary>
		 /// Field 3 is a plain string rather than a composite type, so ConsumeTextSegment casts its
		 /// parsed value to string and GetER7 adds it to the output without calling the part
		 /// helper.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("3 Device Name", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string DeviceName { get; set; }

		 /// <summary>
		 /// The version 2.6 attribute lists the type as IS and later versions list CWE, but the
		 /// property is always CWE. ConsumeTextSegment passes typeof(CWE) whatever version is in
		 /// use. The extra DeviceDataState attribute sits on top of the field attributes.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("4 Device Data State", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[DeviceDataState]
		public CWE DeviceDataState { get; set; }

		 /// <summary>
		 /// Same layout as DeviceDataState: IS for version 2.6, CWE from 2.7 on, a CWE property in
		 /// every case, plus its own LoadStatus attribute.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("5 Load Status", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[LoadStatus]
		public CWE LoadStatus { get; set; }

		 /// <summary>
		 /// Field 6, typed NM in all four listed versions. Its text is written out through
		 /// GetER7TextForSegmentPart like the other composite fields.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("6 Control Code", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ControlCode { get; set; }

		 /// <summary>
		 /// Field 7 and the last positional field. A split array needs 8 elements (the segment ID
		 /// plus seven fields) to reach it, which is also the largest length that
		 /// ConsumeTextSegment accepts without recording an error.
		 /// </summary>
		 [DataMember]
        [PropertyClassification("7 Operator Name", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ST")]
        public string OperatorName { get; set; }

		 /// <summary>
		 /// First of twenty extra strings. Each one is tagged with position 1 for versions 2.3
		 /// through 2.7 and has no data type argument. Their classification order continues after
		 /// OperatorName, from 8 up to 27.
		 /// </summary>
		 [DataMember]
       	[PropertyClassification("AdditionalValue1", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue2", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue3", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue4", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		 /// <summary>
		 /// AdditionalValue5 follows the same pattern as AdditionalValue1, at classification order
		 /// 12. Text parsing and ER7 output in this class skip it, so only DataContract
		 /// serialization carries its value here.
		 /// </summary>
		 [DataMember]
       	[PropertyClassification("AdditionalValue5", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue6", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue7", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue8", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue9", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		 /// <summary>
		 /// AdditionalValue10, at classification order 17, follows the same pattern. A value put
		 /// here does not appear in the string that GetER7 returns.
		 /// </summary>
		 [DataMember]
       	[PropertyClassification("AdditionalValue10", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue11", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue12", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue13", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue14", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue15", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue16", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue17", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue18", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		 [DataMember]
       	[PropertyClassification("AdditionalValue19", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		 /// <summary>
		 /// AdditionalValue20 is the last extra value, at classification order 27. Adding a
		 /// twenty-first would need the next order number, 28, to keep the sequence unbroken.
		 /// </summary>
		 [DataMember]
       	[PropertyClassification("AdditionalValue20", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the seven positional properties from one segment's text. Element 0 of the split
        /// array is the segment ID, so field n is read from index n. For example, "SDD|A|B" splits
        /// into ["SDD","A","B"], LotNumber is parsed from "A" and DeviceNumber from "B". The
        /// remaining positions are beyond the array and are left to the base helper.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // string.Split with a char separator returns at least one element. An empty input
            // gives [""], so parsing continues with only index 0 present.
            string[] fields = segmentTextData.Split(options.FieldSep);

			if(fields == null || fields.Length == 0)
			{
				// Assigns a new array instead of appending, so any errors stored earlier in
				// parserErrors are replaced by this single message.
				parserErrors = new string[]{"SDD segment data missing."};
			}else if (fields.Length > 8) {
				// More than 8 elements means text beyond SDD.7. For example, "SDD|1|2|3|4|5|6|7|8"
				// splits into 9 elements. The error is recorded, but parsing still runs below, and
				// element 8 and anything after it are discarded.
				parserErrors = new string[]{ "Data is being LOST: SDD has too much data." };
			}

			
				// Each call passes the field position, the target type and a label. The result is
				// cast to the property type, so the helper must return that type or null for the
				// cast to succeed.
				LotNumber = (EI) ParseTextAtPositionIntoData(fields, 1, options, typeof(EI), "SDD.1");
			
				DeviceNumber = (EI) ParseTextAtPositionIntoData(fields, 2, options, typeof(EI), "SDD.2");
			
				// DeviceName passes typeof(string), matching the string property and the ST type
				// in its attributes.
				DeviceName = (string) ParseTextAtPositionIntoData(fields, 3, options, typeof(string), "SDD.3");
			
				// CWE is requested for every version, including 2.6, whose attribute lists IS.
				DeviceDataState = (CWE) ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "SDD.4");
			
				LoadStatus = (CWE) ParseTextAtPositionIntoData(fields, 5, options, typeof(CWE), "SDD.5");
			
				// ControlCode is requested as NM, so the helper's result for position 6 must be an
				// NM instance or null.
				ControlCode = (NM) ParseTextAtPositionIntoData(fields, 6, options, typeof(NM), "SDD.6");
			
				// The last assignment reads index 7, the highest index that the length check above
				// allows without recording an error.
				OperatorName = (string) ParseTextAtPositionIntoData(fields, 7, options, typeof(string), "SDD.7");
			
        }
		
		/// <summary>
		/// Builds the segment text from the seven positional properties. The list holds the segment
		/// ID followed by fields 1 to 7, always 8 entries, joined by the field separator. If
		/// DeviceName is "Pump", OperatorName is null and every composite part renders as empty,
		/// the result is "SDD|||Pump||||". Trailing separators are kept, because string.Join writes
		/// null or empty entries as empty text.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
            List<string> fields = new List<string>();
			// Putting the ID first keeps list index n equal to field n. This matches the indices
			// that ConsumeTextSegment reads from, so text written here parses back into the same
			// positions.
			fields.Add("SDD");
			
				// Composite fields go through GetER7TextForSegmentPart with the same options, so
				// each part is rendered by the base class rather than here.
				fields.Add(GetER7TextForSegmentPart(LotNumber, options));
			
				fields.Add(GetER7TextForSegmentPart(DeviceNumber, options));
			
				// The string is added exactly as stored, with no helper call. Whatever characters
				// it holds, including separator characters, go straight into the output.
				fields.Add(DeviceName);
			
				fields.Add(GetER7TextForSegmentPart(DeviceDataState, options));
			
				fields.Add(GetER7TextForSegmentPart(LoadStatus, options));
			
				// ControlCode is an NM instance, so it is rendered through the helper like EI and
				// CWE rather than added directly.
				fields.Add(GetER7TextForSegmentPart(ControlCode, options));
			
				// Added directly like DeviceName. A null OperatorName becomes an empty final
				// field, so the segment still ends with its seventh separator.
				fields.Add(OperatorName);
			
			
            // Joining with options.FieldSep, the same character ConsumeTextSegment splits on, lets
            // output produced under one set of options be read back under the same options.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
