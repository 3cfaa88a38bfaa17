/*
 * Holds one HL7 ADJ segment as a data-contract object and converts it to and from delimited
 * segment text. ConsumeTextSegment splits a raw segment line on the configured field separator and
 * fills the fifteen standard fields by index 1 through 15. GetER7 walks the same fifteen fields in
 * the same order and joins them back behind the literal segment name. The two methods share only
 * the properties and the separator in HL7ParserOptions, so a field's parse index must equal its
 * writer slot for text to survive a round trip. Neither text method reads or writes the twenty
 * AdditionalValue properties; they travel only through the data contract.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Each standard property's PropertyClassification ordinal and HL7Field position equal the
    /// index used for it in ConsumeTextSegment and its slot after the segment name in GetER7;
    /// changing one of these numbers without the others breaks the positional mapping. Fields 1, 2,
    /// 3, 4 and 14 are flagged HL7Required.True, but neither text method in this class rejects a
    /// segment when they are empty. Category and action are declared IS for v26 and CWE for later
    /// versions, yet the property type and the parse target are CWE for every version.
    /// </summary>
    [DataContract]
    public class ADJ : AbstractSegment
    {
        /// <summary>
        /// Provider Adjustment Number
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Provider Adjustment Number", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ProviderAdjustmentNumber { get; set; }

        /// <summary>
        /// Payer Adjustment Number
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Payer Adjustment Number", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
        public EI PayerAdjustmentNumber { get; set; }

        /// <summary>
        /// Adjustment Sequence Number
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Adjustment Sequence Number", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "SI")]
        public string AdjustmentSequenceNumber { get; set; }

        /// <summary>
        /// Adjustment Category
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Adjustment Category", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [AdjustmentCategoryCode]
        public CWE AdjustmentCategory { get; set; }

        /// <summary>
        /// Adjustment Amount
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Adjustment Amount", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CP")]
        public CP AdjustmentAmount { get; set; }

        /// <summary>
        /// Adjustment Quantity
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Adjustment Quantity", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CQ")]
        [QuantityUnits]
        public CQ AdjustmentQuantity { get; set; }

        /// <summary>
        /// Adjustment Reason – PA
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Adjustment Reason PA", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProviderAdjustmentReasonCode]
        public CWE AdjustmentReasonPA { get; set; }

        /// <summary>
        /// Adjustment Description
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Adjustment Description", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
        public string AdjustmentDescription { get; set; }

        /// <summary>
        /// Original Value
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Original Value", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
        public NM OriginalValue { get; set; }

        /// <summary>
        /// Substitute Value
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Substitute Value", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public NM SubstituteValue { get; set; }

        /// <summary>
        /// Adjustment Action
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Adjustment Action", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdjustmentAction]
        public CWE AdjustmentAction { get; set; }

        /// <summary>
        /// Provider Adjustment Number Cross-Reference
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Provider Adjustment Number Cross Reference", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ProviderAdjustmentNumberCrossReference { get; set; }

        /// <summary>
        /// Provider Product/Service Line Item Number Cross-Reference
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Provider Product/Service Line Item Number Cross Reference", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ProviderProductServiceLineItemNumberCrossReference { get; set; }

        /// <summary>
        /// Adjustment Date
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Adjustment Date", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM AdjustmentDate { get; set; }

        /// <summary>
        /// Responsible Organization
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Responsible Organization", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "XON")]
        public XON ResponsibleOrganization { get; set; }

        #region extensible/custom fields set
        /// <summary>
        /// AdditionalValue1
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// AdditionalValue2
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// AdditionalValue3
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// AdditionalValue4
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// AdditionalValue5
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// AdditionalValue6
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// AdditionalValue7
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// AdditionalValue8
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// AdditionalValue9
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// AdditionalValue11
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// AdditionalValue12
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// AdditionalValue13
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// AdditionalValue14
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// AdditionalValue15
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// AdditionalValue16
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// AdditionalValue17
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// AdditionalValue18
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// AdditionalValue19
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        #endregion

        /// <summary>
        /// Fills the segment from one line of segment text. After splitting, pieces[0] holds the
        /// segment name, matching the "ADJ" that GetER7 writes first, and pieces[1] through
        /// pieces[15] are ADJ.1 through ADJ.15; that is why parsing starts at index 1. Errors found
        /// here are stored in parserErrors but do not stop parsing, so every field below is still
        /// assigned.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splits on the single separator character from options, so with '|' the text
            // "ADJ|A1|P9|1" yields four pieces: "ADJ", "A1", "P9" and "1". Components inside a
            // piece are not split on this line; each piece is handed whole to
            // ParseTextAtPositionIntoData.
            string[] pieces = segmentTextData.Split(options.FieldSep);
            // A segment with at most sixteen pieces, the name plus fields 1 to 15, passes both
            // checks and leaves parserErrors as it was.
            if (pieces == null || pieces.Length == 0)
            {
                // Replaces parserErrors with a one-message array rather than adding to it; parsing
                // still continues below.
                parserErrors = new string[] { "ADJ segment data missing." };
            }
            else if (pieces.Length > 16)
            {
                // Sixteen pieces is the most this segment maps: the name plus ADJ.1 to ADJ.15. For
                // example, "ADJ" followed by seventeen fields splits into eighteen pieces;
                // pieces[16] and pieces[17] are never read by the assignments below, so their text
                // is dropped while the first fifteen fields are still parsed. This assignment also
                // replaces any earlier parserErrors value.
                parserErrors = new string[] { "Data is being LOST: ADJ has too much data." };
            }

            // Each assignment passes the pieces array, a 1-based field index, the target type and
            // a label of the form "ADJ.n", then casts the returned object to the property type.
            // The cast must match the typeof argument: a non-null result of another type throws
            // InvalidCastException, while a null result stays null in the property. To add or move
            // a field, change the index here, the slot in GetER7 and the attribute positions
            // together.
            ProviderAdjustmentNumber = (EI)ParseTextAtPositionIntoData(pieces, 1, options, typeof(EI), "ADJ.1");
            PayerAdjustmentNumber = (EI)ParseTextAtPositionIntoData(pieces, 2, options, typeof(EI), "ADJ.2");
            // Sequence number is declared SI in the attributes but is parsed with typeof(string),
            // so the property keeps the value as text rather than as a number type.
            AdjustmentSequenceNumber = (string)ParseTextAtPositionIntoData(pieces, 3, options, typeof(string), "ADJ.3");
            // Parsed as CWE for every message version, including v26 where the attribute declares
            // IS; the version in options does not pick a different target type on this line.
            AdjustmentCategory = (CWE)ParseTextAtPositionIntoData(pieces, 4, options, typeof(CWE), "ADJ.4");
            // There is no early return for short segments, so a line that stops after, say, ADJ.4
            // still reaches this and every later call with indexes beyond the end of pieces;
            // whatever ParseTextAtPositionIntoData returns for such an index is what gets stored.
            AdjustmentAmount = (CP)ParseTextAtPositionIntoData(pieces, 5, options, typeof(CP), "ADJ.5");
            AdjustmentQuantity = (CQ)ParseTextAtPositionIntoData(pieces, 6, options, typeof(CQ), "ADJ.6");
            AdjustmentReasonPA = (CWE)ParseTextAtPositionIntoData(pieces, 7, options, typeof(CWE), "ADJ.7");
            // Description is ST text and, like ADJ.3, is read as a plain string, so GetER7 later
            // writes it back directly without going through GetER7TextForSegmentPart.
            AdjustmentDescription = (string)ParseTextAtPositionIntoData(pieces, 8, options, typeof(string), "ADJ.8");
            // Original and substitute values, ADJ.9 and ADJ.10, are parsed into separate NM
            // objects; nothing here relates one to the other.
            OriginalValue = (NM)ParseTextAtPositionIntoData(pieces, 9, options, typeof(NM), "ADJ.9");
            SubstituteValue = (NM)ParseTextAtPositionIntoData(pieces, 10, options, typeof(NM), "ADJ.10");
            // Same pattern as ADJ.4: CWE is the target for all versions although v26 declares IS.
            AdjustmentAction = (CWE)ParseTextAtPositionIntoData(pieces, 11, options, typeof(CWE), "ADJ.11");
            // ADJ.12 and ADJ.13 are separate EI identifiers, each parsed on its own; neither is
            // compared with ADJ.1 here.
            ProviderAdjustmentNumberCrossReference = (EI)ParseTextAtPositionIntoData(pieces, 12, options, typeof(EI), "ADJ.12");
            ProviderProductServiceLineItemNumberCrossReference = (EI)ParseTextAtPositionIntoData(pieces, 13, options, typeof(EI), "ADJ.13");
            // ADJ.14 is one of the required fields yet is parsed the same way as the optional
            // ones; an empty or absent piece reaches ParseTextAtPositionIntoData without a check
            // here.
            AdjustmentDate = (DTM)ParseTextAtPositionIntoData(pieces, 14, options, typeof(DTM), "ADJ.14");
            // Index 15 is the last one read, which together with the name at index 0 gives the
            // sixteen-piece limit tested above.
            ResponsibleOrganization = (XON)ParseTextAtPositionIntoData(pieces, 15, options, typeof(XON), "ADJ.15");
        }

        /// <summary>
        /// Rebuilds segment text in the order ConsumeTextSegment reads it: the name, then ADJ.1 to
        /// ADJ.15. The list always has sixteen entries, so the output always has fifteen separators
        /// even when trailing fields are empty. With '|', if only ADJ.1 renders as "A1" and every
        /// later field comes back null or empty, the result is "ADJ|A1" followed by fourteen more
        /// '|' characters.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Index in this list equals field number: entry 0 is the name and entry n is ADJ.n,
            // mirroring the pieces indexes used when parsing.
            List<string> segmentParts = new List<string>();
            // Written as a literal, so the name is always "ADJ" whatever pieces[0] contained when
            // the segment was parsed, since that piece is never stored.
            segmentParts.Add("ADJ");
            // Composite fields are rendered by GetER7TextForSegmentPart with the same options
            // object that supplies the separator for the final join.
            segmentParts.Add(GetER7TextForSegmentPart(ProviderAdjustmentNumber, options));
            segmentParts.Add(GetER7TextForSegmentPart(PayerAdjustmentNumber, options));
            // String fields are added directly. A null value stays a null list entry, which
            // string.Join writes as an empty field, so this slot and the positions of all later
            // fields are preserved.
            segmentParts.Add(AdjustmentSequenceNumber);
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentCategory, options));
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentAmount, options));
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentQuantity, options));
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentReasonPA, options));
            // As with ADJ.3, a null description becomes an empty slot rather than being dropped,
            // keeping ADJ.9 onward at their indexes.
            segmentParts.Add(AdjustmentDescription);
            segmentParts.Add(GetER7TextForSegmentPart(OriginalValue, options));
            segmentParts.Add(GetER7TextForSegmentPart(SubstituteValue, options));
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentAction, options));
            segmentParts.Add(GetER7TextForSegmentPart(ProviderAdjustmentNumberCrossReference, options));
            segmentParts.Add(GetER7TextForSegmentPart(ProviderProductServiceLineItemNumberCrossReference, options));
            // ADJ.14 is written even when null; the writer does not enforce the HL7Required flag
            // any more than the parser does.
            segmentParts.Add(GetER7TextForSegmentPart(AdjustmentDate, options));
            // Field 15 is the last one written; AdditionalValue1 through AdditionalValue20 are not
            // appended, so they never appear in the text output.
            segmentParts.Add(GetER7TextForSegmentPart(ResponsibleOrganization, options));


            // Joins with the field separator converted to a string, the same character
            // ConsumeTextSegment splits on. Text produced here and split again with the same
            // options gives back the same sixteen pieces as long as no rendered field itself
            // contains that character.
            return string.Join(options.FieldSep.ToString(), segmentParts.ToArray());
        }

    }
}
