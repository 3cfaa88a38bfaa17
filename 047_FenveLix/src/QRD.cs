/*
 * Turns one HL7 QRD segment line into twelve typed properties and turns those properties back into
 * a segment line in ER7 text. ConsumeTextSegment splits the raw text on the configured field
 * separator. It records an error message when the text has too many pieces, then fills fields 1 to
 * 12 from the matching split positions through parsing helpers from AbstractSegment. GetER7 goes
 * the other way: it puts the segment name first, adds the same twelve fields in the same order,
 * and joins them with the same separator. The two methods share only the properties and the
 * inherited parserErrors, and both depend on field n sitting at split index n.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenveLix;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Xml.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Every property is a DataMember, so a data contract serializer includes the stored values.
    /// Each property also has one HL7Field attribute per listed version, giving its field position,
    /// whether it repeats, whether it is required and its type code. The metadata changes between
    /// versions while the CLR type stays fixed. QRD.1 is optional in v23 but required from v231 on,
    /// and is coded TS through v251 but DTM in v26. QRD.9 is CE_0048 through v24, CE in v25 and
    /// v251, and CWE in v26, yet it is always held as CWE[]. PropertyClassification supplies a
    /// display label and an ordering number.
    /// </summary>
    [DataContract]
    public class QRD : AbstractSegment
    {
        ///// QRD.1 /////
        [DataMember]
        [PropertyClassification(new string[] { "1 Query Date/Time" }, 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM QueryDateTime { get; set; }

        ///// QRD.2 /////
        [DataMember]
        [PropertyClassification(new string[] { "2 Query Format Code" }, 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [Queryresponseformatcode()]
        public string QueryFormatCode { get; set; }

        ///// QRD.3 /////
        [DataMember]
        [PropertyClassification(new string[] { "3 Query Priority" }, 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [QueryPriority()]
        public string QueryPriority { get; set; }

        ///// QRD.4 /////
        [DataMember]
        [PropertyClassification(new string[] { "4 Query ID" }, 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string QueryID { get; set; }

        ///// QRD.5 /////
        [DataMember]
        [PropertyClassification(new string[] { "5 Deferred Response Type" }, 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [Deferredresponsetype()]
        public string DeferredResponseType { get; set; }

        ///// QRD.6 /////
        [DataMember]
        [PropertyClassification(new string[] { "6 Deferred Response Date/Time" }, 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DeferredResponseDateTime { get; set; }

        ///// QRD.7 /////
        [DataMember]
        [PropertyClassification(new string[] { "7 Quantity Limited Request" }, 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CQ")]
        [QuantityLimitedRequest()]
        public CQ QuantityLimitedRequest { get; set; }

        ///// QRD.8 /////
        [DataMember]
        [PropertyClassification(new string[] { "8 Who Subject Filter" }, 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "XCN")]
        public XCN[] WhoSubjectFilter { get; set; }

        ///// QRD.9 /////
        [DataMember]
        [PropertyClassification(new string[] { "9 What Subject Filter" }, 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.True, "CE_0048")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "CE_0048")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "CE_0048")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "CWE")]
        [Whatsubjectfilter()]
        public CWE[] WhatSubjectFilter { get; set; }

        ///// QRD.10 /////
        [DataMember]
        [PropertyClassification(new string[] { "10 What Department Data Code" }, 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "CWE")]
        public CWE[] WhatDepartmentDataCode { get; set; }

        ///// QRD.11 /////
        [DataMember]
        [PropertyClassification(new string[] { "11 What Data Code Value Qualifier" }, 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CM_VR")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "VR")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "VR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VR")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "VR")]
        public VR[] WhatDataCodeValueQualifier { get; set; }

        ///// QRD.12 /////
        [DataMember]
        [PropertyClassification(new string[] { "12 Query Results Level" }, 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [Queryresultslevel()]
        public string QueryResultsLevel { get; set; }

        /// <summary>
        /// A free string member that follows the twelve numbered fields. Its classification order
        /// is 13, continuing on from QRD.12's order of 12. Unlike the numbered fields, its HL7Field
        /// list includes v27 and passes no type code. Every entry gives position 1, not repeating
        /// and not required.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue1" }, 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 14.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue2" }, 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 15.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue3" }, 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 16.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue4" }, 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 17.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue5" }, 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 18.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue6" }, 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 19.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue7" }, 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 20.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue8" }, 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 21.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue9" }, 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 22.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue10" }, 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 23.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue11" }, 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 24.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue12" }, 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 25.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue13" }, 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 26.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue14" }, 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 27.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue15" }, 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 28.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue16" }, 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 29.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue17" }, 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 30.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue18" }, 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 31.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue19" }, 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Same metadata pattern as AdditionalValue1, with classification order 32, the last of the
        /// series.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue20" }, 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Index 0 of the split holds the segment name, so QRD.n is read from index n. Every one of
        /// the twelve properties is assigned on each call, so reusing an instance replaces all
        /// earlier values. Single-valued fields go through ParseTextAtPositionIntoData with a
        /// requested Type, and the returned object is cast to that type. That means the typeof
        /// argument and the cast must name the same type, or the cast throws. The repeating fields
        /// 8 to 11 go through ParseTextAtPositionIntoDataArray&lt;T&gt;, which returns typed arrays
        /// directly.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split the segment into fields
            string[] segmentTextDataSplit = segmentTextData.Split(new char[] { options.FieldSep });

            // If the segment data is missing or empty
            if (segmentTextDataSplit == null || segmentTextDataSplit.Length == 0)
            {
                // Assigning a new array replaces any earlier messages in parserErrors instead of
                // adding to them. Nothing returns here, so the field assignments below still run.
                parserErrors = new string[] { "QRD segment data missing." };
            }
            // If we have more data than the max amount, we need to let the user know, incase there's a bug somewhere
            else if (segmentTextDataSplit.Length > 13)
            {
                // The limit of 13 is the segment name plus QRD.1 through QRD.12. For example, a
                // line containing 13 separators splits into 14 pieces and trips this check. Index
                // 13 and beyond are never read below, so that text reaches neither the properties
                // nor the GetER7 output. The message replaces earlier entries in parserErrors, and
                // parsing continues.
                parserErrors = new string[] { "Data is being LOST: QRD has too much data." };
            }

            // QRD.1 Query Date/Time (TS)
            QueryDateTime = (DTM)ParseTextAtPositionIntoData(segmentTextDataSplit, 1, options, typeof(DTM), "QRD.1");

            // QRD.2 Query Format Code (ID)
            QueryFormatCode = (string)ParseTextAtPositionIntoData(segmentTextDataSplit, 2, options, typeof(string), "QRD.2");

            // QRD.3 Query Priority (ID)
            QueryPriority = (string)ParseTextAtPositionIntoData(segmentTextDataSplit, 3, options, typeof(string), "QRD.3");

            // QRD.4 Query ID (ST)
            QueryID = (string)ParseTextAtPositionIntoData(segmentTextDataSplit, 4, options, typeof(string), "QRD.4");

            // QRD.5 Deferred Response Type (ID)
            DeferredResponseType = (string)ParseTextAtPositionIntoData(segmentTextDataSplit, 5, options, typeof(string), "QRD.5");

            // QRD.6 Deferred Response Date/Time (TS)
            DeferredResponseDateTime = (DTM)ParseTextAtPositionIntoData(segmentTextDataSplit, 6, options, typeof(DTM), "QRD.6");

            // QRD.7 Quantity Limited Request (CQ)
            QuantityLimitedRequest = (CQ)ParseTextAtPositionIntoData(segmentTextDataSplit, 7, options, typeof(CQ), "QRD.7");

            // QRD.8 Who Subject Filter (XCN)
            WhoSubjectFilter = ParseTextAtPositionIntoDataArray<XCN>(segmentTextDataSplit, 8, options, "QRD.8");

            // QRD.9 What Subject Filter (CWE)
            WhatSubjectFilter = ParseTextAtPositionIntoDataArray<CWE>(segmentTextDataSplit, 9, options, "QRD.9");

            // QRD.10 What Department Data Code (CWE)
            WhatDepartmentDataCode = ParseTextAtPositionIntoDataArray<CWE>(segmentTextDataSplit, 10, options, "QRD.10");

            // QRD.11 What Data Code Value Qualifier (VR)
            WhatDataCodeValueQualifier = ParseTextAtPositionIntoDataArray<VR>(segmentTextDataSplit, 11, options, "QRD.11");

            // QRD.12 Query Results Level (ID)
            QueryResultsLevel = (string)ParseTextAtPositionIntoData(segmentTextDataSplit, 12, options, typeof(string), "QRD.12");
        }

        /// <summary>
        /// Builds the segment line from the properties in QRD.1 to QRD.12 order, using the field
        /// separator from options. string.Join treats null entries as empty, so an unset string
        /// field still takes its position. For example, with only QueryDateTime set, the result is
        /// QRD, the date text, and then eleven empty fields: thirteen pieces and twelve separators
        /// in all.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of the Add calls below sets each field's position, so it must stay in step
            // with the indices read in ConsumeTextSegment.
            List<string> pieces = new List<string>();
            // The segment name goes first so that QRD.1 lands at index 1, matching where
            // ConsumeTextSegment reads it after splitting.
            pieces.Add("QRD");

            // QRD.1 is a DTM, so it is rendered through the base helper with the same options
            // rather than added as text.
            pieces.Add(this.GetER7TextForSegmentPart(this.QueryDateTime, options));
            // QRD.2 is a plain string and is added directly; a null value becomes an empty field
            // in the join.
            pieces.Add(this.QueryFormatCode);
            // QRD.3 is added directly as a string in the third field position.
            pieces.Add(this.QueryPriority);
            // QRD.4 is added directly as a string in the fourth field position.
            pieces.Add(this.QueryID);
            // QRD.5 is added directly as a string in the fifth field position.
            pieces.Add(this.DeferredResponseType);
            // QRD.6 is another DTM and goes through the same helper as QRD.1.
            pieces.Add(this.GetER7TextForSegmentPart(this.DeferredResponseDateTime, options));
            // QRD.7 is a CQ composite and is rendered by the single-value helper.
            pieces.Add(this.GetER7TextForSegmentPart(this.QuantityLimitedRequest, options));
            // QRD.8 and the next three fields are arrays, so they use the array helper, which
            // produces one string per field.
            pieces.Add(this.GetER7TextForSegmentArrayPart(this.WhoSubjectFilter, options));
            // QRD.9 is rendered from the CWE array in the ninth position.
            pieces.Add(this.GetER7TextForSegmentArrayPart(this.WhatSubjectFilter, options));
            // QRD.10 is rendered from the CWE array in the tenth position.
            pieces.Add(this.GetER7TextForSegmentArrayPart(this.WhatDepartmentDataCode, options));
            // QRD.11 is rendered from the VR array in the eleventh position.
            pieces.Add(this.GetER7TextForSegmentArrayPart(this.WhatDataCodeValueQualifier, options));
            // QRD.12 is the last piece. Together with the segment name this makes 13 pieces, which
            // is exactly the count ConsumeTextSegment accepts without its length error, so text
            // from this method passes that check when read back.
            pieces.Add(this.QueryResultsLevel);
            return string.Join("" + options.FieldSep, pieces.ToArray());
        }
    }

}
