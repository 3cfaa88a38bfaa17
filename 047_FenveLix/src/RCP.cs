using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Response-control segment of a query message. Position 0 of the split text is the segment
    /// name "RCP", so each property's field number equals its index in the split array. The read
    /// and write methods must keep that numbering in step with the HL7Field Position values above.
    /// </summary>
    [DataContract]
    public class RCP : AbstractSegment
    {

        /// <summary>
        ///Query priority
        /// </summary>
        [DataMember]
        [PropertyClassification(1, "1 Query Priority", "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [QueryPriority]
        public string QueryPriority { get; set; }

        /// <summary>
        ///Quantity limited request
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(2, "2 Quantity Limited Request", "")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CQ")]
        [QuantityLimitedRequest]
        public CQ QuantityLimitedRequest { get; set; }

        /// <summary>
        ///Response modality
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(3, "3 Response Modality", "")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0394")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CNE")]
        [ResponseModality]
        public CNE ResponseModality { get; set; }

        /// <summary>
        ///Execution and delivery time
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(4, "4 Execution and Delivery Time", "")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ExecutionandDeliveryTime { get; set; }

        /// <summary>
        ///Modify indicator
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(5, "5 Modify Indicator", "")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [ModifyIndicator]
        public string ModifyIndicator { get; set; }

        /// <summary>
        ///Sort-by field [0..*]
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(6, "6 Sort-by Field", "")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "SRT")]
        public SRT[] SortbyField { get; set; }

        /// <summary>
        ///Segment group inclusion [0..*]
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(7, "7 Segment group inclusion", "")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [SegmentGroup]
        public string[] Segmentgroupinclusion { get; set; }

        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(8, "AdditionalValue1")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(9, "AdditionalValue2")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(10, "AdditionalValue3")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(11, "AdditionalValue4")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(12, "AdditionalValue5")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(13, "AdditionalValue6")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(14, "AdditionalValue7")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(15, "AdditionalValue8")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(16, "AdditionalValue9")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(17, "AdditionalValue10")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(18, "AdditionalValue11")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(19, "AdditionalValue12")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(20, "AdditionalValue13")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(21, "AdditionalValue14")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(22, "AdditionalValue15")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(23, "AdditionalValue16")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(24, "AdditionalValue17")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(25, "AdditionalValue18")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(26, "AdditionalValue19")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// Some HL7 message have fields that can have more data than the message specifications specify.
        /// This property allows you to access that data and use it if you wish.
        /// </summary>
        [DataMember]
        [PropertyClassification(27, "AdditionalValue20")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the seven RCP fields from one segment's text. The text is split on the configured
        /// field separator, so index 0 holds "RCP" and parsing starts at index 1. Parsing goes on
        /// after a size error is recorded, so a segment that is too long still yields its first
        /// seven fields.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // The separator comes from the parser options rather than being fixed to '|', so
            // messages that declare another field separator still split correctly. For example,
            // "RCP|I|10^RD|R" splits into ["RCP", "I", "10^RD", "R"].
            var fieldValues = segmentTextData.Split(options.FieldSep);
            // A missing segment is recorded as a parser error instead of throwing. Reading still
            // continues below, so every field is left to whatever ParseTextAtPositionIntoData
            // returns for an absent position.
            if (fieldValues == null || fieldValues.Length == 0)
            {
                // The errors array is replaced rather than appended to, so at most one of these
                // two messages is kept.
                parserErrors = new[] { "RCP segment data missing." };
            }
            else if (fieldValues.Length > 8)
                parserErrors = new[] { "Data is being LOST: RCP has too much data." };

            // RCP.1 is kept as raw text (an ID value). Its position index must match Position = 1
            // in the attributes.
            QueryPriority = (string)ParseTextAtPositionIntoData(fieldValues, 1, options, typeof(string), "RCP.1");

            // RCP.2 is parsed as a composite CQ. Its components inside the field are separated by
            // the component separator from the options, not the field separator.
            QuantityLimitedRequest = (CQ)ParseTextAtPositionIntoData(fieldValues, 2, options, typeof(CQ), "RCP.2");

            // RCP.3 is always parsed as CNE, whatever version the attributes list for it. For v24
            // they declare a different custom type.
            ResponseModality = (CNE)ParseTextAtPositionIntoData(fieldValues, 3, options, typeof(CNE), "RCP.3");

            // RCP.4 is parsed as DTM for every version, even though the attributes list TS for
            // older versions.
            ExecutionandDeliveryTime = (DTM)ParseTextAtPositionIntoData(fieldValues, 4, options, typeof(DTM), "RCP.4");

            // RCP.5 is kept as raw text, like RCP.1.
            ModifyIndicator = (string)ParseTextAtPositionIntoData(fieldValues, 5, options, typeof(string), "RCP.5");

            // RCP.6 repeats, so it is parsed into an array of SRT, one element per repetition.
            SortbyField = ParseTextAtPositionIntoDataArray<SRT>(fieldValues, 6, options, "RCP.6");

            // RCP.7 repeats, so each repetition becomes one string in the array.
            Segmentgroupinclusion = ParseTextAtPositionIntoDataArray<string>(fieldValues, 7, options, "RCP.7");

        }

        /// <summary>
        /// Builds the ER7 (pipe-delimited) text of this segment. Fields are written in the same
        /// positional order that ConsumeTextSegment reads them, so parsing the output gives the
        /// same fields back.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list order decides each field's position in the output. Inserting, removing or
            // reordering an Add shifts every later field to the wrong number.
            List<string> onSegmentFields = new List<string>();
            // The segment name goes first so it lands at index 0, matching the parser, which skips
            // index 0.
            onSegmentFields.Add("RCP");
            // String fields are added as they are. A null value becomes an empty field, because
            // string.Join writes null elements as empty strings.
            onSegmentFields.Add(this.QueryPriority);
            // Composite values are turned into text by the base helper, which uses the separators
            // in the options.
            onSegmentFields.Add(GetER7TextForSegmentPart(this.QuantityLimitedRequest, options));
            onSegmentFields.Add(GetER7TextForSegmentPart(this.ResponseModality, options));
            onSegmentFields.Add(GetER7TextForSegmentPart(this.ExecutionandDeliveryTime, options));
            // Like RCP.1, a null here gives an empty field and keeps the later positions intact.
            onSegmentFields.Add(this.ModifyIndicator);
            // Repeating composites are joined into one field by the base array helper.
            onSegmentFields.Add(GetER7TextForSegmentArrayPart(this.SortbyField, options));
            // The repeating string field is turned into one field's text before the join.
            onSegmentFields.Add(ConvertStringArray(this.Segmentgroupinclusion, options));


            // Empty trailing fields are not trimmed, so the output always has exactly seven
            // separators. For example, with only QueryPriority set to "I" and '|' as the
            // separator, the result is "RCP|I||||||".
            return string.Join(options.FieldSep.ToString(), onSegmentFields.ToArray());

        }
    }
}
