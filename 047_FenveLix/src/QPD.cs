/*
 * Models the QPD segment of an HL7 v2 message as a serializable object and converts it between ER7
 * delimited text and typed properties. ConsumeTextSegment splits a segment line on the configured
 * field separator and fills the first three fields through the base class's
 * ParseTextAtPositionIntoData. GetER7 rebuilds the line from those same three properties in the
 * same positions, so parsing and then writing keeps the field order. Attributes on each property
 * record, per HL7 version, its field number, repeat and required flags and data type, plus a
 * display name and sort order. The twenty AdditionalValue strings are carried by data-contract
 * serialization but are not touched by either text method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// DataContractSerializer writes only members marked [DataMember]. Every property in this class
    /// carries it, so all twenty-three, including the AdditionalValue strings, are included when
    /// the segment is serialized.
    /// </summary>
    [DataContract]
    public class QPD : AbstractSegment
	{
		/// <summary>
		/// Field 1 is the only field marked required, and it is required in every listed version.
		/// Its declared type is "CE_0471" for v2.4 and CE for v2.5 and v2.5.1, then CWE from v2.6
		/// on. The property itself is typed CWE for all of them, and ConsumeTextSegment parses it
		/// as CWE whatever the version. PropertyClassification order 1 puts it first.
		/// </summary>
		[DataMember]
        [PropertyClassification("1 Message Query Name", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0471")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [QueryName]
        public CWE MessageQueryName
		{
			get;
			set;
		}

		/// <summary>
		/// Optional ST field 2, held as a plain string. GetER7 writes this value straight into the
		/// output instead of passing it through GetER7TextForSegmentPart as it does for fields 1
		/// and 3. A null value becomes an empty field, because string.Join treats null elements as
		/// empty strings.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("2 Query Tag", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string QueryTag
		{
			get;
			set;
		}

		/// <summary>
		/// Field 3 is declared "varies" in every listed version. Only the text part at split index
		/// 3 is handed to the parser for it, so parts that follow the next field separator are not
		/// assigned to this property.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("3 User Parameters (in successive fields)", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "varies")]
        public varies UserParametersinsuccessivefields
		{
			get;
			set;
		}

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one attribute pattern: optional,
        /// non-repeating, HL7 field number 1, listed for v2.3 through v2.7 but not v2.8 or v2.8.1,
        /// and with no data-type string. Their PropertyClassification orders run from 4 to 23,
        /// continuing after the three parsed fields. Neither ConsumeTextSegment nor GetER7 reads or
        /// writes them, so their values change only through direct assignment or deserialization.
        /// </summary>
        [PropertyClassification("AdditionalValue1", 4)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// For v2.4 through v2.7 the field number 1 here matches the one on MessageQueryName, so
        /// the HL7 field number alone does not tell these properties apart. The
        /// PropertyClassification order (5 here) does.
        /// </summary>
        [PropertyClassification("AdditionalValue2", 5)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue2 { get; set; }

        [PropertyClassification("AdditionalValue3", 6)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue3 { get; set; }

        [PropertyClassification("AdditionalValue4", 7)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue4 { get; set; }

        [PropertyClassification("AdditionalValue5", 8)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue5 { get; set; }

        [PropertyClassification("AdditionalValue6", 9)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue6 { get; set; }

        [PropertyClassification("AdditionalValue7", 10)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue7 { get; set; }

        [PropertyClassification("AdditionalValue8", 11)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue8 { get; set; }

        [PropertyClassification("AdditionalValue9", 12)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// The order value is always the name's suffix plus three. For example, AdditionalValue10
        /// has order 13.
        /// </summary>
        [PropertyClassification("AdditionalValue10", 13)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue10 { get; set; }

        [PropertyClassification("AdditionalValue11", 14)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue11 { get; set; }

        [PropertyClassification("AdditionalValue12", 15)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue12 { get; set; }

        [PropertyClassification("AdditionalValue13", 16)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue13 { get; set; }

        [PropertyClassification("AdditionalValue14", 17)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue14 { get; set; }

        [PropertyClassification("AdditionalValue15", 18)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue15 { get; set; }

        [PropertyClassification("AdditionalValue16", 19)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue16 { get; set; }

        [PropertyClassification("AdditionalValue17", 20)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue17 { get; set; }

        [PropertyClassification("AdditionalValue18", 21)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue18 { get; set; }

        [PropertyClassification("AdditionalValue19", 22)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// The last of the run, with order 23, the highest PropertyClassification order in the
        /// class.
        /// </summary>
        [PropertyClassification("AdditionalValue20", 23)]
		[DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]

        public string AdditionalValue20 { get; set; }


        /// <summary>
        /// Parses one segment line into fields 1 to 3. The segment name sits at segmentData[0], so
        /// field n is at index n, matching the "QPD.n" labels. The two checks only set parserErrors
        /// and parsing continues in either case. Each branch replaces any earlier parserErrors
        /// value instead of adding to it.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // With '|' as FieldSep, "QPD|Q22^Find|T1|ABC" splits into
            // ["QPD","Q22^Find","T1","ABC"]. That is a length of 4, so neither error branch runs
            // and indexes 1 to 3 supply the three fields.
            string[] segmentData = segmentTextData.Split(options.FieldSep);
            if (segmentData == null || segmentData.Length == 0)
            {
                parserErrors = new string[] { "QPD segment data missing." };
            }
            else if (segmentData.Length > 4)
            {
                // A length above 4 means more than three fields follow the segment name. For
                // example, "QPD|a|b|c|d" gives 5 parts. The message is recorded, the first three
                // fields are still parsed below, and index 4 ("d") is never read.
                parserErrors = new string[] { "Data is being LOST: QPD has too much data." };
            }
            // Each cast expects ParseTextAtPositionIntoData to return an object of the type it was
            // asked for, or null. A returned object of another type throws InvalidCastException
            // here, and the remaining fields are then left unparsed.
            MessageQueryName = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 1, options, typeof(CWE), "QPD.1");
            QueryTag = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 2, options, typeof(string), "QPD.2");
            UserParametersinsuccessivefields = (varies)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 3, options, typeof(varies), "QPD.3");
        }

        /// <summary>
        /// Writes the fields in the same positions ConsumeTextSegment reads them from, so the text
        /// it produces can be parsed back into the same three properties.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retParts = new List<string>();
            // The segment name goes first so that field n lands at list index n, mirroring
            // segmentData in ConsumeTextSegment. Changing the order of these Add calls would shift
            // every field.
            retParts.Add("QPD");
            retParts.Add(GetER7TextForSegmentPart(MessageQueryName,options));
            retParts.Add(QueryTag);
            retParts.Add(GetER7TextForSegmentPart(UserParametersinsuccessivefields, options));
            // The result always has four parts and three separators, even when fields are empty.
            // For example, parts "QPD", "Q1", null and "X" join with '|' to "QPD|Q1||X". An empty
            // last field leaves the line ending in a separator.
            return string.Join(options.FieldSep.ToString(), retParts.ToArray());
        }
    }
}
