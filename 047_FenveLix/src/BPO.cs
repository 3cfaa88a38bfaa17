/*
 * Maps one segment of delimited message text to typed properties and back again.
 * ConsumeTextSegment splits the raw text on the configured field separator and parses positions 1
 * to 14 into the matching properties, each through a base-class helper given the target type and a
 * label such as "BPO.4". GetER7 walks the same fourteen properties in the same order and joins
 * their text with the same separator, so the property order and the positions in both methods must
 * stay aligned. The attributes on each property record, per standard version, its field position,
 * whether it repeats, whether it is required and its data type name.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using TorveNor;
using System.Runtime.Serialization;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, and every property
    /// here carries that mark, including AdditionalValue1 to AdditionalValue20. Those twenty extra
    /// properties are neither filled by ConsumeTextSegment nor written by GetER7, so they travel
    /// only through serialization or direct property access. Their HL7Field attributes list
    /// versions v23 to v27, all at position 1 with no data type name. The fourteen numbered
    /// properties list versions v25 to v281 instead. Each numbered property's
    /// PropertyClassification number also matches the field number its parse and write steps use.
    /// </summary>
    [DataContract]
    public class BPO : AbstractSegment
    {

        /// <summary>
        /// 1 Set ID - BPO
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - BPO", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDBPO { get; set; }

        /// <summary>
        /// 2 BP Universal Service Identifier
        /// </summary>
        [DataMember]
        [PropertyClassification("2 BP Universal Service Identifier", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE BPUniversalServiceIdentifier { get; set; }

        /// <summary>
        /// 3 BP  Processing Requirements
        /// </summary>
        [DataMember]
        [PropertyClassification("3 BP  Processing Requirements", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [BloodProductProcessingRequirements]
        public CWE[] BPProcessingRequirements { get; set; }

        /// <summary>
        /// 4 BP Quantity
        /// </summary>
        [DataMember]
        [PropertyClassification("4 BP Quantity", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM BPQuantity { get; set; }

        /// <summary>
        /// 5 BP Amount
        /// </summary>
        [DataMember]
        [PropertyClassification("5 BP Amount", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
        public NM BPAmount { get; set; }

        /// <summary>
        /// 6 BP Units
        /// </summary>
        [DataMember]
        [PropertyClassification("6 BP Units", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE BPUnits { get; set; }

        /// <summary>
        /// 7 BP Intended Use Date/Time
        /// </summary>
        [DataMember]
        [PropertyClassification("7 BP Intended Use Date/Time", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM BPIntendedUseDateTime { get; set; }

        /// <summary>
        /// 8 BP Intended Dispense From Location
        /// </summary>
        [DataMember]
        [PropertyClassification("8 BP Intended Dispense From Location", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PL")]
        public PL BPIntendedDispenseFromLocation { get; set; }

        /// <summary>
        /// 9 BP Intended Dispense From Address
        /// </summary>
        [DataMember]
        [PropertyClassification("9 BP Intended Dispense From Address", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "XAD")]
        public XAD BPIntendedDispenseFromAddress { get; set; }

        /// <summary>
        /// 10 BP Requested Dispense Date/Time
        /// </summary>
        [DataMember]
        [PropertyClassification("10 BP Requested Dispense Date/Time", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM BPRequestedDispenseDateTime { get; set; }

        /// <summary>
        /// 11 BP Requested Dispense To Location
        /// </summary>
        [DataMember]
        [PropertyClassification("11 BP Requested Dispense To Location", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PL")]
        public PL BPRequestedDispenseToLocation { get; set; }

        /// <summary>
        /// 12 BP Requested Dispense To Address
        /// </summary>
        [DataMember]
        [PropertyClassification("12 BP Requested Dispense To Address", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "XAD")]
        public XAD BPRequestedDispenseToAddress { get; set; }

        /// <summary>
        /// 13 BP Indication for Use
        /// </summary>
        [DataMember]
        [PropertyClassification("13 BP Indication for Use", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [IndicationforUse]
        public CWE[] BPIndicationforUse { get; set; }

        /// <summary>
        /// 14 BP Informed Consent Indicator
        /// </summary>
        [DataMember]
        [PropertyClassification("14 BP Informed Consent Indicator", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string BPInformedConsentIndicator { get; set; }

        /// <summary>
        /// AdditionalValue1
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 15)]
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
        [PropertyClassification("AdditionalValue2", 16)]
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
        [PropertyClassification("AdditionalValue3", 17)]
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
        [PropertyClassification("AdditionalValue4", 18)]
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
        [PropertyClassification("AdditionalValue5", 19)]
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
        [PropertyClassification("AdditionalValue6", 20)]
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
        [PropertyClassification("AdditionalValue7", 21)]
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
        [PropertyClassification("AdditionalValue8", 22)]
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
        [PropertyClassification("AdditionalValue9", 23)]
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
        [PropertyClassification("AdditionalValue10", 24)]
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
        [PropertyClassification("AdditionalValue11", 25)]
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
        [PropertyClassification("AdditionalValue12", 26)]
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
        [PropertyClassification("AdditionalValue13", 27)]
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
        [PropertyClassification("AdditionalValue14", 28)]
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
        [PropertyClassification("AdditionalValue15", 29)]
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
        [PropertyClassification("AdditionalValue16", 30)]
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
        [PropertyClassification("AdditionalValue17", 31)]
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
        [PropertyClassification("AdditionalValue18", 32)]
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
        [PropertyClassification("AdditionalValue19", 33)]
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
        [PropertyClassification("AdditionalValue20", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the fourteen numbered properties from one segment line, overwriting any earlier
        /// values. Index 0 of the split text holds the segment name and is never parsed, so field N
        /// is read from index N. Any size checks only set parserErrors; parsing of all fourteen
        /// positions goes ahead regardless. For example, "BPO|1|X^Red|||2" with '|' as separator
        /// splits into six parts, so SetIDBPO gets "1", the second field gets "X^Red", and the
        /// fourth field gets "2". Positions 5 to 14 lie past the end of that array and are left to
        /// the helper.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // FieldSep is a single character, the same one GetER7 joins on, so text written by
            // GetER7 splits back into the same fifteen positions here. For any non-null input,
            // String.Split returns at least one element, even when the input is empty. In that
            // case the only element is the empty string at index 0.
            var segmentParts = segmentTextData.Split(options.FieldSep);
            // A message assigned to parserErrors replaces the whole array rather than being
            // appended, so only the last message set in this method survives. The two branches are
            // exclusive, and neither stops the parsing that follows. Fifteen parts is the segment
            // name plus fields 1 to 14. A line with sixteen or more parts records the loss
            // message, and the parts from index 15 onward are not read by any step below.
            if (segmentParts == null || segmentParts.Length == 0)
                this.parserErrors = new[] { "BPO segment data missing." };
            else if (segmentParts.Length > 15)
                this.parserErrors = new[] { "Data is being LOST: BPO has too much data." };
            // Field 1 is parsed as a plain string, and the helper's object result is cast back to
            // that type. GetER7 writes this property without any helper. The label "BPO.1" is
            // passed along with the position, so anything the helper reports can be tied to this
            // field.
            this.SetIDBPO = (String)ParseTextAtPositionIntoData(segmentParts, 1, options, typeof(String), "BPO.1");
            // Field 2 is parsed into a single CWE value. Every version listed on the property
            // marks it as required and not repeating. The checks shown in this method do not test
            // for a missing value here.
            this.BPUniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(segmentParts, 2, options, typeof(CWE), "BPO.2");
            // Field 3 is marked as repeating in every listed version, so it goes through the array
            // helper with CWE as its type argument, not the single-value helper. GetER7 writes it
            // back through the matching array helper at the same position.
            this.BPProcessingRequirements = ParseTextAtPositionIntoDataArray<CWE>(segmentParts, 3, options, "BPO.3");
            // Field 4 is parsed as an NM value. The attributes mark it required in every listed
            // version, unlike field 5 next to it, which they mark optional.
            this.BPQuantity = (NM)ParseTextAtPositionIntoData(segmentParts, 4, options, typeof(NM), "BPO.4");
            // Field 5 uses the same NM type and the same helper as field 4. Only its position, its
            // label and its required flag differ.
            this.BPAmount = (NM)ParseTextAtPositionIntoData(segmentParts, 5, options, typeof(NM), "BPO.5");
            // The attributes name the type CE for v25 and v251 and CWE from v26 on. This step
            // always parses into CWE, whichever version the message carries, because the property
            // itself is declared as CWE.
            this.BPUnits = (CWE)ParseTextAtPositionIntoData(segmentParts, 6, options, typeof(CWE), "BPO.6");
            // The attributes name TS for v25 and v251 and DTM from v26 on. This step always
            // produces a DTM, matching the declared property type.
            this.BPIntendedUseDateTime = (DTM)ParseTextAtPositionIntoData(segmentParts, 7, options, typeof(DTM), "BPO.7");
            // Field 8 is parsed into a PL value, with PL named in every listed version.
            this.BPIntendedDispenseFromLocation = (PL)ParseTextAtPositionIntoData(segmentParts, 8, options, typeof(PL), "BPO.8");
            // Field 9 is parsed into an XAD value, with XAD named in every listed version.
            this.BPIntendedDispenseFromAddress = (XAD)ParseTextAtPositionIntoData(segmentParts, 9, options, typeof(XAD), "BPO.9");
            // Field 10 follows the same TS-to-DTM pattern in its attributes as field 7, and like
            // field 7 it always parses into DTM.
            this.BPRequestedDispenseDateTime = (DTM)ParseTextAtPositionIntoData(segmentParts, 10, options, typeof(DTM), "BPO.10");
            // Field 11 reuses the PL parse from field 8, only at position 11.
            this.BPRequestedDispenseToLocation = (PL)ParseTextAtPositionIntoData(segmentParts, 11, options, typeof(PL), "BPO.11");
            // Field 12 reuses the XAD parse from field 9, only at position 12.
            this.BPRequestedDispenseToAddress = (XAD)ParseTextAtPositionIntoData(segmentParts, 12, options, typeof(XAD), "BPO.12");
            // Field 13 is the second repeating field. Like field 3 it goes through the array
            // helper with CWE as its type argument.
            this.BPIndicationforUse = ParseTextAtPositionIntoDataArray<CWE>(segmentParts, 13, options, "BPO.13");
            // Field 14 is the last position read. Like field 1 it stays a plain string, so no
            // data-type parsing is applied to it here. Index 14 is also the highest index that a
            // fifteen-part split contains.
            this.BPInformedConsentIndicator = (String)ParseTextAtPositionIntoData(segmentParts, 14, options, typeof(String), "BPO.14");
        }

        /// <summary>
        /// Rebuilds the segment text from the current property values, in the reverse direction
        /// from ConsumeTextSegment. The list index of each added item equals its field number, so
        /// the order of the Add calls sets each value's position in the output. For example, if
        /// FieldSep is '|', the result starts "BPO|" followed by field 1.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects the segment name and the fourteen field texts in order before they are
            // joined into one string.
            List<string> segmentTextData = new List<string>();
            // The segment name fills index 0, which puts field N at index N, the same layout
            // ConsumeTextSegment expects when it reads the text back.
            segmentTextData.Add("BPO");
            // Field 1 is added as the raw string. If it is null, String.Join writes it as an empty
            // string, so the field positions after it stay in place.
            segmentTextData.Add(this.SetIDBPO);
            // Composite values go through GetER7TextForSegmentPart with the same options, so their
            // inner text is produced by that shared helper.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPUniversalServiceIdentifier, options));
            // Repeating field 3 goes through the array helper, the counterpart of the parse step
            // that uses ParseTextAtPositionIntoDataArray.
            segmentTextData.Add(GetER7TextForSegmentArrayPart(this.BPProcessingRequirements, options));
            // Field 4 is written through the same single-value helper as field 2.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPQuantity, options));
            // Field 5 is written the same way as field 4.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPAmount, options));
            // Field 6 is written from the CWE property, the same type the parse step produced.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPUnits, options));
            // Field 7 is written from the DTM property through the single-value helper.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPIntendedUseDateTime, options));
            // Field 8 is written from the PL property through the single-value helper.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPIntendedDispenseFromLocation, options));
            // Field 9 is written from the XAD property through the single-value helper.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPIntendedDispenseFromAddress, options));
            // Field 10 is written from the DTM property, the same way as field 7.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPRequestedDispenseDateTime, options));
            // Field 11 is written from the PL property, the same way as field 8.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPRequestedDispenseToLocation, options));
            // Field 12 is written from the XAD property, the same way as field 9.
            segmentTextData.Add(GetER7TextForSegmentPart(this.BPRequestedDispenseToAddress, options));
            // Repeating field 13 goes through the array helper, as field 3 does.
            segmentTextData.Add(GetER7TextForSegmentArrayPart(this.BPIndicationforUse, options));
            // Field 14 is added as the raw string, the same way as field 1. A null value here
            // becomes an empty final field once the list is joined.
            segmentTextData.Add(this.BPInformedConsentIndicator);
            // The list always holds fifteen items, so the output always contains fourteen
            // separators, and trailing empty fields are kept rather than trimmed. Because of that,
            // ConsumeTextSegment splits this output into exactly fifteen parts, which stays within
            // its fifteen-part limit.
            return String.Join(options.FieldSep.ToString(), segmentTextData.ToArray());
        }

    }
}
