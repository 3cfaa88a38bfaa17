/*
 * Holds one IVT segment as a data object: 26 positional properties map to fields 1 to 26 under the
 * v26, v27, v28 and v281 entries of HL7Version, and twenty extra string slots follow them.
 * ConsumeTextSegment splits one segment's text on the configured field separator and fills each
 * property from its index. Index 0 is left for the segment name. GetER7 walks the same properties
 * in the same order and joins them back into text, writing "IVT" as its first entry. The two
 * methods agree only because their position orders match, so any change to one list must be made
 * in the other. Per-type parsing and formatting come from helpers inherited from AbstractSegment,
 * and the segment-level checks here write their message into the inherited parserErrors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContractAttribute on the class, with DataMemberAttribute on every property, lets a data
    /// contract serializer include each property. PropertyClassificationAttribute gives an order
    /// from 1 to 46. The first 26 of these equal the HL7 position, and the AdditionalValue slots
    /// continue from 27.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class IVT : AbstractSegment
    {
        /// <summary>
        /// Position 1, flagged HL7Required.True. Its HL7 type is SI, but it is stored as a plain
        /// string, so no numeric check happens in this class. ConsumeTextSegment fills it from
        /// index 1, and GetER7 adds it to the output list directly. If it is null, string.Join
        /// writes an empty field in its place.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 Set Id - IVT", 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIdIVT { get; set; }

        /// <summary>
        /// Position 2, the other field flagged HL7Required.True. Neither ConsumeTextSegment nor
        /// GetER7 checks the required flag, so a missing value is not reported by this class. It is
        /// parsed as an EI at index 2 and formatted through GetER7TextForSegmentPart.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Inventory Location Identifier", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
        public FenveLix.EI InventoryLocationIdentifier { get; set; }

        /// <summary>
        /// An ST field kept as a plain string. Like fields 1 and 5, it skips
        /// GetER7TextForSegmentPart on output and is joined in as it stands. Its text must
        /// therefore not contain the field separator, or re-reading the output would shift every
        /// later position by one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 Inventory Location Name", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string InventoryLocationName { get; set; }

        /// <summary>
        /// Optional EI at position 4. It has the same type and the same parse and format path as
        /// InventoryLocationIdentifier, but is not flagged required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 Source Location Identifier", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
        public FenveLix.EI SourceLocationIdentifier { get; set; }

        /// <summary>
        /// Plain string at position 5, added to the output verbatim like InventoryLocationName. The
        /// same rule applies: embedded field separators would break the positional layout on the
        /// next parse.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 Source Location Name", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ST")]
        public string SourceLocationName { get; set; }

        /// <summary>
        /// CWE at position 6. Besides the HL7Field entries it carries an ItemStatusCodes attribute.
        /// ConsumeTextSegment and GetER7 handle it exactly like the other CWE fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 Item Status", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [ItemStatusCodes]
        public FenveLix.CWE ItemStatus { get; set; }

        /// <summary>
        /// Every version entry sets HL7Repeat.True, which is why this property is an array rather
        /// than a single EI. It is read with ParseTextAtPositionIntoDataArray and written with
        /// GetER7TextForSegmentArrayPart. Field 19 uses the same array pair, and these are the only
        /// two array fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 Bin Location Identifier", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "EI")]
        public FenveLix.EI[] BinLocationIdentifier { get; set; }

        /// <summary>
        /// CWE at position 8, marked with an extra Package attribute. Field 9 has the same type but
        /// no such attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 Order Packaging", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [Package]
        public FenveLix.CWE OrderPackaging { get; set; }

        /// <summary>
        /// CWE at position 9. No code-table attribute is attached, so only the HL7Field entries
        /// describe it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 Issue Packaging", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        public FenveLix.CWE IssuePackaging { get; set; }

        /// <summary>
        /// EI at position 10, parsed and formatted through the same single-value helpers as fields
        /// 2 and 4.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 Default Inventory Asset Account", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "EI")]
        public FenveLix.EI DefaultInventoryAssetAccount { get; set; }

        /// <summary>
        /// CNE at position 11 with an ExpandedYesnoIndicator attribute. Fields 15, 16, 17 and 26
        /// carry the same attribute and type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("11 Patient Chargeable Indicator", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public FenveLix.CNE PatientChargeableIndicator { get; set; }

        /// <summary>
        /// CWE at position 12, marked with a TransactionCode attribute whose name matches the
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 Transaction Code", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [TransactionCode]
        public FenveLix.CWE TransactionCode { get; set; }

        /// <summary>
        /// CP at position 13. Field 18 uses the same type, and both pass through
        /// GetER7TextForSegmentPart on output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 Transaction amount - unit", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CP")]
        public FenveLix.CP Transactionamountunit { get; set; }

        /// <summary>
        /// CWE at position 14, marked with an ItemImportanceCodes attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("14 Item Importance Code", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
        [ItemImportanceCodes]
        public FenveLix.CWE ItemImportanceCode { get; set; }

        /// <summary>
        /// CNE at position 15, one of the five fields sharing the ExpandedYesnoIndicator attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("15 Stocked Item Indicator", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public FenveLix.CNE StockedItemIndicator { get; set; }

        /// <summary>
        /// CNE at position 16, handled the same way as the other indicator fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("16 Consignment Item Indicator", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public FenveLix.CNE ConsignmentItemIndicator { get; set; }

        /// <summary>
        /// CNE at position 17. It sits next to ReusableCost at position 18, which keeps the two
        /// related values adjacent in both parse and write order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("17 Reusable Item Indicator", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public FenveLix.CNE ReusableItemIndicator { get; set; }

        /// <summary>
        /// CP at position 18, with the same type and helpers as Transactionamountunit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 Reusable Cost", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CP")]
        public FenveLix.CP ReusableCost { get; set; }

        /// <summary>
        /// Second repeating field. Like BinLocationIdentifier, it is an EI array that uses the
        /// array parse and format helpers instead of the single-value ones.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 Substitute Item Identifier", 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "EI")]
        public FenveLix.EI[] SubstituteItemIdentifier { get; set; }

        /// <summary>
        /// Single EI at position 20. Unlike position 19 it is not flagged as repeating, so it is
        /// parsed with the single-value helper.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 Latex-Free Substitute Item Identifier", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "EI")]
        public FenveLix.EI LatexFreeSubstituteItemIdentifier { get; set; }

        /// <summary>
        /// CWE at position 21, marked with a ReorderTheoryCodes attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("21 Recommended Reorder Theory", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [ReorderTheoryCodes]
        public FenveLix.CWE RecommendedReorderTheory { get; set; }

        /// <summary>
        /// NM type taken from WelriFen.DataTypes rather than FenveLix. Positions 22 to 25 all use
        /// this type, and the parse casts name it with its full namespace.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("22 Recommended Safety Stock Days", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM RecommendedSafetyStockDays { get; set; }

        /// <summary>
        /// NM at position 23, with the same type and parse path as RecommendedSafetyStockDays.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("23 Recommended Maximum Days Inventory", 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM RecommendedMaximumDaysInventory { get; set; }

        /// <summary>
        /// NM at position 24.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("24 Recommended Order Point", 24)]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM RecommendedOrderPoint { get; set; }

        /// <summary>
        /// NM at position 25, the last of the four numeric fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("25 Recommended Order Amount", 25)]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM RecommendedOrderAmount { get; set; }

        /// <summary>
        /// Position 26 is the highest HL7 position in this class. Together with the name at index 0
        /// it makes 27 split entries, the limit checked in ConsumeTextSegment and the number of
        /// entries GetER7 produces.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("26 Operating Room Par Level Indicator", 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CNE")]
        [ExpandedYesnoIndicator]
        public FenveLix.CNE OperatingRoomParLevelIndicator { get; set; }

        /// <summary>
        /// First of twenty extra string slots, with classification order 27 onward. Its HL7Field
        /// entries cover v23 through v27 and pass no data type argument. ConsumeTextSegment and
        /// GetER7 neither read nor write these slots, so their values travel only through the data
        /// contract, not through the segment text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue1", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same shape as AdditionalValue1, with classification order 28. Each later slot adds one
        /// to that order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue2", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue3", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue4", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue5", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue6", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue7", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue8", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue9", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Tenth extra slot, classification order 36, declared with the same attribute set as the
        /// others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue10", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue11", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue12", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue13", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue14", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue15", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue16", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue17", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue18", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue19", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last extra slot, classification order 46. This is the highest order in the class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue20", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every positional property from one segment's text. Index n of the split array goes
        /// to HL7 position n, and each value is cast to the property type. Index 0 is never read
        /// here, which matches GetER7 writing "IVT" as its first entry. The error checks run before
        /// parsing but do not stop it, so fields are still filled even when an error is recorded.
        /// The last check run decides the message, because each branch replaces parserErrors
        /// instead of adding to it.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split into fields in a linear fashion
            string[] dataFields = segmentTextData.Split(options.FieldSep);
            // Both branches assign a fresh one-item array to parserErrors, so any earlier content
            // is replaced, not extended. For example, text that splits into 30 entries records the
            // "too much data" message. Positions 1 to 26 are still parsed, and entries 27 to 29
            // are never read by any line below.
            if (dataFields == null || dataFields.Length == 0)
                parserErrors = new string[] { "IVT segment data missing." };
            else if (dataFields.Length > 27)
                parserErrors = new string[] { "Data is being LOST: IVT has too much data." };

            // Each call passes the split array, the position, the options, the target type and a
            // label naming the position. The result is cast with a C# cast, so the helper must
            // return that type or null, or the cast throws InvalidCastException.
            SetIdIVT = (string)ParseTextAtPositionIntoData(dataFields, 1, options, typeof(string), "IVT.1");
            InventoryLocationIdentifier = (FenveLix.EI)ParseTextAtPositionIntoData(dataFields, 2, options, typeof(FenveLix.EI), "IVT.2");
            InventoryLocationName = (string)ParseTextAtPositionIntoData(dataFields, 3, options, typeof(string), "IVT.3");
            SourceLocationIdentifier = (FenveLix.EI)ParseTextAtPositionIntoData(dataFields, 4, options, typeof(FenveLix.EI), "IVT.4");
            SourceLocationName = (string)ParseTextAtPositionIntoData(dataFields, 5, options, typeof(string), "IVT.5");
            // CWE here and FenveLix.CWE in later lines name the same type, because the file
            // imports the FenveLix namespace.
            ItemStatus = (CWE)ParseTextAtPositionIntoData(dataFields, 6, options, typeof(CWE), "IVT.6");
            // Repeating fields go through the generic array helper with the element type as the
            // type argument, with no cast. Field 19 follows the same pattern.
            BinLocationIdentifier = ParseTextAtPositionIntoDataArray<FenveLix.EI>(dataFields, 7, options, "IVT.7");
            OrderPackaging = (CWE)ParseTextAtPositionIntoData(dataFields, 8, options, typeof(CWE), "IVT.8");
            IssuePackaging = (CWE)ParseTextAtPositionIntoData(dataFields, 9, options, typeof(CWE), "IVT.9");
            DefaultInventoryAssetAccount = (FenveLix.EI)ParseTextAtPositionIntoData(dataFields, 10, options, typeof(FenveLix.EI), "IVT.10");
            PatientChargeableIndicator = (FenveLix.CNE)ParseTextAtPositionIntoData(dataFields, 11, options, typeof(FenveLix.CNE), "IVT.11");
            TransactionCode = (CWE)ParseTextAtPositionIntoData(dataFields, 12, options, typeof(CWE), "IVT.12");
            // Positions 13 and 18 are both CP, so their two lines differ only in index and label.
            Transactionamountunit = (FenveLix.CP)ParseTextAtPositionIntoData(dataFields, 13, options, typeof(FenveLix.CP), "IVT.13");
            ItemImportanceCode = (FenveLix.CWE)ParseTextAtPositionIntoData(dataFields, 14, options, typeof(FenveLix.CWE), "IVT.14");
            StockedItemIndicator = (FenveLix.CNE)ParseTextAtPositionIntoData(dataFields, 15, options, typeof(FenveLix.CNE), "IVT.15");
            ConsignmentItemIndicator = (FenveLix.CNE)ParseTextAtPositionIntoData(dataFields, 16, options, typeof(FenveLix.CNE), "IVT.16");
            ReusableItemIndicator = (FenveLix.CNE)ParseTextAtPositionIntoData(dataFields, 17, options, typeof(FenveLix.CNE), "IVT.17");
            ReusableCost = (FenveLix.CP)ParseTextAtPositionIntoData(dataFields, 18, options, typeof(FenveLix.CP), "IVT.18");
            // Second array field, read with the same generic helper as position 7.
            SubstituteItemIdentifier = ParseTextAtPositionIntoDataArray<FenveLix.EI>(dataFields, 19, options, "IVT.19");
            LatexFreeSubstituteItemIdentifier = (FenveLix.EI)ParseTextAtPositionIntoData(dataFields, 20, options, typeof(FenveLix.EI), "IVT.20");
            RecommendedReorderTheory = (FenveLix.CWE)ParseTextAtPositionIntoData(dataFields, 21, options, typeof(FenveLix.CWE), "IVT.21");
            // Positions 22 to 25 use the fully qualified WelriFen.DataTypes.NM both as the cast
            // and as the requested type.
            RecommendedSafetyStockDays = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 22, options, typeof(WelriFen.DataTypes.NM), "IVT.22");
            RecommendedMaximumDaysInventory = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 23, options, typeof(WelriFen.DataTypes.NM), "IVT.23");
            RecommendedOrderPoint = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 24, options, typeof(WelriFen.DataTypes.NM), "IVT.24");
            RecommendedOrderAmount = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(dataFields, 25, options, typeof(WelriFen.DataTypes.NM), "IVT.25");
            // Position 26 is the last index read, and anything past index 26 is not assigned to
            // any property. Adding a field means adding a line here, a matching Add in GetER7, and
            // raising the 27 limit checked above.
            OperatingRoomParLevelIndicator = (FenveLix.CNE)ParseTextAtPositionIntoData(dataFields, 26, options, typeof(FenveLix.CNE), "IVT.26");
        }

        /// <summary>
        /// Rebuilds the segment text in the order ConsumeTextSegment reads it. The result always
        /// holds 27 entries joined by the field separator, and trailing empty fields are kept
        /// rather than trimmed. For example, with a separator of '|' and only SetIdIVT set to "1",
        /// the output is "IVT|1" followed by 25 more '|' characters. This assumes the helper output
        /// for an unset field is empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list index of each entry is its HL7 position. Skipping, reordering or adding an
            // Add call would shift every later field on output and break round trips through
            // ConsumeTextSegment.
            List<string> fields = new List<string>();
            // Entry 0 is the segment name, which is why ConsumeTextSegment starts reading at index
            // 1.
            fields.Add("IVT");
            // Plain string fields (1, 3 and 5) are added directly without a formatting helper.
            // string.Join writes a null element as an empty string, so an unset value still holds
            // its position.
            fields.Add(SetIdIVT);
            // Typed values go through GetER7TextForSegmentPart with the same options, so their
            // output uses the same separator settings as the surrounding join.
            fields.Add(GetER7TextForSegmentPart(InventoryLocationIdentifier, options));
            fields.Add(InventoryLocationName);
            fields.Add(GetER7TextForSegmentPart(SourceLocationIdentifier, options));
            fields.Add(SourceLocationName);
            fields.Add(GetER7TextForSegmentPart(ItemStatus, options));
            // Array fields use GetER7TextForSegmentArrayPart, the write-side partner of
            // ParseTextAtPositionIntoDataArray. Position 19 uses the same helper.
            fields.Add(GetER7TextForSegmentArrayPart(BinLocationIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(OrderPackaging, options));
            fields.Add(GetER7TextForSegmentPart(IssuePackaging, options));
            fields.Add(GetER7TextForSegmentPart(DefaultInventoryAssetAccount, options));
            fields.Add(GetER7TextForSegmentPart(PatientChargeableIndicator, options));
            fields.Add(GetER7TextForSegmentPart(TransactionCode, options));
            fields.Add(GetER7TextForSegmentPart(Transactionamountunit, options));
            fields.Add(GetER7TextForSegmentPart(ItemImportanceCode, options));
            fields.Add(GetER7TextForSegmentPart(StockedItemIndicator, options));
            fields.Add(GetER7TextForSegmentPart(ConsignmentItemIndicator, options));
            fields.Add(GetER7TextForSegmentPart(ReusableItemIndicator, options));
            fields.Add(GetER7TextForSegmentPart(ReusableCost, options));
            // Second array field, written with the same helper as position 7 so that both repeat
            // the same way.
            fields.Add(GetER7TextForSegmentArrayPart(SubstituteItemIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(LatexFreeSubstituteItemIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(RecommendedReorderTheory, options));
            // The four NM fields at positions 22 to 25 go through the single-value helper like the
            // other typed fields.
            fields.Add(GetER7TextForSegmentPart(RecommendedSafetyStockDays, options));
            fields.Add(GetER7TextForSegmentPart(RecommendedMaximumDaysInventory, options));
            fields.Add(GetER7TextForSegmentPart(RecommendedOrderPoint, options));
            fields.Add(GetER7TextForSegmentPart(RecommendedOrderAmount, options));
            // Position 26 is the last entry, giving 27 list items, the same count
            // ConsumeTextSegment accepts without recording an error.
            fields.Add(GetER7TextForSegmentPart(OperatingRoomParLevelIndicator, options));
            // FieldSep is turned into a string because string.Join takes a string separator here.
            // The same separator is used by Split in ConsumeTextSegment, which keeps the two
            // methods symmetric.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
