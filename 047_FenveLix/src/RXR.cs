/*
 * RXR holds the six coded fields of an HL7 segment and converts between those properties and ER7
 * field-delimited text. Attributes on each property give, for each listed HL7 version, its field
 * position, whether it repeats, whether it is required and its data type name, along with a
 * data-contract marker and an ordering number. ConsumeTextSegment splits the raw segment text on
 * the configured field separator and passes positions 1 to 6 to the inherited
 * ParseTextAtPositionIntoData. GetER7 works the other way: it renders the same six properties
 * through GetER7TextForSegmentPart and joins them after the "RXR" identifier. Both methods map the
 * same index to the same property, so a field's place in written text is the index it is read back
 * from.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Because the class is a DataContract, DataContractSerializer writes only the members marked
    /// DataMember, which here is every property. parserErrors and the parse and render helpers are
    /// not declared in this class, so they come from AbstractSegment, whose two text methods are
    /// overridden below.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class RXR : AbstractSegment
    {
        /// <summary>
        /// Field 1 is the only property marked HL7Required.True, and it is required in every listed
        /// version from v23 to v281. Its declared type name changes from CE_0162 (v23 to v24) to CE
        /// (v25, v251) to CWE (v26 onward). The property is a CWE in all of them, so every
        /// version's data lands in the same structure.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("1 Route", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0162")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE_0162")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0162")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [RouteofAdministration]
        public CWE Route { get; set; }

        /// <summary>
        /// Field 2 is optional and does not repeat. Its type name is CE_0163 through v24 and
        /// becomes CWE from v25, one version pair earlier than field 1, which stays CE through
        /// v251.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("2 Administration Site", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE_0163")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE_0163")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0163")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [BodyParts]
        public CWE AdministrationSite { get; set; }

        /// <summary>
        /// Field 3 follows field 1's type sequence (CE_0164, then CE for v25 and v251, then CWE)
        /// but is optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("3 Administration Device", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE_0164")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE_0164")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0164")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdministrationDevice]
        public CWE AdministrationDevice { get; set; }

        /// <summary>
        /// Field 4 follows field 2's sequence: CE_0165 up to v24 and CWE from v25 onward. It is
        /// optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 Administration Method", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE_0165")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE_0165")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0165")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdministrationMethod]
        public CWE AdministrationMethod { get; set; }

        /// <summary>
        /// Field 5 has no v23 entry, so its attributes start at v231. It is typed CE up to v251 and
        /// CWE from v26 onward.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("5 Routing Instruction", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE RoutingInstruction { get; set; }

        /// <summary>
        /// Field 6 is listed only from v25 onward, always as CWE and optional. No earlier version
        /// carries an attribute for it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 Administration Site Modifier", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [BodySiteModifier]
        public CWE AdministrationSiteModifier { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 are plain strings. Their classification order
        /// runs from 7 to 26, continuing after the six coded fields. Each one carries an HL7Field
        /// entry with position 1 for v23 through v27 and no entry for v28 or v281.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

		/// <summary>
		/// This property has the same attribute set as AdditionalValue1. Only the classification
		/// name and its order (8) differ, and that holds for each of the strings that follow.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the last of the extra strings, and its classification order of 26 is the highest
		/// in the class.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }


        /// <summary>
        /// The method fills the six coded properties from one segment's text. Index 0 of the split
        /// holds the segment identifier, so field n sits at index n. Each of the six properties is
        /// assigned on every call, so reusing an instance replaces its earlier values with whatever
        /// the helper returns for each position. The method calls Split directly on
        /// segmentTextData, so the text must not be null.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // The text is split on the field separator only. Component or repetition separators
            // inside a field stay in that part and are handled by ParseTextAtPositionIntoData with
            // the same options. For example, with '|' as FieldSep, "RXR|PO^Oral|LA" gives ["RXR",
            // "PO^Oral", "LA"].
            string[] parts = segmentTextData.Split(options.FieldSep);
            // Neither branch stops parsing; each one only sets parserErrors. The new array
            // replaces any earlier one instead of adding to it. When the split yields between one
            // and seven parts, parserErrors is left as it was.
            if (parts == null || parts.Length == 0)
            {
                parserErrors = new string[] { "RXR segment data missing." };
            }
            else if (parts.Length > 7)
            {
                // Seven parts means the identifier plus six fields. For example,
                // "RXR|PO|LA|||||EXTRA" splits into eight parts, so this message is set, fields 1
                // to 6 are still read, and index 7 is never read. GetER7 always emits exactly
                // seven parts, so its own output stays within this limit.
                parserErrors = new string[] { "Data is being LOST: RXR has too much data." };
            }

            // Each call receives the whole parts array, the index, the target type and an "RXR.n"
            // label whose n matches the index. The result is cast to CWE, so a null result stays
            // null and a result of any other type would throw InvalidCastException.
            this.Route = (CWE)ParseTextAtPositionIntoData(parts, 1, options, typeof(CWE), "RXR.1");
            this.AdministrationSite = (CWE)ParseTextAtPositionIntoData(parts, 2, options, typeof(CWE), "RXR.2");
            this.AdministrationDevice = (CWE)ParseTextAtPositionIntoData(parts, 3, options, typeof(CWE), "RXR.3");
            this.AdministrationMethod = (CWE)ParseTextAtPositionIntoData(parts, 4, options, typeof(CWE), "RXR.4");
            this.RoutingInstruction = (CWE)ParseTextAtPositionIntoData(parts, 5, options, typeof(CWE), "RXR.5");
            // Index 6 is the last one read. These indexes must stay in step with the order of the
            // Add calls in GetER7, or a round trip through text would move values between
            // properties.
            this.AdministrationSiteModifier = (CWE)ParseTextAtPositionIntoData(parts, 6, options, typeof(CWE), "RXR.6");
        }

        /// <summary>
        /// The method renders the segment as one line of ER7 text: the identifier, then fields 1 to
        /// 6 in order, each produced by GetER7TextForSegmentPart. Every field is added even when it
        /// is empty, so the output always has seven parts and six separators. For example, with '|'
        /// as FieldSep, Route rendered as "PO", AdministrationSite as "LA" and the other four as
        /// empty text, the result is "RXR|PO|LA||||".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Because the identifier goes in first, each later list position equals the HL7 field
            // number. This is the same layout ConsumeTextSegment expects after its split.
            List<string> parts = new List<string>();
            parts.Add("RXR");
            // Only the six coded properties are added. The AdditionalValue strings do not appear
            // in this output, just as ConsumeTextSegment does not assign them.
            parts.Add(GetER7TextForSegmentPart(this.Route, options));
            parts.Add(GetER7TextForSegmentPart(this.AdministrationSite, options));
            parts.Add(GetER7TextForSegmentPart(this.AdministrationDevice, options));
            parts.Add(GetER7TextForSegmentPart(this.AdministrationMethod, options));
            parts.Add(GetER7TextForSegmentPart(this.RoutingInstruction, options));
            parts.Add(GetER7TextForSegmentPart(this.AdministrationSiteModifier, options));

            // Adding "" to options.FieldSep turns the separator into a string for String.Join.
            // Nothing is appended after the last field, so any segment terminator has to come from
            // the caller.
            return String.Join(options.FieldSep + "", parts.ToArray());
        }
    }
}
