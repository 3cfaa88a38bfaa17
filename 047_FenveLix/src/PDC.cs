/*
 * Turns one product-detail segment of an HL7 v2 message into a data-contract object whose
 * properties are fields 1 through 15, plus twenty extra string slots. Stacked attributes on each
 * property record, per HL7 version, the field position, whether it repeats, whether it is required
 * and the wire type name, so the layout lives beside the code as metadata. ConsumeTextSegment
 * fills the properties from one delimited text line by splitting on the field separator and
 * reading field n from index n. GetER7 does the reverse, emitting the segment identifier and the
 * fifteen fields in the same order joined by the same separator. The two methods share only the
 * options object and the property values, so a field read at index n must be written back at
 * position n for a round trip to hold.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The class carries DataContract and every property carries DataMember, so a data-contract
    /// serializer includes all 35 properties, not only the fifteen that the text methods below map.
    /// </summary>
    [DataContract]
    public class PDC : AbstractSegment
    {
        /// <summary>
        /// Field 1 is required in every listed version but repeats only from v2.3.1 on; the
        /// property is an array for all versions, so code that reads v2.3 data still handles it as
        /// an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Manufacturer/Distributor", 1)]
        [HL7Field(HL7Version.v23,  1, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v24,  1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v25,  1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v26,  1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v27,  1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v28,  1, HL7Repeat.True, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.True, "XON")]
        public XON[] ManufacturerDistributor { get; set; }

        /// <summary>
        /// The wire type is CE in v2.3 through v2.5.1 and CWE from v2.6 on, yet the property is
        /// always CWE, so one object type serves both; notableforCE sits on this property and on
        /// the other two fields that make the same CE-to-CWE switch.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Country", 2)]
        [HL7Field(HL7Version.v23,  2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24,  2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25,  2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26,  2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27,  2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28,  2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE Country { get; set; }

        /// <summary>
        /// Brand name is a required plain string in every version; the required flag is metadata
        /// only here, because ConsumeTextSegment assigns whatever the helper returns for index 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Brand Name", 3)]
        [HL7Field(HL7Version.v23,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28,  3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string BrandName { get; set; }

        /// <summary>
        /// Optional single string at position 4 in all versions, parsed with typeof(string) like
        /// field 3 but without the required flag.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Device Family Name", 4)]
        [HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28,  4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ST")]
        public string DeviceFamilyName { get; set; }

        /// <summary>
        /// Optional coded field at position 5, with the same CE-to-CWE switch at v2.6 as Country
        /// and therefore the same CWE property type and notableforCE marker.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Generic Name", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24,  5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25,  5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26,  5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27,  5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28,  5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE GenericName { get; set; }

        /// <summary>
        /// Repeats in every listed version, hence a string array; it is parsed with the generic
        /// array helper and written back through ConvertStringArray, unlike the single-string
        /// fields that are cast on read and added directly on write.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Model Identifier", 6)]
        [HL7Field(HL7Version.v23,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28,  6, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] ModelIdentifier { get; set; }

        /// <summary>
        /// Single optional string at position 7; unlike fields 6 and 8 on either side of it, it
        /// does not repeat, so it is parsed and written as one string.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Catalogue Identifier", 7)]
        [HL7Field(HL7Version.v23,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28,  7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ST")]
        public string CatalogueIdentifier { get; set; }

        /// <summary>
        /// Repeating optional strings at position 8, handled the same way as ModelIdentifier in
        /// both directions.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Other Identifier", 8)]
        [HL7Field(HL7Version.v23,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28,  8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] OtherIdentifier { get; set; }

        /// <summary>
        /// Optional coded field at position 9, the third property typed CWE for a field whose wire
        /// type is CE before v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Product Code", 9)]
        [HL7Field(HL7Version.v23,  9, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24,  9, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25,  9, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26,  9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27,  9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28,  9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ProductCode { get; set; }

        /// <summary>
        /// An ID-typed field stored as a plain string; it carries the MarketingBasis attribute in
        /// addition to the HL7 metadata, and GetER7 emits the string exactly as stored.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Marketing Basis", 10)]
        [HL7Field(HL7Version.v23,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28,  10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [MarketingBasis]
        public string MarketingBasis { get; set; }

        /// <summary>
        /// Optional string at position 11, parsed with typeof(string) and written back directly
        /// like the other ST fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Marketing Approval Identifier", 11)]
        [HL7Field(HL7Version.v23,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28,  11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ST")]
        public string MarketingApprovalIdentifier { get; set; }

        /// <summary>
        /// CQ in all versions, so no version switch applies; it is read through the single-value
        /// helper with typeof(CQ) and written through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Labeled Shelf Life", 12)]
        [HL7Field(HL7Version.v23,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28,  12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ LabeledShelfLife { get; set; }

        /// <summary>
        /// Same shape as LabeledShelfLife, at position 13.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Expected Shelf Life", 13)]
        [HL7Field(HL7Version.v23,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v24,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v25,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28,  13, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ ExpectedShelfLife { get; set; }

        /// <summary>
        /// The wire type is TS through v2.5.1 and DTM from v2.6, and the property is DTM for all of
        /// them, but unlike the CE-to-CWE fields it carries no extra marker attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Date First Marked", 14)]
        [HL7Field(HL7Version.v23,  14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24,  14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25,  14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26,  14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27,  14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28,  14, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateFirstMarked { get; set; }

        /// <summary>
        /// Last numbered field, at position 15 and mirroring DateFirstMarked; because it is read
        /// from index 15, a split of 16 elements is the largest that ConsumeTextSegment accepts
        /// without setting its overflow message.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Date Last Marked", 15)]
        [HL7Field(HL7Version.v23,  15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24,  15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25,  15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26,  15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27,  15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28,  15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateLastMarked { get; set; }

        #region Additional Values
        /// <summary>
        /// The additional values continue the PropertyClassification ordinals at 16 through 35
        /// after the fifteen numbered fields; their HL7Field entries list versions v2.3 through
        /// v2.7 and name no wire type.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 16)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue1{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue2", 17)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue2{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue3", 18)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue3{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue4", 19)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue4{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue5", 20)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue5{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue6", 21)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue6{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue7", 22)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue7{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue8", 23)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue8{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue9", 24)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue9{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue10", 25)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue10{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue11", 26)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue11{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue12", 27)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue12{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue13", 28)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue13{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue14", 29)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue14{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue15", 30)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue15{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue16", 31)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue16{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue17", 32)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue17{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue18", 33)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue18{ get; set; }
 
        [DataMember]
        [PropertyClassification("AdditionalValue19", 34)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue19{ get; set; }
 
        /// <summary>
        /// Ordinal 35 closes the block, giving 35 DataMember properties in all.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 35)]
        [HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)] 
        public string AdditionalValue20{ get; set; }
 
        #endregion Additional Values

        /// <summary>
        /// The line must begin with the segment identifier, because index 0 of the split is never
        /// read and field n comes from index n, which is the layout GetER7 produces.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split yields one more element than there are separators; for example, with a pipe as
            // FieldSep, "PDC|A|B" gives ["PDC","A","B"], so arr[1] is field 1 and arr[2] is field
            // 2.
            string[] arr = segmentTextData.Split(options.FieldSep);
            // Both checks only assign parserErrors, replacing any earlier array with a one-message
            // array, and parsing goes on either way. For example, "PDC" plus 15 fields is 16
            // elements and passes, while a 16th field makes 17 elements and sets the message;
            // fields 1 to 15 are still read and index 16 is not.
            if (arr == null || arr.Length == 0)
                parserErrors = new string[] { "PDC segment data missing." };
            else if (arr.Length > 16)
                parserErrors = new string[] { "Data is being LOST: PDC has too much data." };

            // Repeating fields 1, 6 and 8 use the generic array helper with the element type as
            // the type argument; the "PDC.n" label passed to every helper matches the index, so
            // keep both in step when moving a field.
            ManufacturerDistributor = ParseTextAtPositionIntoDataArray<XON>(arr, 1, options, "PDC.1");
            // Single-valued fields use the non-generic helper, which returns object; the typeof
            // argument and the cast must name the same type, or the cast throws
            // InvalidCastException at run time for any non-null result.
            this.Country = (CWE)ParseTextAtPositionIntoData(arr, 2, options, typeof(CWE), "PDC.2");
            // Plain strings go through the same helper with typeof(string) instead of reading
            // arr[3] directly, so they are handled by the same per-position code as the composite
            // fields.
            this.BrandName = (string)ParseTextAtPositionIntoData(arr, 3, options, typeof(string), "PDC.3");
            this.DeviceFamilyName = (string)ParseTextAtPositionIntoData(arr, 4, options, typeof(string), "PDC.4");
            // Fields 2, 5 and 9 are parsed with typeof(CWE) in every case, the one type these
            // properties can hold, even though older versions list CE as the wire type.
            this.GenericName = (CWE)ParseTextAtPositionIntoData(arr, 5, options, typeof(CWE), "PDC.5");
            ModelIdentifier = ParseTextAtPositionIntoDataArray<string>(arr, 6, options, "PDC.6");
            this.CatalogueIdentifier = (string)ParseTextAtPositionIntoData(arr, 7, options, typeof(string), "PDC.7");
            OtherIdentifier = ParseTextAtPositionIntoDataArray<string>(arr, 8, options, "PDC.8");
            this.ProductCode = (CWE)ParseTextAtPositionIntoData(arr, 9, options, typeof(CWE), "PDC.9");
            this.MarketingBasis = (string)ParseTextAtPositionIntoData(arr, 10, options, typeof(string), "PDC.10");
            this.MarketingApprovalIdentifier = (string)ParseTextAtPositionIntoData(arr, 11, options, typeof(string), "PDC.11");
            this.LabeledShelfLife = (CQ)ParseTextAtPositionIntoData(arr, 12, options, typeof(CQ), "PDC.12");
            this.ExpectedShelfLife = (CQ)ParseTextAtPositionIntoData(arr, 13, options, typeof(CQ), "PDC.13");
            // Both date fields are parsed as DTM, matching the property type rather than the TS
            // name listed for versions before v2.6.
            this.DateFirstMarked = (DTM)ParseTextAtPositionIntoData(arr, 14, options, typeof(DTM), "PDC.14");
            this.DateLastMarked = (DTM)ParseTextAtPositionIntoData(arr, 15, options, typeof(DTM), "PDC.15");
 
        }

        /// <summary>
        /// Mirrors ConsumeTextSegment: it builds the segment line from the properties in field
        /// order, so piece 0 is the identifier and piece n holds field n.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Sixteen pieces are always added, so string.Join puts exactly 15 separators between
            // them and keeps trailing empty fields; read back, that gives a split of 16 elements,
            // the most ConsumeTextSegment accepts without its overflow message.
            List<string> pieces = new List<string>();
            // The identifier is a literal rather than a property, and it has to come first so that
            // it lands at index 0 when the line is split again.
            pieces.Add("PDC");
            // Composite and array values go through the base-class helpers with the same options
            // object, while plain strings are added as held.
            pieces.Add(GetER7TextForSegmentArrayPart(ManufacturerDistributor, options)); 
            pieces.Add(GetER7TextForSegmentPart(Country, options));
            // A null string property is added as null, and string.Join treats null entries as
            // empty strings, so the position still gets its own empty field and later fields keep
            // their numbers.
            pieces.Add(BrandName);
            pieces.Add(DeviceFamilyName);
            pieces.Add(GetER7TextForSegmentPart(GenericName, options));
            // ConvertStringArray turns the repeating strings into one field's text before they
            // enter the list, so each repeating field still takes exactly one piece and one
            // position.
            pieces.Add(ConvertStringArray(ModelIdentifier, options)); 
            pieces.Add(CatalogueIdentifier);
            pieces.Add(ConvertStringArray(OtherIdentifier, options)); 
            pieces.Add(GetER7TextForSegmentPart(ProductCode, options));
            pieces.Add(MarketingBasis);
            pieces.Add(MarketingApprovalIdentifier);
            pieces.Add(GetER7TextForSegmentPart(LabeledShelfLife, options));
            pieces.Add(GetER7TextForSegmentPart(ExpectedShelfLife, options));
            pieces.Add(GetER7TextForSegmentPart(DateFirstMarked, options));
            pieces.Add(GetER7TextForSegmentPart(DateLastMarked, options));
            // FieldSep is turned into a string for Join; reading the result back with
            // ConsumeTextSegment under the same options splits on the same separator, which
            // restores the pieces as long as no piece's own text contains it.
            return string.Join(options.FieldSep.ToString(), pieces.ToArray());
        }
    }
}
