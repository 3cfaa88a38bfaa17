/*
 * Models a PCE segment as a data-contract object whose first four properties stand for fields 1 to
 * 4 and can be read from and written back to delimited segment text. ConsumeTextSegment splits a
 * segment line on the configured field separator, records size problems in parserErrors, and
 * passes positions 1 to 4 to the inherited ParseTextAtPositionIntoData, each with a target type.
 * GetER7 goes the other way: it builds a list that starts with the literal segment name and joins
 * it with the same separator. Both methods take the separator from HL7ParserOptions, so text only
 * round-trips when parse and output use matching options. The twenty AdditionalValue strings are
 * data members with their own attribute metadata, while the text parse and output deal only with
 * the first four properties.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Because the class is a DataContract, only members marked DataMember take part in
    /// data-contract serialization, and every property below carries that mark. ConsumeTextSegment
    /// and GetER7 override members of AbstractSegment, and parserErrors comes from that base.
    /// </summary>
    [DataContract]
    public class PCE : AbstractSegment
    {
        /// <summary>
        /// Field 1 is marked required in all four version attributes. It is the only one of the
        /// four fields kept as a plain string, so GetER7 adds it verbatim instead of passing it
        /// through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - PCE", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDPCE { get; set; }

        /// <summary>
        /// Field 2 is optional in every listed version. It is read from array index 2 as a CX and
        /// written back through GetER7TextForSegmentPart, so its inner component encoding is left
        /// to the CX type and that helper rather than handled here.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Cost Center Account Number", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CX")]
        [DepartmentCostCenter]
        public CX CostCenterAccountNumber { get; set; }

        /// <summary>
        /// Field 3 follows the same pattern as field 2, parsed from index 3 as a CWE. It carries
        /// one extra attribute next to the per-version field attributes.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Transaction Code", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [TransactionCode]
        public CWE TransactionCode { get; set; }

        /// <summary>
        /// Field 4 is the last position the parser reads. This is why an input that splits into
        /// more than five pieces, the segment name plus four fields, triggers the lost-data
        /// message: anything after index 4 is never assigned.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Transaction amount - unit", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CP")]
        public CP Transactionamountunit { get; set; }

        /// <summary>
        /// The classification ordinal continues after the four fields, from 5 here up to 24 on
        /// AdditionalValue20. Unlike the fields above, these attributes list versions v23 through
        /// v27 and give no data-type string. ConsumeTextSegment does not assign these values and
        /// GetER7 does not write them.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same attribute set as AdditionalValue1; only the name and the ordinal (6) change.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// The ordinals run in step with the suffix, so AdditionalValueN carries ordinal N + 4;
        /// here 10 + 4 = 14.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the twenty extra values. Its ordinal 24 equals the four fields plus twenty
        /// values, so another entry added in the same style would continue at 25.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Parse the segment text into the class from the data
        /// </summary>
        /// <param name="segmentTextData"></param>
        /// <param name="options"></param>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 of the result holds the segment name, so field n sits at index n. For
            // example, "PCE|1|X|Y|Z" split on '|' gives ["PCE","1","X","Y","Z"], and fields 1 to 4
            // map straight to indices 1 to 4.
            string[] arr = segmentTextData.Split(options.FieldSep);

            // This replaces parserErrors with a one-item array rather than adding to it, and
            // parsing below still runs afterwards.
            if (arr == null || arr.Length == 0)
                parserErrors = new string[]{ "PCE segment data missing."};

            // The limit of 5 is the segment name plus four fields. "PCE|1|A|B|C|D" splits into six
            // elements, sets this message, and the value at index 5 is dropped. Parsing of indices
            // 1 to 4 still goes ahead.
            if (arr.Length > 5)
                parserErrors = new string[] { "Data is being LOST: PCE has too much data." };


            //Parse Array data into Correct properties for this message type.
            SetIDPCE = (string)ParseTextAtPositionIntoData(arr, 1, options, typeof(string), "PCE.1");
            // Each call passes the array, the index, the options, the target type and a label, and
            // the returned object is cast to that same type. If the property type changes, the
            // typeof argument and the cast must change together, or the cast throws
            // InvalidCastException. The index and the "PCE.n" label should stay matched to the
            // field number.
            CostCenterAccountNumber = (CX)ParseTextAtPositionIntoData(arr, 2, options, typeof(CX), "PCE.2");
            // Index 3 feeds field 3 as a CWE. The same index must be used as the position of
            // TransactionCode in GetER7's list, which follows the name and the first two fields.
            TransactionCode = (CWE)ParseTextAtPositionIntoData(arr, 3, options, typeof(CWE), "PCE.3");
            // Index 4 is the last one read. It lines up with the fifth element GetER7 appends,
            // which keeps parse and output symmetric.
            Transactionamountunit = (CP)ParseTextAtPositionIntoData(arr, 4, options, typeof(CP), "PCE.4");
        }

        /// <summary>
        /// Output this segment as a text segment at a certain version
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {

             // The order of the Add calls fixes the field positions in the output. It must match
             // the indices read in ConsumeTextSegment, or text written here would parse back into
             // the wrong properties.
             List<string> lstParts = new List<string>();
             // The literal name becomes element 0, the position the parser skips when it reads
             // fields from index 1.
             lstParts.Add("PCE");
             // Added as is, with no conversion. string.Join writes a null element as an empty
             // string, so a null SetIDPCE still takes up its field slot and keeps later fields at
             // the right position.
             lstParts.Add(this.SetIDPCE);
             // Composite fields go through the inherited helper together with the same options, so
             // any component text it builds comes from those options and not from fixed
             // characters.
             lstParts.Add(this.GetER7TextForSegmentPart(this.CostCenterAccountNumber, options));
             lstParts.Add(this.GetER7TextForSegmentPart(this.TransactionCode, options));
             lstParts.Add(this.GetER7TextForSegmentPart(this.Transactionamountunit, options));

            // With '|' as FieldSep and parts "PCE", "1", "A", "B", "C", the result is
            // "PCE|1|A|B|C". That output has five elements, so splitting it again in
            // ConsumeTextSegment stays within the limit and does not raise the too-much-data
            // message. No trailing separators are trimmed, so empty later fields still appear as
            // consecutive separators.
            return string.Join( options.FieldSep.ToString(), lstParts.ToArray());

        }

    }
}
