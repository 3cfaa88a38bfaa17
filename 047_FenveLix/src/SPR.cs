/*
 * Holds one SPR segment of an HL7 message as typed properties and converts it to and from ER7
 * text. ConsumeTextSegment splits the raw segment text on the configured field separator and fills
 * the four numbered properties from array slots 1 to 4. Slot 0 holds the segment name. GetER7
 * rebuilds the text in the same slot order, so parsed data can be written back out with the same
 * options. Per-version field metadata sits on attributes for v23 through v251, and the twenty
 * AdditionalValue properties are also tagged for v26 and v27. The size checks record problems in
 * parserErrors and do not stop parsing.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on all 24 properties lets the data contract serializer
    /// carry every property, including the AdditionalValue ones, separately from the ER7 text path
    /// below.
    /// </summary>
    [DataContract ]
    public class SPR : WelriFen.DataTypes.AbstractSegment
    {
        /// <summary>
        /// SPR.1 is plain ST text, optional and non-repeating in every listed version. It is read
        /// from fields[1] and written as the first field after the segment name.
        /// </summary>
        [DataMember ]
        [PropertyClassification("1 Query Tag", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False , "ST") ]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False , "ST") ]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False , "ST") ]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False , "ST") ]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False , "ST") ]
        public string QueryTag { get; set; }

        /// <summary>
        /// SPR.2 is an ID-typed value that is marked required in all five versions. It is kept as a
        /// raw string, so it goes through the parse helper with typeof(string) and is added to the
        /// output list unchanged.
        /// </summary>
        [DataMember ]
        [PropertyClassification("2 Query/Response Format Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True , "ID") ]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True , "ID") ]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True , "ID") ]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True , "ID") ]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True , "ID") ]
        [Queryresponseformatcode]
        public string QueryResponseFormatCode { get; set; }

        /// <summary>
        /// SPR.3 is a required composite CE value. Unlike the two string fields, the parse helper
        /// builds it from typeof(CE), and GetER7TextForSegmentPart serializes it back instead of it
        /// being added directly.
        /// </summary>
        [DataMember ]
        [PropertyClassification("3 Stored Procedure Name", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True , "CE") ]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True , "CE") ]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True , "CE") ]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True , "CE") ]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True , "CE") ]
        public CE StoredProcedureName { get; set; }

        /// <summary>
        /// SPR.4 is the only field marked repeating, so it is an array of QIP. The array helpers
        /// fill and render it, and all repetitions share the single fields[4] slot because that is
        /// the only index they are given.
        /// </summary>
        [DataMember ]
        [PropertyClassification("4 Input Parameter List", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False , "QIP") ]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False , "QIP") ]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False , "QIP") ]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False , "QIP") ]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False , "QIP") ]
        public QIP[] InputParameterList { get; set; }

        /// <summary>
        /// AdditionalValue1 to AdditionalValue20 follow one pattern. Each is an optional,
        /// non-repeating string whose HL7Field attributes all give position 1 with no type code,
        /// for seven versions from v23 to v27. Their PropertyClassification order runs from 5 to
        /// 24, continuing after the four numbered fields.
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
        /// This follows the same pattern as the other extra values. Its classification order is 14,
        /// the tenth extra slot after order 4.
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
        /// This is the last extra property, at classification order 24. The text methods below set
        /// and emit only SPR.1 to SPR.4.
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
        /// Parses one segment's text. The FieldSep in options must match the one GetER7 uses for a
        /// round trip to line up. Because index 0 of the split holds the segment name and is
        /// skipped, property N comes from fields[N].
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // A null segmentTextData throws at this Split call, before any check runs. A full
            // segment splits into at most five parts: the name plus four fields. For example, the
            // name followed by five separated values gives six parts, which takes the
            // too-much-data branch. Either error replaces parserErrors with a one-item array, and
            // the parsing below still runs, so the first four fields are kept.
            string[] fields = segmentTextData.Split(options.FieldSep);
            
            //make sure we have at least data somewhere...
            if (fields == null || fields.Length == 0)
                parserErrors = new[] {"SPR segment data missing."};
            else if (fields.Length > 5)
                parserErrors = new[] {"Data is being LOST: SPR has too much data."};

            // Each call passes the split array, the slot index, the target type and a label in
            // SPR.n form. The index and the label have to agree. The object result is cast to the
            // property type, so a helper result of another type would raise InvalidCastException
            // here.
            QueryTag = (string) ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "SPR.1"); 
            QueryResponseFormatCode = (string) ParseTextAtPositionIntoData(fields, 2, options, typeof(string), "SPR.2"); 
            // The CE composite needs its type passed explicitly so the shared helper knows what to
            // build from the text in fields[3].
            StoredProcedureName = (CE) ParseTextAtPositionIntoData(fields, 3, options, typeof(CE), "SPR.3"); 
            // The generic array helper returns QIP[] directly, so no cast is needed here, unlike
            // the lines above.
            InputParameterList = ParseTextAtPositionIntoDataArray<QIP>(fields, 4, options, "SPR.4"); 
        }


        /// <summary>
        /// Builds ER7 text from the four numbered properties. The list order is the field order, so
        /// the positions match the slot indices that ConsumeTextSegment reads.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each list element becomes one field of the output. Inserting or removing an entry
            // would shift every later field and break the match with parsing.
            List<string> fields = new List<string>();
            // The segment name goes first so that QueryTag lands in slot 1 after the join,
            // mirroring the skipped fields[0] on input.
            fields.Add("SPR");
            // The string properties are added as they are. string.Join writes a null element as an
            // empty string, so an unset QueryTag or format code leaves an empty field between
            // separators instead of shifting later fields.
            fields.Add(QueryTag); 
            fields.Add(QueryResponseFormatCode); 
            // Composite and repeating values go through the base helpers, which turn them into a
            // single string for their slot, rather than being added as objects.
            fields.Add(GetER7TextForSegmentPart(StoredProcedureName, options)); 
            fields.Add(GetER7TextForSegmentArrayPart(InputParameterList, options)); 

            // Five elements always give four separators, and empty trailing fields are not
            // trimmed. For example, with FieldSep '|', QueryTag "Q1", format code "R" and a CE
            // rendered as "X", the result starts "SPR|Q1|R|X|", followed by the QIP text.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }

    }

}
