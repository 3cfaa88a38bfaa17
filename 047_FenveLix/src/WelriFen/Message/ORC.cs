/*
 * Models one HL7 ORC segment as a serializable object and converts it between ER7 text and typed
 * properties. ConsumeTextSegment splits the segment text on the field separator from
 * HL7ParserOptions and fills the properties for fields 1 through 35 by position, using the base
 * class's parse helpers. GetER7 walks the same properties in the same order and joins their text
 * with that separator, so a field read from data[k] is written back in slot k of the output. The
 * HL7Field attributes record, per HL7 version, a position, a repeat flag, a required flag and a
 * type name for each property, but the positions both methods use are literals in each call. The
 * twenty AdditionalValue properties take part in neither method.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// DataContract, together with DataMember on every property, puts all of these properties into
    /// the contract used by DataContractSerializer, the AdditionalValue slots included; a property
    /// added without DataMember would be left out of serialized copies. The class extends
    /// AbstractSegment and supplies the ORC field layout through its two overrides:
    /// ConsumeTextSegment for reading text and GetER7 for writing it. The properties hold no logic
    /// of their own, so the two methods are the only place where field order is fixed.
    /// </summary>
    [DataContract]
    public class ORC : AbstractSegment
    {
        /// <summary>
        /// Field 1, kept as a plain string. The attributes mark it required in every listed version
        /// except v231, where it is optional. ConsumeTextSegment fills it from data[1], so for
        /// "ORC|NW|..." split on '|' it holds "NW". GetER7 adds it to the output as stored, with no
        /// conversion helper, so whatever text is set here is written out unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Order Control", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [OrderControlCodes]
        public string OrderControl { get; set; }

        /// <summary>
        /// Field 2, stored as an EI array even though only the v23 attribute marks it as repeating;
        /// every later version lists it as single. It is read with the generic array helper and
        /// written with GetER7TextForSegmentArrayPart, so a single value still comes back as an
        /// array and is written back through the array path.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Placer Order Number", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
        public EI[] PlacerOrderNumber { get; set; }

        /// <summary>
        /// Field 3, a single EI with the same type name and the same flags in all nine listed
        /// versions, read by casting the object returned for typeof(EI).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Filler Order Number", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
        public EI FillerOrderNumber { get; set; }

        /// <summary>
        /// Field 4. The attributes name the type EI for v23 through v27 and EIP for v28 and v281,
        /// but the property is EIP and the parse always asks for typeof(EIP), so text from every
        /// version goes through the same EIP conversion. DataMemberAttribute is the same attribute
        /// as DataMember.
        /// </summary>
        [DataMemberAttribute]
        [PropertyClassification("4 Placer Group Number", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EIP")]
        public EIP PlacerGroupNumber { get; set; }

        /// <summary>
        /// Field 5, a plain string like OrderControl; it is optional in all versions and GetER7
        /// writes it out as stored, without a conversion helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Order Status", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ID")]
        [Orderstatus]
        public string OrderStatus { get; set; }

        /// <summary>
        /// Field 6, read as a string from data[6] and written back without conversion, in slot 6 of
        /// the GetER7 list.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Response Flag", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [ResponseFlag]
        public string ResponseFlag { get; set; }

        /// <summary>
        /// Field 7. Attributes exist only for v23 through v26: v23 marks it required and single,
        /// v231 single and optional, and v24 to v26 repeating. Neither method checks the version,
        /// so this array is read from data[7] and written in slot 7 whatever version the message
        /// claims.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Quantity/Timing", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "TQ")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "TQ")]
        public TQ[] QuantityTiming { get; set; }

        /// <summary>
        /// Field 8. The v23 type name is CM_EIP and later ones are EIP, and the attributes stop at
        /// v27. ConsumeTextSegment reads data[8] into this property for every version, and GetER7
        /// writes it back in slot 8.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Parent", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CM_EIP")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        public EIP Parent { get; set; }

        /// <summary>
        /// Field 9. The type name is TS up to v251 and DTM from v26, while the property and the
        /// parse request are DTM, so TS-era text goes through the DTM conversion as well.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Date/Time of Transaction", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateTimeofTransaction { get; set; }

        /// <summary>
        /// Field 10, single in v23 and repeating from v231 onward; the XCN array type covers both
        /// cases, with one value arriving as a one-element array from the parse helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Entered By", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] EnteredBy { get; set; }

        /// <summary>
        /// Field 11 follows the same version pattern as EnteredBy: single in v23 and repeating from
        /// v231 onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Verified By", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] VerifiedBy { get; set; }

        /// <summary>
        /// Field 12, the one XCN field here that every listed version, v23 included, marks as
        /// repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Ordering Provider", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] OrderingProvider { get; set; }

        /// <summary>
        /// Field 13, a single PL in all nine versions, produced by casting the object the parse
        /// helper returns for typeof(PL).
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Enterer's Location", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PL")]
        public PL EnterersLocation { get; set; }

        /// <summary>
        /// Field 14. The v23 type name is TN and later ones are XTN, but the property is an XTN
        /// array read with the XTN array helper for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Call Back Phone Number", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "TN")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] CallBackPhoneNumber { get; set; }

        /// <summary>
        /// Field 15 switches from TS to DTM at v26 in the same way as DateTimeofTransaction, and is
        /// likewise always parsed as DTM.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Order Effective Date/Time", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM OrderEffectiveDateTime { get; set; }

        /// <summary>
        /// Field 16. The type name is CE through v251 and CWE from v26, while the property is CWE
        /// and is parsed as CWE for every version. It carries notableforCE, as do
        /// EnteringOrganization, EnteringDevice and OrderStatusModifier.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Order Control Code Reason", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE OrderControlCodeReason { get; set; }

        /// <summary>
        /// Field 17, with the same CE to CWE change at v26 as field 16 and the same CWE parse for
        /// every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 Entering Organization", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE EnteringOrganization { get; set; }

        /// <summary>
        /// Field 18, with the same CE to CWE pattern, read from data[18] and written in slot 18.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 Entering Device", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE EnteringDevice { get; set; }

        /// <summary>
        /// Field 19, single in v23 and repeating from v231, like EnteredBy and VerifiedBy.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 Action By", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "XCN")]
        public XCN[] ActionBy { get; set; }

        /// <summary>
        /// Field 20 first appears in v231. Its type name is CE_0339 in v231 and v24, CE in v25 and
        /// v251, and CWE from v26. There is no v23 attribute, yet ConsumeTextSegment still reads
        /// data[20] into it for any message.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 Advanced Beneficiary Notice Code", 20)]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "CE_0339")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "CE_0339")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdvancedBeneficiaryNoticeCode]
        public CWE AdvancedBeneficiaryNoticeCode { get; set; }

        /// <summary>
        /// Field 21, a repeating XON array from v231 onward, read with the XON array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 Ordering Facility Name", 21)]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] OrderingFacilityName { get; set; }

        /// <summary>
        /// Field 22, a repeating XAD array from v231 onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Ordering Facility Address", 22)]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] OrderingFacilityAddress { get; set; }

        /// <summary>
        /// Field 23, a repeating XTN array from v231 onward, handled like CallBackPhoneNumber.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 Ordering Facility Phone Number", 23)]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] OrderingFacilityPhoneNumber { get; set; }

        /// <summary>
        /// Field 24, a repeating XAD array from v231 onward, read and written the same way as
        /// OrderingFacilityAddress.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 Ordering Provider Address", 24)]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] OrderingProviderAddress { get; set; }

        /// <summary>
        /// Field 25 first appears in v24 and is CWE in every version that lists it.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 Order Status Modifier", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE OrderStatusModifier { get; set; }

        /// <summary>
        /// Field 26 first appears in v25 and is CWE throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 Advanced Beneficiary Notice Override Reason", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdvancedBeneficiaryNoticeOverrideReason]
        public CWE AdvancedBeneficiaryNoticeOverrideReason { get; set; }

        /// <summary>
        /// Field 27 first appears in v25; its type name is TS in v25 and v251 and DTM from v26, and
        /// it is always parsed as DTM.
        /// </summary>
        [DataMember]
        [PropertyClassification("27 Filler's Expected Availability Date/Time", 27)]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM FillersExpectedAvailabilityDateTime { get; set; }

        /// <summary>
        /// Field 28 first appears in v25 and is a single CWE in every version that lists it.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 Confidentiality Code", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConfidentialityCode]
        public CWE ConfidentialityCode { get; set; }

        /// <summary>
        /// Field 29 first appears in v25 and is a single CWE, read from data[29].
        /// </summary>
        [DataMember]
        [PropertyClassification("29 Order Type", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [OrderType]
        public CWE OrderType { get; set; }

        /// <summary>
        /// Field 30 first appears in v25 and is the only CNE-typed property in the segment, so its
        /// parse call is the only one that asks for typeof(CNE).
        /// </summary>
        [DataMember]
        [PropertyClassification("30 Enterer Authorization Mode", 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CNE")]
        [AuthorizationMode]
        public CNE EntererAuthorizationMode { get; set; }

        /// <summary>
        /// Field 31 first appears in v251 and is CWE in every version that lists it.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 Parent Universal Service Identifier", 31)]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE ParentUniversalServiceIdentifier { get; set; }

        /// <summary>
        /// Field 32 first appears in v27 and is the only DT-typed property here, parsed with
        /// typeof(DT).
        /// </summary>
        [DataMember]
        [PropertyClassification("32 Advanced Beneficiary Notice Date", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "DT")]
        public DT AdvancedBeneficiaryNoticeDate { get; set; }

        /// <summary>
        /// Field 33 first appears in v27 as a repeating CX array, read with the CX array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 Alternate Placer Order Number", 33)]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] AlternatePlacerOrderNumber { get; set; }

		/// <summary>
		/// Its attributes cover v28 and v281 only. ConsumeTextSegment reads this property from
		/// data[34], and GetER7 writes it in slot 34, right after AlternatePlacerOrderNumber, for
		/// every version.
		/// </summary>
		[DataMember]
        [PropertyClassification("8 Parent Order", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "EIP")]
        public EIP ParentOrder { get; set; }

        /// <summary>
        /// A repeating CWE array whose attributes cover v28 and v281. Both methods handle it at
        /// slot 35, the last one; that is also the highest index that fits within the 36 elements
        /// ConsumeTextSegment accepts without an error.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 Order Workflow Profile", 34)]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [OrderWorkflowProfile]
        public CWE[] OrderWorkflowProfile { get; set; }

        /// <summary>
        /// First of twenty free string slots, AdditionalValue1 to AdditionalValue20, with
        /// classification orders 36 to 55 so they sort after the segment fields. Their attributes
        /// give position 1 and no type name, and cover v23 through v27 only. ConsumeTextSegment
        /// never assigns them and GetER7 never writes them, so they keep whatever a caller or a
        /// deserializer sets and never appear in the ER7 text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue2", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue3", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue4", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue5", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue6", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue7", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue8", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue9", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue10", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue11", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue12", 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue13", 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue14", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue15", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue16", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue17", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue18", 53)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue19", 54)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("AdditionalValue20", 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20
        {
            get;
            set;
        }
        /// <summary>
        /// Fills the ORC properties from one segment's text. The text is split only on
        /// options.FieldSep, so element 0 holds the segment name and element k holds field k, with
        /// its components and repetitions left intact for the helpers to take apart. The size check
        /// only records a message in parserErrors and does not return, so all 35 assignments below
        /// still run. Every call passes the whole array plus a literal position, so positions past
        /// data.Length are still requested, and what they yield is up to the helpers.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// For "ORC|NW|A1^LAB" with '|' as the separator this gives data[0]="ORC", data[1]="NW"
			// and data[2]="A1^LAB"; the '^' inside element 2 is not split here.
			string[] data = segmentTextData.Split(new char[]
            {
                options.FieldSep
            });

            if (data == null || data.Length == 0)
            {
                parserErrors = new[]
                {
					"ORC segment data missing."
				};
			}
            else if (data.Length > 36)
			{
				// More than 36 elements means more than 35 fields after the name. For example, 36
				// separators give 37 elements and take this branch, while 35 separators give 36
				// and pass. Indexes above 35 are never read below, so their text is dropped.
				// Assigning a new array replaces whatever parserErrors held before, and parsing
				// goes on anyway.
				parserErrors = new[]
				{
					"Data is being LOST: ORC has too much data."
				};
			}

			// Single-valued reads return object and are cast to the property type. A null result
			// casts to null, and a result of any other type would throw InvalidCastException, so
			// the typeof argument must match the cast. The last argument labels the field as
			// ORC.n.
			OrderControl = (string)ParseTextAtPositionIntoData(data, 1, options, typeof(string), "ORC.1");

			// Repeating fields go through the generic helper, which returns the typed array
			// directly. Its type argument must match the property's element type, with no cast in
			// between.
			PlacerOrderNumber = ParseTextAtPositionIntoDataArray<EI>(data, 2, options, "ORC.2");

			FillerOrderNumber = (EI)ParseTextAtPositionIntoData(data, 3, options, typeof(EI), "ORC.3");

			PlacerGroupNumber = (EIP)ParseTextAtPositionIntoData(data, 4, options, typeof(EIP), "ORC.4");

			// Read as a string like OrderControl and ResponseFlag, so no datatype conversion
			// happens for these three fields.
			OrderStatus = (string)ParseTextAtPositionIntoData(data, 5, options, typeof(string), "ORC.5");

			ResponseFlag = (string)ParseTextAtPositionIntoData(data, 6, options, typeof(string), "ORC.6");

			QuantityTiming = ParseTextAtPositionIntoDataArray<TQ>(data, 7, options, "ORC.7");

			// Position 8 is read into Parent whatever the message version.
			Parent = (EIP)ParseTextAtPositionIntoData(data, 8, options, typeof(EIP), "ORC.8");

			// Always parsed as DTM, including text from versions whose attributes call this field
			// TS.
			DateTimeofTransaction = (DTM)ParseTextAtPositionIntoData(data, 9, options, typeof(DTM), "ORC.9");

			EnteredBy = ParseTextAtPositionIntoDataArray<XCN>(data, 10, options, "ORC.10");

			VerifiedBy = ParseTextAtPositionIntoDataArray<XCN>(data, 11, options, "ORC.11");

			OrderingProvider = ParseTextAtPositionIntoDataArray<XCN>(data, 12, options, "ORC.12");

			EnterersLocation = (PL)ParseTextAtPositionIntoData(data, 13, options, typeof(PL), "ORC.13");

			CallBackPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(data, 14, options, "ORC.14");

			OrderEffectiveDateTime = (DTM)ParseTextAtPositionIntoData(data, 15, options, typeof(DTM), "ORC.15");

			// Parsed as CWE for every version, including those whose attributes call the field CE;
			// fields 17 and 18 below do the same.
			OrderControlCodeReason = (CWE)ParseTextAtPositionIntoData(data, 16, options, typeof(CWE), "ORC.16");

			EnteringOrganization = (CWE)ParseTextAtPositionIntoData(data, 17, options, typeof(CWE), "ORC.17");

			EnteringDevice = (CWE)ParseTextAtPositionIntoData(data, 18, options, typeof(CWE), "ORC.18");

			ActionBy = ParseTextAtPositionIntoDataArray<XCN>(data, 19, options, "ORC.19");

			// Read from position 20 even for v23 messages, which have no attribute for this field.
			AdvancedBeneficiaryNoticeCode = (CWE)ParseTextAtPositionIntoData(data, 20, options, typeof(CWE), "ORC.20");

			OrderingFacilityName = ParseTextAtPositionIntoDataArray<XON>(data, 21, options, "ORC.21");

			OrderingFacilityAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 22, options, "ORC.22");

			OrderingFacilityPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(data, 23, options, "ORC.23");

			OrderingProviderAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 24, options, "ORC.24");

			OrderStatusModifier = (CWE)ParseTextAtPositionIntoData(data, 25, options, typeof(CWE), "ORC.25");

			AdvancedBeneficiaryNoticeOverrideReason = (CWE)ParseTextAtPositionIntoData(data, 26, options, typeof(CWE), "ORC.26");

			FillersExpectedAvailabilityDateTime = (DTM)ParseTextAtPositionIntoData(data, 27, options, typeof(DTM), "ORC.27");

			ConfidentialityCode = (CWE)ParseTextAtPositionIntoData(data, 28, options, typeof(CWE), "ORC.28");

			OrderType = (CWE)ParseTextAtPositionIntoData(data, 29, options, typeof(CWE), "ORC.29");

			// The only call that asks for CNE; the cast and the typeof must change together if the
			// property type changes.
			EntererAuthorizationMode = (CNE)ParseTextAtPositionIntoData(data, 30, options, typeof(CNE), "ORC.30");

			ParentUniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(data, 31, options, typeof(CWE), "ORC.31");

			// The only DT read in the segment.
			AdvancedBeneficiaryNoticeDate = (DT)ParseTextAtPositionIntoData(data, 32, options, typeof(DT), "ORC.32");

			AlternatePlacerOrderNumber = ParseTextAtPositionIntoDataArray<CX>(data, 33, options, "ORC.33");

			// ParentOrder takes position 34, which GetER7 mirrors by adding it in slot 34.
			ParentOrder = (EIP)ParseTextAtPositionIntoData(data, 34, options, typeof(EIP), "ORC.34");

			// Position 35 is the last index read, matching the 36-element limit checked above.
			OrderWorkflowProfile = ParseTextAtPositionIntoDataArray<CWE>(data, 35, options, "ORC.35");
		}
		/// <summary>
		/// Rebuilds the segment text. Slot 0 is the segment name and slot k holds field k, so the
		/// slots line up with the positions ConsumeTextSegment reads, and a parsed segment re-emits
		/// each field where it came from. Every field gets a slot even when it is unset, so the
		/// output always joins 36 entries with 35 separators, and this method trims nothing from
		/// the end. Repeating properties use the array helper and single ones the part helper,
		/// matching the choice made on the parse side.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order of the Add calls is the field order, so inserting or removing one call
			// shifts every later field by one position.
			List<string> vals = new List<string>();
			// The segment name is a literal, not a property, so it takes slot 0 and leaves field k
			// in slot k.
			vals.Add("ORC");
			// String fields are added as stored, without a helper. A null here becomes empty text
			// in the joined result, because String.Join writes null elements as empty.
			vals.Add(OrderControl);
			// Repeating fields go through GetER7TextForSegmentArrayPart, which turns the whole
			// array into the text for one field slot.
			vals.Add(GetER7TextForSegmentArrayPart(PlacerOrderNumber, options));
			// Single-valued datatype fields go through GetER7TextForSegmentPart.
			vals.Add(GetER7TextForSegmentPart(FillerOrderNumber, options));
			vals.Add(GetER7TextForSegmentPart(PlacerGroupNumber, options));
			vals.Add(OrderStatus);
			vals.Add(ResponseFlag);
			// QuantityTiming is written in slot 7 whatever the version, matching the parse, which
			// also ignores its version-limited attributes.
			vals.Add(GetER7TextForSegmentArrayPart(QuantityTiming, options));
			// Parent fills slot 8 for every version.
			vals.Add(GetER7TextForSegmentPart(Parent, options));
			vals.Add(GetER7TextForSegmentPart(DateTimeofTransaction, options));
			vals.Add(GetER7TextForSegmentArrayPart(EnteredBy, options));
			vals.Add(GetER7TextForSegmentArrayPart(VerifiedBy, options));
			vals.Add(GetER7TextForSegmentArrayPart(OrderingProvider, options));
			vals.Add(GetER7TextForSegmentPart(EnterersLocation, options));
			vals.Add(GetER7TextForSegmentArrayPart(CallBackPhoneNumber, options));
			vals.Add(GetER7TextForSegmentPart(OrderEffectiveDateTime, options));
			vals.Add(GetER7TextForSegmentPart(OrderControlCodeReason, options));
			vals.Add(GetER7TextForSegmentPart(EnteringOrganization, options));
			vals.Add(GetER7TextForSegmentPart(EnteringDevice, options));
			vals.Add(GetER7TextForSegmentArrayPart(ActionBy, options));
			vals.Add(GetER7TextForSegmentPart(AdvancedBeneficiaryNoticeCode, options));
			vals.Add(GetER7TextForSegmentArrayPart(OrderingFacilityName, options));
			vals.Add(GetER7TextForSegmentArrayPart(OrderingFacilityAddress, options));
			vals.Add(GetER7TextForSegmentArrayPart(OrderingFacilityPhoneNumber, options));
			vals.Add(GetER7TextForSegmentArrayPart(OrderingProviderAddress, options));
			vals.Add(GetER7TextForSegmentPart(OrderStatusModifier, options));
			vals.Add(GetER7TextForSegmentPart(AdvancedBeneficiaryNoticeOverrideReason, options));
			vals.Add(GetER7TextForSegmentPart(FillersExpectedAvailabilityDateTime, options));
			vals.Add(GetER7TextForSegmentPart(ConfidentialityCode, options));
			vals.Add(GetER7TextForSegmentPart(OrderType, options));
			// The CNE value goes through the same single-part helper as the CWE fields.
			vals.Add(GetER7TextForSegmentPart(EntererAuthorizationMode, options));
			vals.Add(GetER7TextForSegmentPart(ParentUniversalServiceIdentifier, options));
			vals.Add(GetER7TextForSegmentPart(AdvancedBeneficiaryNoticeDate, options));
			vals.Add(GetER7TextForSegmentArrayPart(AlternatePlacerOrderNumber, options));
			// ParentOrder is written in slot 34, where ConsumeTextSegment reads it.
			vals.Add(GetER7TextForSegmentPart(ParentOrder, options));
			// Slot 35 is the last one; the AdditionalValue properties are not appended after it.
			vals.Add(GetER7TextForSegmentArrayPart(OrderWorkflowProfile, options));

			// FieldSep + "" turns the separator character into a string so that the
			// String.Join(string, string[]) overload is used. With '|', entries "ORC", "NW" and
			// "A1" would join as "ORC|NW|A1", and each further entry adds one separator even when
			// its text is empty.
			return String.Join(options.FieldSep + "", vals.ToArray());
		}
	}
}
