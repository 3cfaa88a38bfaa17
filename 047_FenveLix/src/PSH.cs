/*
 * Holds one PSH segment of an HL7 v2 message as a data-contract object and converts it to and from
 * its ER7 delimited text form. Each of the fourteen standard fields is a property whose attributes
 * record, for versions 2.3 through 2.8.1, its position, whether it repeats, whether it is
 * required, and its data-type code. ConsumeTextSegment splits a segment line on the configured
 * field separator and fills the properties by position, using parsing helpers from the base class.
 * GetER7 walks the same properties in the same order and joins them back with the same separator.
 * Both methods read the separator from the HL7ParserOptions passed in, so text read with one
 * options object round-trips only when written with the same separator.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
    /// <summary>
    /// DataContract opts the type into data-contract serialization, so only the properties marked
    /// DataMember are serialized. Every property below carries that mark, including the twenty
    /// additional values that the ER7 methods do not handle.
    /// </summary>
    [DataContract]
    public class PSH: AbstractSegment
    {
        /// <summary>
        /// Field 1 is marked required in every listed version and is typed ST throughout, so a
        /// plain string holds it. The PropertyClassification number matches the HL7 field position
        /// here and for each standard field down to 14.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Report Type", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public String /* ST */ ReportType
        {
            // Auto-property with no validation: the required flag lives only in the attributes, so
            // nothing in this class rejects a null or empty value.
            get;
            set;
        }

        /// <summary>
        /// Field 2 is optional and an unrepeated ST in every version, so it is stored as a string
        /// just like field 1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Report Form Identifier", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public String /* ST */ ReportFormIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// The attributes name the type TS for 2.3 through 2.5.1 and DTM from 2.6 on, yet the
        /// property is DTM for all versions. Parsing always asks for DTM, so a message of either
        /// version family ends up in the same type. The field is required in each version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Report Date", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM /* TS */ ReportDate
        {
            get;
            set;
        }

        /// <summary>
        /// Same TS-then-DTM type split as the report date, but optional. Together with the end date
        /// below, it bounds the period the report covers. This class does not check that start
        /// precedes end.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Report Interval Start Date", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM /* TS */ ReportIntervalStartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Optional DTM end of the report interval, parsed from position 5. No ordering against the
        /// start date is enforced here.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Report Interval End Date", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM /* TS */ ReportIntervalEndDate
        {
            get;
            set;
        }

        /// <summary>
        /// CQ is a composite quantity type. Unlike the string fields, it is converted to text
        /// through GetER7TextForSegmentPart when written back.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Quantity Manufactured", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ /* CQ */ QuantityManufactured
        {
            get;
            set;
        }

        /// <summary>
        /// Optional CQ at position 7. It is written out after the manufactured quantity and before
        /// its own method and comment fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Quantity Distributed", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ /* CQ */ QuantityDistributed
        {
            get;
            set;
        }

        /// <summary>
        /// The ID code that goes with the distributed quantity. It also carries the QuantityMethod
        /// attribute, which only this field and the in-use method field have. It is stored and
        /// written as a raw string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Quantity Distributed Method", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ID")]
        [QuantityMethod()]
        public String /* ID */ QuantityDistributedMethod
        {
            get;
            set;
        }

        /// <summary>
        /// FT formatted text held as a plain string. GetER7 adds it to the output as stored.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Quantity Distributed Comment", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "FT")]
        public String /* FT */ QuantityDistributedComment
        {
            get;
            set;
        }

        /// <summary>
        /// Optional CQ at position 10. It starts the second quantity/method/comment triple, which
        /// mirrors fields 7 to 9.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Quantity in Use", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ /* CQ */ QuantityinUse
        {
            get;
            set;
        }

        /// <summary>
        /// ID code for the in-use quantity. Like the distributed method, it is tagged with
        /// QuantityMethod and handled as a raw string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Quantity in Use Method", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ID")]
        [QuantityMethod()]
        public String /* ID */ QuantityinUseMethod
        {
            get;
            set;
        }

        /// <summary>
        /// FT comment for the in-use quantity, position 12. It is stored and emitted without
        /// conversion.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Quantity in Use Comment", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "FT")]
        public String /* FT */ QuantityinUseComment
        {
            get;
            set;
        }

        /// <summary>
        /// The only fields marked HL7Repeat.True, hence an array of NM. They are parsed with the
        /// generic array helper rather than the single-value one, and written back with the array
        /// counterpart of the writer.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Number of Product Experience Reports Filed by Facility", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NM")]
        public NM[] /* NM */ NumberofProductExperienceReportsFiledbyFacility
        {
            get;
            set;
        }

        /// <summary>
        /// Repeating NM list at position 14, the last standard field of the segment. It is handled
        /// the same way as the facility count above.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Number of Product Experience Reports Filed by Distributor", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NM")]
        public NM[] /* NM */ NumberofProductExperienceReportsFiledbyDistributor
        {
            get;
            set;
        }

        /// <summary>
        /// This is the first of twenty extra string slots. Their PropertyClassification numbers
        /// continue from 15 up to 34 after the standard fields. Their HL7Field attributes all give
        /// position 1 with no type code, and list versions 2.3 through 2.7 only. ConsumeTextSegment
        /// and GetER7 handle positions 1 to 14 only, so these values travel through data-contract
        /// serialization rather than through the ER7 text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5
        {
            get;
            set;
        }

        /// <summary>
        /// Same attribute pattern as the other additional values. Only the name and the
        /// classification number (20) differ.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19
        {
            get;
            set;
        }

        /// <summary>
        /// Last extra slot, with classification number 34. It follows the same version list and the
        /// same position-1 attributes as the other nineteen.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20
        {
            get;
            set;
        }

        /// <summary>
        /// Fills every standard field from one segment line. Index 0 of the split holds the segment
        /// name and is skipped, so array index n maps directly to field n. Size problems are
        /// recorded in parserErrors, but parsing of all fourteen positions still runs afterwards.
        /// Each assignment overwrites the property, so calling this on a reused instance replaces
        /// fields 1 to 14 but leaves the additional values untouched.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splits only on the field separator. Component, repetition and sub-component
            // separators stay inside each piece for the typed parsers to handle. For example,
            // "PSH|A|B" with '|' gives {"PSH","A","B"}.
            string[] SegData = segmentTextData.Split(options.FieldSep);
            // The two size checks are exclusive, so at most one message is produced. Neither check
            // stops the field assignments that follow.
            if (SegData == null || SegData.Length == 0)
            {
                // Assigning a new array replaces any earlier contents of parserErrors instead of
                // appending to it.
                parserErrors = new string[] { "PSH segment data missing." };
            }
            else if (SegData.Length > 15)
            {
                // Fifteen pieces is the segment name plus fields 1 to 14. For example, a line with
                // fifteen separators splits into sixteen pieces and lands here, because index 15
                // and above are never read below. The text there is silently dropped apart from
                // this message.
                parserErrors = new string[] { "Data is being LOST: PSH has too much data." };
            }


            // The typeof argument and the cast must name the same type. The helper returns an
            // object that is cast straight to the property type. The last argument is the field
            // label passed to the helper along with the position.
            ReportType = (String)ParseTextAtPositionIntoData(SegData, 1, options, typeof(String), "PSH.1");
            ReportFormIdentifier = (String)ParseTextAtPositionIntoData(SegData, 2, options, typeof(String), "PSH.2");
            // The three date fields ask for DTM regardless of the message version, which keeps
            // them consistent with the DTM property type even though older versions call the type
            // TS.
            ReportDate = (DTM)ParseTextAtPositionIntoData(SegData, 3, options, typeof(DTM), "PSH.3");
            ReportIntervalStartDate = (DTM)ParseTextAtPositionIntoData(SegData, 4, options, typeof(DTM), "PSH.4");
            ReportIntervalEndDate = (DTM)ParseTextAtPositionIntoData(SegData, 5, options, typeof(DTM), "PSH.5");
            // The CQ positions (6, 7 and 10) go through the same single-value helper, with
            // typeof(CQ) selecting the composite parse.
            QuantityManufactured = (CQ)ParseTextAtPositionIntoData(SegData, 6, options, typeof(CQ), "PSH.6");
            QuantityDistributed = (CQ)ParseTextAtPositionIntoData(SegData, 7, options, typeof(CQ), "PSH.7");
            // ID and FT fields are requested as String, so method codes and comments come back as
            // whole text, with no code-table lookup at this point.
            QuantityDistributedMethod = (String)ParseTextAtPositionIntoData(SegData, 8, options, typeof(String), "PSH.8");
            QuantityDistributedComment = (String)ParseTextAtPositionIntoData(SegData, 9, options, typeof(String), "PSH.9");
            QuantityinUse = (CQ)ParseTextAtPositionIntoData(SegData, 10, options, typeof(CQ), "PSH.10");
            QuantityinUseMethod = (String)ParseTextAtPositionIntoData(SegData, 11, options, typeof(String), "PSH.11");
            QuantityinUseComment = (String)ParseTextAtPositionIntoData(SegData, 12, options, typeof(String), "PSH.12");
            // The generic array helper is used only for the two repeating NM fields. Its result is
            // cast to NM[] to match the property. The element type comes from the type argument,
            // so no typeof argument is passed.
            NumberofProductExperienceReportsFiledbyFacility = ((NM[])ParseTextAtPositionIntoDataArray<NM>(SegData, 13, options, "PSH.13"));
            NumberofProductExperienceReportsFiledbyDistributor = ((NM[])ParseTextAtPositionIntoDataArray<NM>(SegData, 14, options, "PSH.14"));
        }

        /// <summary>
        /// Rebuilds the segment line in field order, 0 to 14. Plain string properties are added as
        /// stored, while composite and array properties are rendered through the base-class writers
        /// with the same options. The output has no trailing segment terminator; only the field
        /// separator is inserted.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list always receives exactly fifteen entries, one per position from the segment
            // name to field 14, whatever the property values are.
            List<string> fields = new List<string>();
            // Position 0 is the literal segment name, which matches the index that
            // ConsumeTextSegment skips.
            fields.Add("PSH");
            // String properties skip GetER7TextForSegmentPart, so their text goes into the line
            // exactly as held. A null here becomes an empty field when joined.
            fields.Add(ReportType);
            fields.Add(ReportFormIdentifier);
            // Date and quantity values go through the single-value writer with the caller's
            // options, in the same order the parser read them.
            fields.Add(GetER7TextForSegmentPart(ReportDate, options));
            fields.Add(GetER7TextForSegmentPart(ReportIntervalStartDate, options));
            fields.Add(GetER7TextForSegmentPart(ReportIntervalEndDate, options));
            fields.Add(GetER7TextForSegmentPart(QuantityManufactured, options));
            fields.Add(GetER7TextForSegmentPart(QuantityDistributed, options));
            // Method and comment strings are added raw, in the same position order as the parser
            // used: method at 8, comment at 9.
            fields.Add(QuantityDistributedMethod);
            fields.Add(QuantityDistributedComment);
            // The in-use triple is written in the order quantity, method, comment, which mirrors
            // positions 10 to 12 in the parser.
            fields.Add(GetER7TextForSegmentPart(QuantityinUse, options));
            fields.Add(QuantityinUseMethod);
            fields.Add(QuantityinUseComment);
            // The two repeating NM arrays use the array writer, which pairs with the array parser
            // used for positions 13 and 14.
            fields.Add(GetER7TextForSegmentArrayPart(NumberofProductExperienceReportsFiledbyFacility, options));
            fields.Add(GetER7TextForSegmentArrayPart(NumberofProductExperienceReportsFiledbyDistributor, options));
            // string.Join puts one separator between each pair of the fifteen entries and treats
            // null entries as empty, so the result always has fourteen separators. For example,
            // with only ReportType "A" set and every other part rendering empty, the output is
            // "PSH|A" followed by thirteen more '|' characters.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
