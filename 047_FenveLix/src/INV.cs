/*
 * Maps the INV segment of an HL7 message between its separator-delimited text and a set of typed
 * properties. Each numbered property carries attributes that record, for each listed HL7 version,
 * its field position, whether it repeats, whether it is required and its data type name, plus a
 * display label and order. ConsumeTextSegment splits one segment line on the field separator and
 * fills the properties from fixed positions. GetER7 walks the same properties in the same order to
 * rebuild the line. The two methods share only the properties and the options' field separator, so
 * the positions used by the parser, the writer and the attributes must stay aligned whenever a
 * field is added or moved.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Segment whose twenty numbered fields are read and written by position. DataContract marks it
    /// for DataContractSerializer, which then serializes only members tagged DataMember, and every
    /// property below carries that tag.
    /// </summary>
    [DataContract]
    public class INV : AbstractSegment
    {
        /// <summary>
        /// INV.1, which is required in every listed version; SubstanceStatus is the only other
        /// required field. The property is CWE for all versions, although the attributes name
        /// CE_0451 for v24 and CE for v25 and v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Substance Identifier", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0451")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [SubstanceIdentifier()]
        public CWE SubstanceIdentifier { get; set; }

        /// <summary>
        /// INV.2 is repeating and required, so it is an array. ConsumeTextSegment fills it through
        /// the array parser and GetER7 writes it through the array helper. Making it single-valued
        /// would mean changing both of those calls as well as the attributes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Substance Status", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "CE_0383")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.True, "CWE")]
        [SubstanceStatus()]
        public CWE[] SubstanceStatus { get; set; }

        /// <summary>
        /// INV.3 is optional and holds one value. The v24 attribute names CE_0384, v25 and v251
        /// name CE, and v26 onward name CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Substance Type", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0384")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [SubstanceType()]
        public CWE SubstanceType { get; set; }

        /// <summary>
        /// INV.4 is optional. INV.4, INV.5, INV.6 and INV.11 all follow the same pattern: CE
        /// through v251 and CWE from v26, with no numbered variant for v24.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Inventory Container Identifier", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE()]
        public CWE InventoryContainerIdentifier { get; set; }

        /// <summary>
        /// INV.5 is parsed from fields[5] and written as the sixth list entry, after the segment
        /// name.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Container Carrier Identifier", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE()]
        public CWE ContainerCarrierIdentifier { get; set; }

        /// <summary>
        /// INV.6. The property name keeps the lowercase "on", so any code that binds by name must
        /// use PositiononCarrier exactly as spelled.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Position on Carrier", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE()]
        public CWE PositiononCarrier { get; set; }

        /// <summary>
        /// INV.7 is of type NM in every listed version. INV.7 to INV.10 form a run of four NM
        /// quantities, and each is parsed with the same call shape using typeof(NM).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Initial Quantity", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
        public NM InitialQuantity { get; set; }

        /// <summary>
        /// INV.8 uses the same NM handling as InitialQuantity and is read from fields[8].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Current Quantity", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
        public NM CurrentQuantity { get; set; }

        /// <summary>
        /// INV.9 uses the same NM handling and is read from fields[9].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Available Quantity", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
        public NM AvailableQuantity { get; set; }

        /// <summary>
        /// INV.10 is the last of the four NM quantities and is read from fields[10].
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Consumption Quantity", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ConsumptionQuantity { get; set; }

        /// <summary>
        /// INV.11 is an optional coded value, CE through v251 and CWE from v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Quantity Units", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE()]
        public CWE QuantityUnits { get; set; }

        /// <summary>
        /// INV.12 is declared as DTM, although the attributes name TS for v24 through v251 and DTM
        /// only from v26. The parser asks for typeof(DTM) whatever the version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Expiration Date/Time", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ExpirationDateTime { get; set; }

        /// <summary>
        /// INV.13 has the same TS/DTM split and the same DTM property type as ExpirationDateTime.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 First Used Date/Time", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM FirstUsedDateTime { get; set; }

        /// <summary>
        /// INV.14 is the only numbered field whose attributes stop at v26; no v27, v28 or v281
        /// entry is listed. Its type is TQ in each version that is listed.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 On Board Stability Duration", 14)]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "TQ")]
        public TQ OnBoardStabilityDuration { get; set; }

        /// <summary>
        /// INV.15 is optional and repeating, so, like SubstanceStatus, it is held as an array and
        /// goes through the array parser and array writer.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Test/Fluid Identifier(s)", 15)]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE()]
        public CWE[] TestFluidIdentifiers { get; set; }

        /// <summary>
        /// INV.16 is plain ST text kept as a .NET string. It is the one field that GetER7 appends
        /// directly rather than through a formatting helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 Manufacturer Lot Number", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ST")]
        public String ManufacturerLotNumber { get; set; }

        /// <summary>
        /// INV.17 is CE_0385 in v24, CE in v25 and v251, and CWE from v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Manufacturer Identifier", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0385")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [ManufacturerIdentifier()]
        public CWE ManufacturerIdentifier { get; set; }

        /// <summary>
        /// INV.18 is CE_0386 in v24; otherwise its types match ManufacturerIdentifier.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Supplier Identifier", 18)]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE_0386")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
        [SupplierIdentifier()]
        public CWE SupplierIdentifier { get; set; }

        /// <summary>
        /// INV.19 is CQ from v25 onward, with no v24 attribute listed. INV.20 follows the same
        /// pattern.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 On Board Stability Time", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ OnBoardStabilityTime { get; set; }

        /// <summary>
        /// INV.20 is the last numbered field and the highest position the parser reads. This is why
        /// the length check allows 21 split parts: the segment name plus twenty fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 Target Value", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ TargetValue { get; set; }

        /// <summary>
        /// First of twenty string slots, AdditionalValue1 to AdditionalValue20, classified with
        /// orders 21 to 40 after the numbered fields. Their HL7Field entries give position 1 with
        /// no data type name and cover v23 through v27, including v23 and v231, which no numbered
        /// field lists.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// AdditionalValue2 has classification order 22; its attributes match AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10 has classification order 30; its attributes match AdditionalValue1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the slots, with classification order 40. Like the others it is a string and a
        /// DataMember, so the serializer carries it alongside the numbered fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every numbered property from one segment line. Because the line is split on
        /// options.FieldSep, fields[0] is the segment name and fields[n] is INV.n. That is why each
        /// call passes n both as the index and inside the label "INV.n". A line that is too long
        /// only records a message in parserErrors; parsing still goes on over positions 1 to 20,
        /// and the base-class helpers decide what an absent position yields.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting only on the field separator keeps any component or repetition text inside
            // each part. It is left for the position parsers, which also receive the options.
            string[] fields = segmentTextData.Split(options.FieldSep);
            if (fields == null || fields.Length == 0)
            {
                // This assignment replaces any earlier parserErrors with this single message
                // rather than adding to it.
                this.parserErrors = new[] { "INV segment data missing." };
            }
            else if(fields.Length > 21)
            {
                // More than 21 parts means there is text past INV.20, and no line below reads it.
                // For example, a line with 22 parts reaches this branch, while one with exactly 21
                // ("INV" plus twenty fields) does not. Because this is an else-if, at most one of
                // the two messages is set.
                this.parserErrors = new[] { "Data is being LOST: INV has too much data." };
            }

            // INV.1 is read through the single-value parser with typeof(CWE), and the result is
            // cast. When a field's type changes, keep the cast and the typeof argument in step,
            // since an object of another type fails the cast at run time.
            this.SubstanceIdentifier = (CWE) ParseTextAtPositionIntoData(fields, 1, options, typeof(CWE), "INV.1");
            // For a repeating field, the generic array parser takes the element type as a type
            // argument instead of a Type object, and its result is cast to CWE[].
            this.SubstanceStatus = (CWE[]) ParseTextAtPositionIntoDataArray<CWE>(fields, 2, options, "INV.2");
            this.SubstanceType = (CWE) ParseTextAtPositionIntoData(fields, 3, options, typeof(CWE), "INV.3");
            this.InventoryContainerIdentifier = (CWE) ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "INV.4");
            this.ContainerCarrierIdentifier = (CWE) ParseTextAtPositionIntoData(fields, 5, options, typeof(CWE), "INV.5");
            this.PositiononCarrier = (CWE) ParseTextAtPositionIntoData(fields, 6, options, typeof(CWE), "INV.6");
            // INV.7 to INV.10 are parsed the same way with typeof(NM); only the index and label
            // change.
            this.InitialQuantity = (NM) ParseTextAtPositionIntoData(fields, 7, options, typeof(NM), "INV.7");
            this.CurrentQuantity = (NM) ParseTextAtPositionIntoData(fields, 8, options, typeof(NM), "INV.8");
            this.AvailableQuantity = (NM) ParseTextAtPositionIntoData(fields, 9, options, typeof(NM), "INV.9");
            this.ConsumptionQuantity = (NM) ParseTextAtPositionIntoData(fields, 10, options, typeof(NM), "INV.10");
            this.QuantityUnits = (CWE) ParseTextAtPositionIntoData(fields, 11, options, typeof(CWE), "INV.11");
            // Parsed as DTM for every version, matching the property type rather than the TS named
            // for v24 to v251.
            this.ExpirationDateTime = (DTM) ParseTextAtPositionIntoData(fields, 12, options, typeof(DTM), "INV.12");
            this.FirstUsedDateTime = (DTM) ParseTextAtPositionIntoData(fields, 13, options, typeof(DTM), "INV.13");
            // This method has no version input, so INV.14 is read the same way for every message.
            this.OnBoardStabilityDuration = (TQ) ParseTextAtPositionIntoData(fields, 14, options, typeof(TQ), "INV.14");
            this.TestFluidIdentifiers = (CWE[]) ParseTextAtPositionIntoDataArray<CWE>(fields, 15, options, "INV.15");
            // The only field requested as typeof(string). Whatever the helper returns is cast
            // straight to the property.
            this.ManufacturerLotNumber = (string) ParseTextAtPositionIntoData(fields, 16, options, typeof(string), "INV.16");
            this.ManufacturerIdentifier = (CWE) ParseTextAtPositionIntoData(fields, 17, options, typeof(CWE), "INV.17");
            this.SupplierIdentifier = (CWE) ParseTextAtPositionIntoData(fields, 18, options, typeof(CWE), "INV.18");
            this.OnBoardStabilityTime = (CQ) ParseTextAtPositionIntoData(fields, 19, options, typeof(CQ), "INV.19");
            // The last read position is 20, so parts at index 21 or later are left unread.
            this.TargetValue = (CQ) ParseTextAtPositionIntoData(fields, 20, options, typeof(CQ), "INV.20");
        }

        /// <summary>
        /// Rebuilds the segment line from the properties. Entry 0 is the literal "INV" and entries
        /// 1 to 20 follow field order, so each list index equals the field number, mirroring
        /// fields[n] in ConsumeTextSegment. Every property is written whether it is set or not, and
        /// nothing here trims trailing empties.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Fully qualified because System.Collections.Generic is not imported at the top of the
            // file.
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();

            // The segment name goes first, so the joined text begins with "INV" followed by a
            // separator.
            fields.Add("INV");
            fields.Add(GetER7TextForSegmentPart(this.SubstanceIdentifier, options));
            // Repeating fields go through the array helper, which takes the whole array. It pairs
            // with the array parser used for INV.2 when reading.
            fields.Add(GetER7TextForSegmentArrayPart(this.SubstanceStatus, options));
            fields.Add(GetER7TextForSegmentPart(this.SubstanceType, options));
            fields.Add(GetER7TextForSegmentPart(this.InventoryContainerIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(this.ContainerCarrierIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(this.PositiononCarrier, options));
            fields.Add(GetER7TextForSegmentPart(this.InitialQuantity, options));
            fields.Add(GetER7TextForSegmentPart(this.CurrentQuantity, options));
            fields.Add(GetER7TextForSegmentPart(this.AvailableQuantity, options));
            fields.Add(GetER7TextForSegmentPart(this.ConsumptionQuantity, options));
            fields.Add(GetER7TextForSegmentPart(this.QuantityUnits, options));
            fields.Add(GetER7TextForSegmentPart(this.ExpirationDateTime, options));
            fields.Add(GetER7TextForSegmentPart(this.FirstUsedDateTime, options));
            fields.Add(GetER7TextForSegmentPart(this.OnBoardStabilityDuration, options));
            fields.Add(GetER7TextForSegmentArrayPart(this.TestFluidIdentifiers, options));
            // Added as-is with no helper, so its text reaches the output unchanged. A null here
            // becomes an empty field, because String.Join treats null elements as empty strings.
            fields.Add(this.ManufacturerLotNumber);
            fields.Add(GetER7TextForSegmentPart(this.ManufacturerIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(this.SupplierIdentifier, options));
            fields.Add(GetER7TextForSegmentPart(this.OnBoardStabilityTime, options));
            // Last entry, INV.20; the list now holds 21 entries.
            fields.Add(GetER7TextForSegmentPart(this.TargetValue, options));

            // Joins with the field separator turned into a string, so 21 entries always give
            // exactly 20 separators. For example, with FieldSep '|' and every helper returning
            // empty text, the result is "INV" followed by twenty '|' characters.
            return String.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
