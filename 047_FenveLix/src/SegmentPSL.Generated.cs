/*
 * Holds one HL7 PSL segment as 48 typed properties plus 20 extra string slots, and converts it
 * between those properties and pipe-delimited ER7 text. ConsumeTextSegment splits one segment line
 * on the configured field separator and fills each numbered property from the array element with
 * the same index; element 0 is the segment name. GetER7 walks the same properties in the same
 * order, starting from the segment name, and joins them with that separator. Each property's
 * attributes record, for each listed HL7 version, its field position, whether it repeats, whether
 * it is required and its data type code. The two methods share no state beyond the properties, so
 * output can come from a parsed object or from one set by hand.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Segment type derived from AbstractSegment that overrides its text-consuming and
    /// ER7-producing members. Fields 1 through 48 are numbered the same way in four places: the
    /// property order here, the PropertyClassification ordinal, the index read in
    /// ConsumeTextSegment and the Add order in GetER7. A field that is added, removed or moved must
    /// change in all four, or the round trip will shift values into neighbouring fields.
    /// </summary>
    [DataContract]
    public class PSL : WelriFen.DataTypes.AbstractSegment
    {
        /// <summary>
        /// Field 1 is required in v26, v27, v28 and v281, the only versions listed for the numbered
        /// fields. Its HL7Field position, PropertyClassification ordinal, parse index 1 and place
        /// as the first entry after "PSL" in GetER7 all agree. The same match holds for every field
        /// through 48.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Provider Product/Service Line Item Number", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ProviderProductServiceLineItemNumber { get; set; }
        /// <summary>
        /// Optional field 2 uses the EI type in every listed version. Fields 1, 4, 5 and 19 share
        /// that type, and ConsumeTextSegment parses all of them with typeof(EI).
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Payer Product/Service Line Item Number", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        public EI PayerProductServiceLineItemNumber { get; set; }
        /// <summary>
        /// Field 3 has the SI type code but is held as a plain string. ConsumeTextSegment therefore
        /// asks for typeof(string), and GetER7 adds the value directly instead of passing it
        /// through GetER7TextForSegmentPart. Nothing in this class keeps the value numeric;
        /// whatever text is assigned is written out unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Product/Service Line Item Sequence Number", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "SI")]
        public string ProductServiceLineItemSequenceNumber { get; set; }
        /// <summary>
        /// Optional EI field; on input it is read from array element 4 and on output it is the
        /// fourth entry after the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Provider Tracking ID", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ProviderTrackingID { get; set; }
        [DataMember]
        [PropertyClassification("5 Payer Tracking ID", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "EI")]
        public EI PayerTrackingID { get; set; }
        /// <summary>
        /// Field 6 is required. Besides its HL7Field entries it carries ProductServiceStatus, one
        /// of the extra attributes placed on fields 6, 7, 8, 12, 17, 20, 21, 22, 31, 32, 33 and 47.
        /// Neither method in this class reads these attributes.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Product/Service Line Item Status", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [ProductServiceStatus]
        public CWE ProductServiceLineItemStatus { get; set; }
        /// <summary>
        /// Field 7 is required. Its extra attribute, ProductServiceCode, is also placed on optional
        /// field 22, so the two fields share it.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Product/Service Code", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [ProductServiceCode]
        public CWE ProductServiceCode { get; set; }
        [DataMember]
        [PropertyClassification("8 Product/Service Code Modifier", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductServiceCodeModifier]
        public CWE ProductServiceCodeModifier { get; set; }
        [DataMember]
        [PropertyClassification("9 Product/Service Code Description", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public string ProductServiceCodeDescription { get; set; }
        /// <summary>
        /// Fields 10 and 11 spell out the DTM type with its full WelriFen.DataTypes namespace.
        /// ConsumeTextSegment uses the same full name in both typeof and the as-cast, and the three
        /// must stay in step. If the cast type differs from the object returned, the as-cast yields
        /// null instead of throwing.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Product/Service Effective Date", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM ProductServiceEffectiveDate { get; set; }
        [DataMember]
        [PropertyClassification("11 Product/Service Expiration Date", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM ProductServiceExpirationDate { get; set; }
        /// <summary>
        /// Field 12 is the only CQ field. QuantityUnits is the only extra attribute in this class
        /// that sits on a field whose type is not CWE or ID.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Product/Service Quantity", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [QuantityUnits]
        public CQ ProductServiceQuantity { get; set; }
        /// <summary>
        /// CP fields are 13, 15, 16, 23, 35, 38, 40, 43 and 44. Each is parsed with typeof(CP) and
        /// written through GetER7TextForSegmentPart with the same options used for the whole
        /// segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Product/Service Unit Cost", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CP")]
        public CP ProductServiceUnitCost { get; set; }
        /// <summary>
        /// NM fields are 14, 24, 27, 28, 34, 36, 37, 39, 41, 42 and 45. Every one is declared,
        /// parsed and cast with the fully qualified WelriFen.DataTypes.NM type.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Number of Items per Unit", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM NumberofItemsperUnit { get; set; }
        [DataMember]
        [PropertyClassification("15 Product/Service Gross Amount", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CP")]
        public CP ProductServiceGrossAmount { get; set; }
        [DataMember]
        [PropertyClassification("16 Product/Service Billed Amount", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CP")]
        public CP ProductServiceBilledAmount { get; set; }
        /// <summary>
        /// Field 17 lists type IS for v26 and CWE for v27, v28 and v281. The property is still a
        /// single CWE, and ConsumeTextSegment always parses it with typeof(CWE), so the per-version
        /// type code is never consulted by the two methods here.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 Product/Service Clarification Code Type", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductServicesClarificationCodes]
        public CWE ProductServiceClarificationCodeType { get; set; }
        [DataMember]
        [PropertyClassification("18 Product/Service Clarification Code Value", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ST")]
        public string ProductServiceClarificationCodeValue { get; set; }
        [DataMember]
        [PropertyClassification("19 Health Document Reference Identifier", 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "EI")]
        public EI HealthDocumentReferenceIdentifier { get; set; }
        /// <summary>
        /// Field 20 follows the same pattern as field 17: IS for v26, CWE for later versions. It is
        /// held and parsed as CWE for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 Processing Consideration Code", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProcessingConsiderationCodes]
        public CWE ProcessingConsiderationCode { get; set; }
        /// <summary>
        /// Field 21 is required and typed ID, but it is held as a string and written to ER7
        /// verbatim. It carries ExpandedYesnoIndicator, whereas field 47 carries the separate
        /// YesnoIndicator attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 Restricted Disclosure Indicator", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ID")]
        [ExpandedYesnoIndicator]
        public string RestrictedDisclosureIndicator { get; set; }
        /// <summary>
        /// Optional CWE field that reuses field 7's ProductServiceCode attribute. It is parsed at
        /// index 22, right after the string field 21.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Related Product/Service Code Indicator", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProductServiceCode]
        public CWE RelatedProductServiceCodeIndicator { get; set; }
        [DataMember]
        [PropertyClassification("23 Product/Service Amount for Physician", 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CP")]
        public CP ProductServiceAmountforPhysician { get; set; }
        [DataMember]
        [PropertyClassification("24 Product/Service Cost Factor", 24)]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM ProductServiceCostFactor { get; set; }
        /// <summary>
        /// Field 25 is the only CX field in the segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 Cost Center", 25)]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CX")]
        public CX CostCenter { get; set; }
        /// <summary>
        /// Field 26 is the only DR field in the segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 Billing Period", 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DR")]
        public DR BillingPeriod { get; set; }
        [DataMember]
        [PropertyClassification("27 Days without Billing", 27)]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM DayswithoutBilling { get; set; }
        [DataMember]
        [PropertyClassification("28 Session-No", 28)]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM SessionNo { get; set; }
        /// <summary>
        /// Fields 29 and 30 are the two XCN fields. Both are parsed with typeof(XCN) and written
        /// through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 Executing Physician ID", 29)]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN ExecutingPhysicianID { get; set; }
        [DataMember]
        [PropertyClassification("30 Responsible Physician ID", 30)]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN ResponsiblePhysicianID { get; set; }
        /// <summary>
        /// Fields 31, 32 and 33 are CWE fields, each with its own extra attribute. They sit between
        /// the XCN pair and the block of NM and CP fields 34 through 45.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 Role Executing Physician", 31)]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [RoleExecutingPhysician]
        public CWE RoleExecutingPhysician { get; set; }
        [DataMember]
        [PropertyClassification("32 Medical Role Executing Physician", 32)]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "CWE")]
        [MedicalRoleExecutingPhysician]
        public CWE MedicalRoleExecutingPhysician { get; set; }
        [DataMember]
        [PropertyClassification("33 Side of body", 33)]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [Sideofbody]
        public CWE Sideofbody { get; set; }
        [DataMember]
        [PropertyClassification("34 Number of TP's PP", 34)]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM NumberofTPsPP { get; set; }
        [DataMember]
        [PropertyClassification("35 TP-Value PP", 35)]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TPValuePP { get; set; }
        [DataMember]
        [PropertyClassification("36 Internal Scaling Factor PP", 36)]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM InternalScalingFactorPP { get; set; }
        [DataMember]
        [PropertyClassification("37 External Scaling Factor PP", 37)]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM ExternalScalingFactorPP { get; set; }
        [DataMember]
        [PropertyClassification("38 Amount PP", 38)]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CP")]
        public CP AmountPP { get; set; }
        [DataMember]
        [PropertyClassification("39 Number of TP's Technical Part", 39)]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM NumberofTPsTechnicalPart { get; set; }
        [DataMember]
        [PropertyClassification("40 TP-Value Technical Part", 40)]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TPValueTechnicalPart { get; set; }
        [DataMember]
        [PropertyClassification("41 Internal Scaling Factor Technical Part", 41)]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM InternalScalingFactorTechnicalPart { get; set; }
        [DataMember]
        [PropertyClassification("42 External Scaling Factor Technical Part", 42)]
        [HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM ExternalScalingFactorTechnicalPart { get; set; }
        [DataMember]
        [PropertyClassification("43 Amount Technical Part", 43)]
        [HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CP")]
        public CP AmountTechnicalPart { get; set; }
        /// <summary>
        /// Field 44 is stored, parsed and written like any other CP field. Nothing in this class
        /// derives it from fields 38 and 43 or checks it against them.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 Total Amount Professional Part + Technical Part", 44)]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "CP")]
        public CP TotalAmountProfessionalPartTechnicalPart { get; set; }
        [DataMember]
        [PropertyClassification("45 VAT-Rate", 45)]
        [HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM VATRate { get; set; }
        /// <summary>
        /// Field 46 is an ID field held as a string. Unlike ID fields 21 and 47, it has no extra
        /// attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("46 Main-Service", 46)]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "ID")]
        public string MainService { get; set; }
        [DataMember]
        [PropertyClassification("47 Validation", 47)]
        [HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string Validation { get; set; }
        /// <summary>
        /// Field 48 is the last numbered field. The fields.Length &gt; 49 check in
        /// ConsumeTextSegment follows from this count: 48 fields plus the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification("48 Comment", 48)]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "ST")]
        public string Comment { get; set; }
        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 continue the PropertyClassification ordinals
        /// from 49 to 68, after the 48 numbered fields. Each is a plain string with HL7Field
        /// entries for v23 through v27 and no type code.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue2", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue3", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue4", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue5", 53)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue6", 54)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue7", 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue8", 56)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue9", 57)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue10", 58)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue11", 59)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue12", 60)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue13", 61)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue14", 62)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue15", 63)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue16", 64)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue17", 65)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue18", 66)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue19", 67)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue20", 68)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Replaces every numbered property from one segment line. The line is split on
        /// options.FieldSep, so element n holds field n. Each field then goes to
        /// ParseTextAtPositionIntoData with the array, its position, the target type and a "PSL.n"
        /// label, and the result is cast with as. Any failure to match the cast type leaves that
        /// property null. All 48 assignments run on every call, whether or not an error was
        /// recorded first. Example: "PSL|P1||7" gives ["PSL","P1","","7"], so position 1 receives
        /// "P1", position 2 empty text and position 3 "7".
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is split here. Component and repetition separators stay
            // inside each element and are handed on whole, with the target type, to
            // ParseTextAtPositionIntoData.
            var fields = segmentTextData.Split(options.FieldSep);
            // Neither branch returns, so the assignments below still run after an error is
            // recorded. Positions beyond the end of the array are passed to the helper like any
            // other, and the helper decides how they are handled.
            if (fields == null || fields.Length == 0)
            {
                // A new one-element array is assigned, replacing whatever parserErrors held before
                // rather than appending to it.
                parserErrors = new [] { "PSL segment data missing." };
            }
            else if (fields.Length > 49)
            {
                // More than 49 elements means the line carried field 49 or later. Only positions 1
                // through 48 are read below, so those trailing fields are not stored anywhere, and
                // this message is the only record of the loss. Example: "PSL" plus 49 fields gives
                // 50 elements, which trips this check, and fields[49] is never read.
                parserErrors = new [] { "Data is being LOST: PSL has too much data.", };
            }

            // Index 1 is the first real field because index 0 holds the segment name. The "PSL.1"
            // label pairs the segment name with that same position number.
            ProviderProductServiceLineItemNumber = ParseTextAtPositionIntoData( fields, 1, options, typeof(EI), "PSL.1" ) as EI; 
            PayerProductServiceLineItemNumber = ParseTextAtPositionIntoData( fields, 2, options, typeof(EI), "PSL.2" ) as EI; 
            // The SI field is requested as typeof(string), so it comes back as text with no
            // numeric conversion.
            ProductServiceLineItemSequenceNumber = ParseTextAtPositionIntoData( fields, 3, options, typeof(string), "PSL.3" ) as string; 
            ProviderTrackingID = ParseTextAtPositionIntoData( fields, 4, options, typeof(EI), "PSL.4" ) as EI; 
            PayerTrackingID = ParseTextAtPositionIntoData( fields, 5, options, typeof(EI), "PSL.5" ) as EI; 
            // Fields 6, 7 and 8 are CWE. The typeof argument and the as-cast must name the same
            // type, or the cast produces null.
            ProductServiceLineItemStatus = ParseTextAtPositionIntoData( fields, 6, options, typeof(CWE), "PSL.6" ) as CWE; 
            ProductServiceCode = ParseTextAtPositionIntoData( fields, 7, options, typeof(CWE), "PSL.7" ) as CWE; 
            ProductServiceCodeModifier = ParseTextAtPositionIntoData( fields, 8, options, typeof(CWE), "PSL.8" ) as CWE; 
            ProductServiceCodeDescription = ParseTextAtPositionIntoData( fields, 9, options, typeof(string), "PSL.9" ) as string; 
            // The full namespace is used in both typeof and the cast, matching the property
            // declaration. A shorter DTM name that resolved to another type would make the cast
            // yield null.
            ProductServiceEffectiveDate = ParseTextAtPositionIntoData( fields, 10, options, typeof(WelriFen.DataTypes.DTM), "PSL.10" ) as WelriFen.DataTypes.DTM; 
            ProductServiceExpirationDate = ParseTextAtPositionIntoData( fields, 11, options, typeof(WelriFen.DataTypes.DTM), "PSL.11" ) as WelriFen.DataTypes.DTM; 
            // Field 12 is the lone CQ parse; its QuantityUnits attribute plays no part here.
            ProductServiceQuantity = ParseTextAtPositionIntoData( fields, 12, options, typeof(CQ), "PSL.12" ) as CQ; 
            ProductServiceUnitCost = ParseTextAtPositionIntoData( fields, 13, options, typeof(CP), "PSL.13" ) as CP; 
            NumberofItemsperUnit = ParseTextAtPositionIntoData( fields, 14, options, typeof(WelriFen.DataTypes.NM), "PSL.14" ) as WelriFen.DataTypes.NM; 
            ProductServiceGrossAmount = ParseTextAtPositionIntoData( fields, 15, options, typeof(CP), "PSL.15" ) as CP; 
            ProductServiceBilledAmount = ParseTextAtPositionIntoData( fields, 16, options, typeof(CP), "PSL.16" ) as CP; 
            // Position 17 is parsed as CWE for every version, although the v26 attribute lists IS.
            // Position 20 below is treated the same way.
            ProductServiceClarificationCodeType = ParseTextAtPositionIntoData( fields, 17, options, typeof(CWE), "PSL.17" ) as CWE; 
            ProductServiceClarificationCodeValue = ParseTextAtPositionIntoData( fields, 18, options, typeof(string), "PSL.18" ) as string; 
            HealthDocumentReferenceIdentifier = ParseTextAtPositionIntoData( fields, 19, options, typeof(EI), "PSL.19" ) as EI; 
            ProcessingConsiderationCode = ParseTextAtPositionIntoData( fields, 20, options, typeof(CWE), "PSL.20" ) as CWE; 
            // Required field 21 is read as plain text. Its required flag is not enforced here; a
            // missing value simply gets whatever the helper returns for that position.
            RestrictedDisclosureIndicator = ParseTextAtPositionIntoData( fields, 21, options, typeof(string), "PSL.21" ) as string; 
            RelatedProductServiceCodeIndicator = ParseTextAtPositionIntoData( fields, 22, options, typeof(CWE), "PSL.22" ) as CWE; 
            ProductServiceAmountforPhysician = ParseTextAtPositionIntoData( fields, 23, options, typeof(CP), "PSL.23" ) as CP; 
            ProductServiceCostFactor = ParseTextAtPositionIntoData( fields, 24, options, typeof(WelriFen.DataTypes.NM), "PSL.24" ) as WelriFen.DataTypes.NM; 
            // Positions 25 and 26 are the only CX and DR parses. Each is cast to the type it was
            // requested as.
            CostCenter = ParseTextAtPositionIntoData( fields, 25, options, typeof(CX), "PSL.25" ) as CX; 
            BillingPeriod = ParseTextAtPositionIntoData( fields, 26, options, typeof(DR), "PSL.26" ) as DR; 
            DayswithoutBilling = ParseTextAtPositionIntoData( fields, 27, options, typeof(WelriFen.DataTypes.NM), "PSL.27" ) as WelriFen.DataTypes.NM; 
            SessionNo = ParseTextAtPositionIntoData( fields, 28, options, typeof(WelriFen.DataTypes.NM), "PSL.28" ) as WelriFen.DataTypes.NM; 
            // Positions 29 and 30 both parse as XCN and are assigned independently, so one can be
            // null while the other is set.
            ExecutingPhysicianID = ParseTextAtPositionIntoData( fields, 29, options, typeof(XCN), "PSL.29" ) as XCN; 
            ResponsiblePhysicianID = ParseTextAtPositionIntoData( fields, 30, options, typeof(XCN), "PSL.30" ) as XCN; 
            RoleExecutingPhysician = ParseTextAtPositionIntoData( fields, 31, options, typeof(CWE), "PSL.31" ) as CWE; 
            MedicalRoleExecutingPhysician = ParseTextAtPositionIntoData( fields, 32, options, typeof(CWE), "PSL.32" ) as CWE; 
            Sideofbody = ParseTextAtPositionIntoData( fields, 33, options, typeof(CWE), "PSL.33" ) as CWE; 
            NumberofTPsPP = ParseTextAtPositionIntoData( fields, 34, options, typeof(WelriFen.DataTypes.NM), "PSL.34" ) as WelriFen.DataTypes.NM; 
            TPValuePP = ParseTextAtPositionIntoData( fields, 35, options, typeof(CP), "PSL.35" ) as CP; 
            InternalScalingFactorPP = ParseTextAtPositionIntoData( fields, 36, options, typeof(WelriFen.DataTypes.NM), "PSL.36" ) as WelriFen.DataTypes.NM; 
            ExternalScalingFactorPP = ParseTextAtPositionIntoData( fields, 37, options, typeof(WelriFen.DataTypes.NM), "PSL.37" ) as WelriFen.DataTypes.NM; 
            AmountPP = ParseTextAtPositionIntoData( fields, 38, options, typeof(CP), "PSL.38" ) as CP; 
            // Positions 39 through 43 mirror positions 34 through 38 in type order: NM, CP, NM,
            // NM, CP.
            NumberofTPsTechnicalPart = ParseTextAtPositionIntoData( fields, 39, options, typeof(WelriFen.DataTypes.NM), "PSL.39" ) as WelriFen.DataTypes.NM; 
            TPValueTechnicalPart = ParseTextAtPositionIntoData( fields, 40, options, typeof(CP), "PSL.40" ) as CP; 
            InternalScalingFactorTechnicalPart = ParseTextAtPositionIntoData( fields, 41, options, typeof(WelriFen.DataTypes.NM), "PSL.41" ) as WelriFen.DataTypes.NM; 
            ExternalScalingFactorTechnicalPart = ParseTextAtPositionIntoData( fields, 42, options, typeof(WelriFen.DataTypes.NM), "PSL.42" ) as WelriFen.DataTypes.NM; 
            AmountTechnicalPart = ParseTextAtPositionIntoData( fields, 43, options, typeof(CP), "PSL.43" ) as CP; 
            TotalAmountProfessionalPartTechnicalPart = ParseTextAtPositionIntoData( fields, 44, options, typeof(CP), "PSL.44" ) as CP; 
            VATRate = ParseTextAtPositionIntoData( fields, 45, options, typeof(WelriFen.DataTypes.NM), "PSL.45" ) as WelriFen.DataTypes.NM; 
            // Fields 46, 47 and 48 are read as plain strings. Together with 3, 9, 18 and 21, they
            // are the seven fields GetER7 writes without conversion.
            MainService = ParseTextAtPositionIntoData( fields, 46, options, typeof(string), "PSL.46" ) as string; 
            Validation = ParseTextAtPositionIntoData( fields, 47, options, typeof(string), "PSL.47" ) as string; 
            // Position 48 is the last one read, which matches the 49-element limit checked above.
            Comment = ParseTextAtPositionIntoData( fields, 48, options, typeof(string), "PSL.48" ) as string; 
        }
        /// <summary>
        /// Rebuilds the segment text from the properties: "PSL" first, then all 48 fields in
        /// position order, joined with the field separator. Fields of complex types go through
        /// GetER7TextForSegmentPart with the caller's options. The seven string fields (3, 9, 18,
        /// 21, 46, 47 and 48) are added as they are. The list always has 49 entries, so Join always
        /// places 48 separators between them, and trailing empty fields are not trimmed.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            // Entry 0 is the segment name and entries 1 through 48 are the fields. This is the
            // same indexing ConsumeTextSegment reads, so output from here splits back into the
            // same positions.
            var components = new List< string >();
            // The segment name goes first so that each later entry's index equals its field
            // number.
            components.Add( "PSL" );
            // Each complex field is converted separately with the same options. The options that
            // supply FieldSep for the final join are passed in, so both levels of formatting come
            // from one options object.
            components.Add( GetER7TextForSegmentPart( ProviderProductServiceLineItemNumber, options ) );
            components.Add( GetER7TextForSegmentPart( PayerProductServiceLineItemNumber, options ) );
            // A string property is added directly. A null stays null in the list, and string.Join
            // writes null elements as empty text, so an unset field becomes an empty slot between
            // two separators.
            components.Add( ProductServiceLineItemSequenceNumber );
            components.Add( GetER7TextForSegmentPart( ProviderTrackingID, options ) );
            components.Add( GetER7TextForSegmentPart( PayerTrackingID, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceLineItemStatus, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceCode, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceCodeModifier, options ) );
            components.Add( ProductServiceCodeDescription );
            components.Add( GetER7TextForSegmentPart( ProductServiceEffectiveDate, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceExpirationDate, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceQuantity, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceUnitCost, options ) );
            components.Add( GetER7TextForSegmentPart( NumberofItemsperUnit, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceGrossAmount, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceBilledAmount, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceClarificationCodeType, options ) );
            components.Add( ProductServiceClarificationCodeValue );
            components.Add( GetER7TextForSegmentPart( HealthDocumentReferenceIdentifier, options ) );
            components.Add( GetER7TextForSegmentPart( ProcessingConsiderationCode, options ) );
            // Required field 21 is written even when null, as an empty slot. Nothing here checks
            // required flags before output.
            components.Add( RestrictedDisclosureIndicator );
            components.Add( GetER7TextForSegmentPart( RelatedProductServiceCodeIndicator, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceAmountforPhysician, options ) );
            components.Add( GetER7TextForSegmentPart( ProductServiceCostFactor, options ) );
            components.Add( GetER7TextForSegmentPart( CostCenter, options ) );
            components.Add( GetER7TextForSegmentPart( BillingPeriod, options ) );
            components.Add( GetER7TextForSegmentPart( DayswithoutBilling, options ) );
            components.Add( GetER7TextForSegmentPart( SessionNo, options ) );
            components.Add( GetER7TextForSegmentPart( ExecutingPhysicianID, options ) );
            components.Add( GetER7TextForSegmentPart( ResponsiblePhysicianID, options ) );
            components.Add( GetER7TextForSegmentPart( RoleExecutingPhysician, options ) );
            components.Add( GetER7TextForSegmentPart( MedicalRoleExecutingPhysician, options ) );
            components.Add( GetER7TextForSegmentPart( Sideofbody, options ) );
            components.Add( GetER7TextForSegmentPart( NumberofTPsPP, options ) );
            components.Add( GetER7TextForSegmentPart( TPValuePP, options ) );
            components.Add( GetER7TextForSegmentPart( InternalScalingFactorPP, options ) );
            components.Add( GetER7TextForSegmentPart( ExternalScalingFactorPP, options ) );
            components.Add( GetER7TextForSegmentPart( AmountPP, options ) );
            components.Add( GetER7TextForSegmentPart( NumberofTPsTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( TPValueTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( InternalScalingFactorTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( ExternalScalingFactorTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( AmountTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( TotalAmountProfessionalPartTechnicalPart, options ) );
            components.Add( GetER7TextForSegmentPart( VATRate, options ) );
            // The last three entries are strings added directly, making fields 46, 47 and 48 the
            // final slots of the segment.
            components.Add( MainService );
            components.Add( Validation );
            components.Add( Comment );
            // Example with FieldSep '|' and only field 3 set to "1", assuming the helper returns
            // empty text for the unset parts: the result is "PSL|||1" followed by 45 more "|"
            // characters. FieldSep is turned into a string here because Join takes a string
            // separator.
            return string.Join(options.FieldSep.ToString(), components.ToArray());
        }
    }
}
