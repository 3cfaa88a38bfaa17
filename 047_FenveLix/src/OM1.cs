/*
 * Converts one OM1 segment between its delimited text form and a set of typed properties, with
 * per-version field metadata attached to each property as attributes. ConsumeTextSegment splits
 * the segment text on the field separator in the parser options and fills positions 1 to 55 from
 * the matching indexes. GetER7 goes the other way: it builds a list in the same position order,
 * with the segment name first, and joins it with the same separator. The two methods must keep the
 * same position-to-property mapping, or parsed text will not write back to the same positions. The
 * twenty AdditionalValue properties and position 51 play no part in either method.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// The type derives from AbstractSegment and overrides its parse and write methods. It is
    /// marked as a data contract, so each DataMember property, including the AdditionalValue ones
    /// that the text methods ignore, is included when the object goes through
    /// DataContractSerializer under its property name. Every property is a plain auto-property with
    /// no checks, so null is allowed on each one.
    /// </summary>
    [DataContract]
    public class OM1 : AbstractSegment
    {
        /// <summary>
        /// Field 1 is a single NM value. It is marked not required for v23 and v231 and required
        /// from v24 through v281, and its type code and position are the same in all nine versions.
        /// It is read from index 1 and written as the list entry straight after the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "1 Sequence Number - Test/Observation Master File", sequenceInCategory: 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM SequenceNumberTestObservationMasterFile { get; set; }
        
        
        
        
        /// <summary>
        /// PropertyClassificationAttribute here and PropertyClassification on field 1 name the same
        /// attribute class, because C# lets the Attribute suffix be left off. The type code is CE
        /// through v251 and CWE from v26, but the property is CWE for every version. Field 2 is
        /// marked required in all versions except v231.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "2 Producer's Service/Test/Observation ID", 
                                         sequenceInCategory: 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE ProducersServiceTestObservationID { get; set; }
        
        
        
        
        /// <summary>
        /// Field 3 repeats in every version, so it is held as a string array. It is read with the
        /// generic array helper and written back as one field through ConvertStringArray. The ID
        /// values are stored as plain strings, and nothing in this class checks them against a
        /// list.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "3 Permitted Data Types", 
                                         sequenceInCategory: 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [ValueType]
        public string[] PermittedDataTypes { get; set; }
        
        
        
        
        /// <summary>
        /// Field 4 is a single ID held as a string. It is marked required in all versions except
        /// v231. GetER7 adds it to the output list as it stands, with no helper call, unlike the
        /// composite fields.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "4 Specimen Required", 
                                         sequenceInCategory: 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [YesnoIndicator]
        public string SpecimenRequired { get; set; }
        
        
        
        
        /// <summary>
        /// Field 5 follows the same pattern as field 2. The type code changes from CE to CWE at
        /// v26, the property is CWE throughout, and it is marked required everywhere except v231.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "5 Producer ID", 
                                         sequenceInCategory: 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE ProducerID { get; set; }
        
        
        
        
        /// <summary>
        /// The type code for field 6 is CE in v23 and TX from v231 on. The property is a string in
        /// every version and is parsed with typeof(string), so even v23 data lands in a string
        /// rather than in a coded type.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "6 Observation Description", 
                                         sequenceInCategory: 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "TX")]
        public string ObservationDescription { get; set; }
        
        
        
        
        /// <summary>
        /// The repeat flag for field 7 is False up to v27 and True only for v28 and v281. The
        /// property is still a CWE array, and it is read and written as an array whatever the
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "7 Other Service/Test/Observation IDs for the Observation", 
                                         sequenceInCategory: 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] OtherServiceTestObservationIDsfortheObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 8 is a repeating ST in every version. It is marked required in v23 and in v24
        /// through v27, and optional in v231, v28 and v281. For v28 and v281 it carries a second
        /// declaration at position 51, which the two methods handle as described at index 51.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "8 Other Names", 
                                         sequenceInCategory: 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] OtherNames { get; set; }
        
        
        
        
        /// <summary>
        /// Field 9 has identical metadata in all nine versions: a single, optional ST. It is parsed
        /// as a string from index 9 and written raw at list entry 9.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "9 Preferred Report Name for the Observation", 
                                         sequenceInCategory: 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public string PreferredReportNamefortheObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 10 has the same metadata as field 9. It sits at index 10, so swapping its line
        /// with field 9 or 11 in either method would exchange their text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "10 Preferred Short Name or Mnemonic for Observation", 
                                         sequenceInCategory: 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
        public string PreferredShortNameorMnemonicforObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 11 is the last of three consecutive single ST name fields. Each of them is stored
        /// as a string and copied to the output without conversion.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "11 Preferred Long Name for the Observation", 
                                         sequenceInCategory: 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ST")]
        public string PreferredLongNamefortheObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 12 is a single optional ID in all versions and is tagged with the YesnoIndicator
        /// attribute like fields 4 and 15. Its value is stored and written as a plain string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "12 Orderability", 
                                         sequenceInCategory: 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string Orderability { get; set; }
        
        
        
        
        /// <summary>
        /// Field 13 repeats in every version, with type code CE through v251 and CWE from v26. The
        /// property name uses the same spelling as its category text. Renaming the property would
        /// also change its DataMember name and so its serialized form.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "13 Identity of Instrument Used to Perfrom this Study", 
                                         sequenceInCategory: 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] IdentityofInstrumentUsedtoPerfromthisStudy { get; set; }
        
        
        
        
        /// <summary>
        /// Field 14 does not repeat in v23 but repeats from v231 on. The property is a CWE array
        /// for all versions, so v23 data is parsed through the array helper as well.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "14 Coded Representation of Method", 
                                         sequenceInCategory: 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] CodedRepresentationofMethod { get; set; }
        
        
        
        
        /// <summary>
        /// Field 15 is a single optional ID tagged YesnoIndicator. It is parsed from index 15 and
        /// written raw.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "15 Portable Device Indicator", 
                                         sequenceInCategory: 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string PortableDeviceIndicator { get; set; }
        
        
        
        
        /// <summary>
        /// Field 16 repeats in every version and switches from CE to CWE at v26. It is a CWE array
        /// read from index 16.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "16 Observation Producing Department/Section", 
                                         sequenceInCategory: 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ObservationProducingDepartmentSection { get; set; }
        
        
        
        
        /// <summary>
        /// Field 17 has type code TN in v23 and XTN from v231. The property is XTN for all versions
        /// and is parsed with typeof(XTN), then cast with as.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "17 Telephone Number of Section", 
                                         sequenceInCategory: 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "TN")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN TelephoneNumberofSection { get; set; }
        
        
        
        
        /// <summary>
        /// Field 18 has type code ID in v23, IS from v231 through v26, and CWE from v27. It is
        /// optional only in v23. It carries an attribute whose name matches the property's, and it
        /// is stored as CWE whatever the version's type code.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "18 Nature of Service/Test/Observation", 
                                         sequenceInCategory: 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "CWE")]
        [NatureofServiceTestObservation]
        public CWE NatureofServiceTestObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 19 is a single optional coded value, CE through v251 and CWE after that. It is
        /// held as one CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "19 Report Subheader", 
                                         sequenceInCategory: 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ReportSubheader { get; set; }
        
        
        
        
        /// <summary>
        /// Field 20 is ST in all versions and is held as text. Nothing in this class reads it as a
        /// number or sorts by it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "20 Report Display Order", 
                                         sequenceInCategory: 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ST")]
        public string ReportDisplayOrder { get; set; }
        
        
        
        
        /// <summary>
        /// Field 21 has type code TS through v251 and DTM from v26. The property is DTM for every
        /// version, and it is parsed with typeof(DTM).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "21 Date/Time Stamp for Any Change in Definition for the Observation", 
                                         sequenceInCategory: 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DateTimeStampforAnyChangeinDefinitionfortheObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 22 has the same TS-to-DTM change at v26 as field 21. It is also stored as DTM for
        /// every version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "22 Effective Date/Time of Change", 
                                         sequenceInCategory: 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EffectiveDateTimeofChange { get; set; }
        
        
        
        
        /// <summary>
        /// Field 23 is a single optional NM in all nine versions. It is parsed as NM from index 23
        /// and written through the composite helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "23 Typical Turn-Around Time", 
                                         sequenceInCategory: 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "NM")]
        public NM TypicalTurnAroundTime { get; set; }
        
        
        
        
        /// <summary>
        /// Field 24 has the same metadata and handling as field 23, one position later.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "24 Processing Time", 
                                         sequenceInCategory: 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ProcessingTime { get; set; }
        
        
        
        
        /// <summary>
        /// Field 25 is a repeating ID in every version, held as a string array, and carries an
        /// attribute named like the property. It is written back through ConvertStringArray.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "25 Processing Priority", 
                                         sequenceInCategory: 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "ID")]
        [ProcessingPriority]
        public string[] ProcessingPriority { get; set; }
        
        
        
        
        /// <summary>
        /// Field 26 is a single ID, not an array. It is parsed as a string and added to the output
        /// as it stands.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "26 Reporting Priority", 
                                         sequenceInCategory: 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "ID")]
        [ReportingPriority]
        public string ReportingPriority { get; set; }
        
        
        
        
        /// <summary>
        /// Field 27 repeats in every version and switches from CE to CWE at v26. It is a CWE array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "27 Outside Site(s) Where Observation May Be Performed", 
                                         sequenceInCategory: 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] OutsideSitesWhereObservationMayBePerformed { get; set; }
        
        
        
        
        /// <summary>
        /// Field 28 is a single AD in v23 and a repeating XAD from v231. The property is an XAD
        /// array in every version and is read with ParseTextAtPositionIntoDataArray&lt;XAD&gt;.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "28 Address of Outside Site(s)", 
                                         sequenceInCategory: 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "AD")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] AddressofOutsideSites { get; set; }
        
        
        
        
        /// <summary>
        /// Field 29 matches field 17: TN in v23 and XTN afterwards, held as a single XTN.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "29 Phone Number of Outside Site", 
                                         sequenceInCategory: 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "TN")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN PhoneNumberofOutsideSite { get; set; }
        
        
        
        
        /// <summary>
        /// Field 30 has type code ID in v23, IS in v231 and v24, and CWE from v25. It moves to CWE
        /// one version earlier than the CE fields, which change at v26. It is stored as CWE for all
        /// versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "30 Confidentiality Code", 
                                         sequenceInCategory: 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConfidentialityCode]
        public CWE ConfidentialityCode { get; set; }
        
        
        
        
        /// <summary>
        /// Field 31 repeats only for v28 and v281, but it is held, parsed and written as a CWE
        /// array for every version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "31 Observations Required to Interpret this Observation", 
                                         sequenceInCategory: 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ObservationsRequiredtoInterpretthisObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 32 is a single TX in all versions, stored as a string and written raw.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "32 Interpretation of Observations", 
                                         sequenceInCategory: 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "TX")]
        public string InterpretationofObservations { get; set; }
        
        
        
        
        /// <summary>
        /// Field 33 matches field 31: the repeat flag is set from v28, the array handling applies
        /// everywhere, and the type code is CE through v251 and CWE from v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "33 Contraindications to Observations", 
                                         sequenceInCategory: 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ContraindicationstoObservations { get; set; }
        
        
        
        
        /// <summary>
        /// Field 34 repeats in every version and is a CWE array. Its type code is CE through v251
        /// and CWE from v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "34 Reflex Tests/Observations", 
                                         sequenceInCategory: 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ReflexTestsObservations { get; set; }
        
        
        
        
        /// <summary>
        /// Field 35 is ST in v23 and TX afterwards, and it repeats only in v28 and v281. It is a
        /// string array, so its text goes through ConvertStringArray on output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "35 Rules that Trigger Reflex Testing", 
                                         sequenceInCategory: 35)]
        [HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "TX")]
        public string[] RulesthatTriggerReflexTesting { get; set; }
        
        
        
        
        /// <summary>
        /// Field 36 has the same repeat and type pattern as fields 31 and 33. It is held as a CWE
        /// array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "36 Fixed Canned Message", 
                                         sequenceInCategory: 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] FixedCannedMessage { get; set; }
        
        
        
        
        /// <summary>
        /// Field 37 is a TX that repeats only from v28. It is stored as a string array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "37 Patient Preparation", 
                                         sequenceInCategory: 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "TX")]
        public string[] PatientPreparation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 38 is a single coded value in all versions, CE through v251 and CWE after that. It
        /// is held as one CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "38 Procedure Medication", 
                                         sequenceInCategory: 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ProcedureMedication { get; set; }
        
        
        
        
        /// <summary>
        /// Field 39 is a single TX in all versions, stored as a string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "39 Factors that may Affect the Observation", 
                                         sequenceInCategory: 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "TX")]
        public string FactorsthatmayAffecttheObservation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 40 is a repeating ST in every version. It is stored as a string array and joined
        /// back through ConvertStringArray.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "40 Service/Test/Observation Performance Schedule", 
                                         sequenceInCategory: 40)]
        [HL7Field(HL7Version.v23, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] ServiceTestObservationPerformanceSchedule { get; set; }
        
        
        
        
        /// <summary>
        /// Field 41 is a single TX in all versions, parsed from index 41 as a string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "41 Description of Test Methods", 
                                         sequenceInCategory: 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "TX")]
        public string DescriptionofTestMethods { get; set; }
        
        
        
        
        /// <summary>
        /// Field 42 has type code CE_0254 from v23 through v24, CE in v25 and v251, and CWE from
        /// v26. Whatever the code, it is parsed into a single CWE, and it carries the
        /// KindofQuantity attribute.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "42 Kind of Quantity Observed", 
                                         sequenceInCategory: 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "CE_0254")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "CE_0254")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "CE_0254")]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "CWE")]
        [KindofQuantity]
        public CWE KindofQuantityObserved { get; set; }
        
        
        
        
        /// <summary>
        /// Field 43 has type code CE in v23, CE_0255 in v231 and v24, CE in v25 and v251, and CWE
        /// from v26. It is stored as CWE and tagged DurationCategories.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "43 Point Versus Interval", 
                                         sequenceInCategory: 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.False, "CE_0255")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "CE_0255")]
        [HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [DurationCategories]
        public CWE PointVersusInterval { get; set; }
        
        
        
        
        /// <summary>
        /// Field 44 is TX in every version except v231, where the type code reads TX_CHALLENGE. It
        /// is held as a plain string and tagged TimeDelayPostChallenge.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "44 Challenge Information", 
                                         sequenceInCategory: 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "TX_CHALLENGE")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "TX")]
        [TimeDelayPostChallenge]
        public string ChallengeInformation { get; set; }
        
        
        
        
        /// <summary>
        /// Field 45 has type code CE_0258 from v23 to v24, CE in v25 and v251, and CWE from v26. It
        /// is stored as one CWE.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "45 Relationship Modifier", 
                                         sequenceInCategory: 45)]
        [HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "CE_0258")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "CE_0258")]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "CE_0258")]
        [HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "CWE")]
        [RelationshipModifier]
        public CWE RelationshipModifier { get; set; }
        
        
        
        
        /// <summary>
        /// Field 46 is a single coded value tagged notableforCE like most of the coded fields. It
        /// is CE through v251 and CWE after that.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "46 Target Anatomic Site Of Test", 
                                         sequenceInCategory: 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE TargetAnatomicSiteOfTest { get; set; }
        
        
        
        
        /// <summary>
        /// Field 47 has type code CE_0259 through v24, CE in v25 and v251, and CWE from v26. It is
        /// tagged AcquisitionModality.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "47 Modality of Imaging Measurement", 
                                         sequenceInCategory: 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "CE_0259")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "CE_0259")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "CE_0259")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [AcquisitionModality]
        public CWE ModalityofImagingMeasurement { get; set; }
        
        
        
        
        /// <summary>
        /// Field 48 is declared only for v28 and v281. ConsumeTextSegment still reads index 48 and
        /// GetER7 still writes entry 48 whatever version is in use, so the missing declarations do
        /// not change the text mapping.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "48 Exclusive Test", 
                                         sequenceInCategory: 48)]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "ID")]
        [ExclusiveTest]
        public string ExclusiveTest { get; set; }
        
        
        
        
        /// <summary>
        /// Field 49 is a v28 and v281 ID stored as a string. It carries the
        /// DiagnosticServiceSectionID attribute, whose name differs from the property name.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "49 Diagnostic Serv Sect ID", 
                                         sequenceInCategory: 49)]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.False, "ID")]
        [DiagnosticServiceSectionID]
        public string DiagnosticServSectID { get; set; }
        
        
        
        
        /// <summary>
        /// Field 50 is a single CWE declared for v28 and v281. Unlike the other coded fields, it
        /// has no extra value-set attribute.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(category: "50 Taxonomic Classification Code", 
                                         sequenceInCategory: 50)]
        [HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE TaxonomicClassificationCode { get; set; }
        

        /// <summary>
        /// Fields 52 to 55 are declared only for v281. Their text positions in parse and write match
        /// their category numbers.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "52 Replacement Producer's Service/Test/Observation ID", sequenceInCategory: 52)]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] ReplacementProducersServiceTestObservationID { get; set; }


        /// <summary>
        /// Field 53 is a repeating TX for v281, held as a string array. The property name follows
        /// its category text, and the property name is also its DataMember name.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "53 Prior Resuts Instructions", sequenceInCategory: 53)]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "TX")]
        public string[] PriorResutsInstructions { get; set; }


        /// <summary>
        /// Field 54 is a single TX for v281, stored as a string and written raw at entry 54.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "54 Special Instructions", sequenceInCategory: 54)]
        [HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "TX")]
        public string SpecialInstructions { get; set; }


        /// <summary>
        /// Field 55 is a repeating CWE for v281 and, unlike field 52, carries no notableforCE
        /// attribute. It is the highest position both methods handle.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "55 Test Category", sequenceInCategory: 55)]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "CWE")]
        public CWE[] TestCategory { get; set; }
        
        
        
        /// <summary>
        /// AdditionalValue1 is declared at position 1, with no type code, for v23 through v27, and
        /// not at all for v28 or v281. Neither ConsumeTextSegment nor GetER7 touches it. A value
        /// set here does not reach the ER7 text and only moves through data contract serialization
        /// or direct property access.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "AdditionalValue1", sequenceInCategory: 55)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
                
        /// <summary>
        /// AdditionalValue2 has the same version declarations as AdditionalValue1, at sequence 56.
        /// It is likewise left out of both text methods.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "AdditionalValue2", sequenceInCategory: 56)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue3", sequenceInCategory: 57)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue4", sequenceInCategory: 58)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue5", sequenceInCategory: 59)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue6", sequenceInCategory: 60)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue7", sequenceInCategory: 61)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
                
        /// <summary>
        /// AdditionalValue8 follows the same pattern, at sequence 62. Each AdditionalValue
        /// property's sequence number is one above that of the previous property.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "AdditionalValue8", sequenceInCategory: 62)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue9", sequenceInCategory: 63)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue10", sequenceInCategory: 64)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue11", sequenceInCategory: 65)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue12", sequenceInCategory: 66)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue13", sequenceInCategory: 67)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
                
        /// <summary>
        /// AdditionalValue14, at sequence 68, is declared at position 1 like the others in the run,
        /// so these declarations share position 1 with field 1 for v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "AdditionalValue14", sequenceInCategory: 68)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue15", sequenceInCategory: 69)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue16", sequenceInCategory: 70)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue17", sequenceInCategory: 71)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue18", sequenceInCategory: 72)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
                
        [DataMember]
        [PropertyClassification(category: "AdditionalValue19", sequenceInCategory: 73)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
                
        /// <summary>
        /// AdditionalValue20, at sequence 74, ends the run. Like the nineteen before it, it is
        /// declared for v23 through v27 only and takes no part in parsing or writing.
        /// </summary>
        [DataMember]
        [PropertyClassification(category: "AdditionalValue20", sequenceInCategory: 74)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the field properties from one segment's text. Each property for positions 1 to 50
        /// and 52 to 55 is assigned on every call, so values from an earlier parse are overwritten
        /// with whatever the helper returns for the new text. Scalar fields are cast with as, so a
        /// helper result of another type becomes null rather than throwing. The last argument of
        /// each call is a label such as OM1.7 that names the field.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting happens at field level only here. Component and repetition separators stay
            // inside each part, and the options object goes to every helper along with the parts.
            char[] fieldSeps = new char[] { options.FieldSep };
            // StringSplitOptions.None keeps empty entries, so positions stay aligned. For example,
            // "OM1||X" splits into "OM1", "" and "X", which puts X at index 2 for field 2. A null
            // segmentTextData throws at this call.
            var parts = segmentTextData.Split(fieldSeps, System.StringSplitOptions.None);

            // Neither branch returns. An error is recorded in parserErrors and the field
            // assignments below still run.
            if (parts == null || parts.Length == 0)
            {
                // parserErrors is replaced with a new one-element array rather than extended.
                parserErrors = new string[] { "OM1 segment data missing." };
            }
            else if (parts.Length > 56)
            {
                // With "OM1" at index 0 and fields 1 to 55, a full segment splits into 56 parts.
                // For example, 58 parts means indexes 56 and 57 hold text that no assignment below
                // reads, and that loss is what this message reports. 56 parts or fewer raise no
                // error in this branch.
                parserErrors = new string[] { "Data is being LOST: OM1 has too much data." };
            }
            
            // Each index equals the field number because index 0 holds the segment name. For
            // example, in "OM1|3|..." parts[1] is "3", which is parsed as the NM for field 1.
            SequenceNumberTestObservationMasterFile = ParseTextAtPositionIntoData(parts, 1, options, typeof(NM), "OM1.1") as NM;
            // Field 2 is requested as CWE for every version, including those whose metadata gives
            // CE.
            ProducersServiceTestObservationID = ParseTextAtPositionIntoData(parts, 2, options, typeof(CWE), "OM1.2") as CWE;
            // Repeating fields use the generic array helper and are assigned without a cast.
            // Scalars go through the Type-based helper followed by an as cast.
            PermittedDataTypes = ParseTextAtPositionIntoDataArray<string>(parts, 3, options, "OM1.3");
            // A plain string field is requested with typeof(string). The result is null if the
            // helper returns anything that is not a string.
            SpecimenRequired = ParseTextAtPositionIntoData(parts, 4, options, typeof(string), "OM1.4") as string;
            ProducerID = ParseTextAtPositionIntoData(parts, 5, options, typeof(CWE), "OM1.5") as CWE;
            ObservationDescription = ParseTextAtPositionIntoData(parts, 6, options, typeof(string), "OM1.6") as string;
            // Field 7 is read as an array even for versions whose repeat flag for it is False.
            OtherServiceTestObservationIDsfortheObservation = ParseTextAtPositionIntoDataArray<CWE>(parts, 7, options, "OM1.7");
            // OtherNames is filled from index 8 only. Its position 51 declaration plays no part
            // here.
            OtherNames = ParseTextAtPositionIntoDataArray<string>(parts, 8, options, "OM1.8");
            PreferredReportNamefortheObservation = ParseTextAtPositionIntoData(parts, 9, options, typeof(string), "OM1.9") as string;
            PreferredShortNameorMnemonicforObservation = ParseTextAtPositionIntoData(parts, 10, options, typeof(string), "OM1.10") as string;
            PreferredLongNamefortheObservation = ParseTextAtPositionIntoData(parts, 11, options, typeof(string), "OM1.11") as string;
            Orderability = ParseTextAtPositionIntoData(parts, 12, options, typeof(string), "OM1.12") as string;
            IdentityofInstrumentUsedtoPerfromthisStudy = ParseTextAtPositionIntoDataArray<CWE>(parts, 13, options, "OM1.13");
            CodedRepresentationofMethod = ParseTextAtPositionIntoDataArray<CWE>(parts, 14, options, "OM1.14");
            PortableDeviceIndicator = ParseTextAtPositionIntoData(parts, 15, options, typeof(string), "OM1.15") as string;
            ObservationProducingDepartmentSection = ParseTextAtPositionIntoDataArray<CWE>(parts, 16, options, "OM1.16");
            // Field 17 is parsed as XTN, including for v23 where its type code is TN.
            TelephoneNumberofSection = ParseTextAtPositionIntoData(parts, 17, options, typeof(XTN), "OM1.17") as XTN;
            // Field 18 is parsed as CWE whatever the version's type code: ID, IS or CWE.
            NatureofServiceTestObservation = ParseTextAtPositionIntoData(parts, 18, options, typeof(CWE), "OM1.18") as CWE;
            ReportSubheader = ParseTextAtPositionIntoData(parts, 19, options, typeof(CWE), "OM1.19") as CWE;
            ReportDisplayOrder = ParseTextAtPositionIntoData(parts, 20, options, typeof(string), "OM1.20") as string;
            // Fields 21 and 22 are parsed as DTM even for the versions that declare them TS.
            DateTimeStampforAnyChangeinDefinitionfortheObservation = ParseTextAtPositionIntoData(parts, 21, options, typeof(DTM), "OM1.21") as DTM;
            EffectiveDateTimeofChange = ParseTextAtPositionIntoData(parts, 22, options, typeof(DTM), "OM1.22") as DTM;
            TypicalTurnAroundTime = ParseTextAtPositionIntoData(parts, 23, options, typeof(NM), "OM1.23") as NM;
            ProcessingTime = ParseTextAtPositionIntoData(parts, 24, options, typeof(NM), "OM1.24") as NM;
            ProcessingPriority = ParseTextAtPositionIntoDataArray<string>(parts, 25, options, "OM1.25");
            ReportingPriority = ParseTextAtPositionIntoData(parts, 26, options, typeof(string), "OM1.26") as string;
            OutsideSitesWhereObservationMayBePerformed = ParseTextAtPositionIntoDataArray<CWE>(parts, 27, options, "OM1.27");
            // Field 28 is read as an XAD array, including for v23 where it is declared as a single
            // AD.
            AddressofOutsideSites = ParseTextAtPositionIntoDataArray<XAD>(parts, 28, options, "OM1.28");
            PhoneNumberofOutsideSite = ParseTextAtPositionIntoData(parts, 29, options, typeof(XTN), "OM1.29") as XTN;
            ConfidentialityCode = ParseTextAtPositionIntoData(parts, 30, options, typeof(CWE), "OM1.30") as CWE;
            ObservationsRequiredtoInterpretthisObservation = ParseTextAtPositionIntoDataArray<CWE>(parts, 31, options, "OM1.31");
            InterpretationofObservations = ParseTextAtPositionIntoData(parts, 32, options, typeof(string), "OM1.32") as string;
            ContraindicationstoObservations = ParseTextAtPositionIntoDataArray<CWE>(parts, 33, options, "OM1.33");
            ReflexTestsObservations = ParseTextAtPositionIntoDataArray<CWE>(parts, 34, options, "OM1.34");
            // Field 35 is read as a string array in all versions, matching how GetER7 writes it
            // through ConvertStringArray.
            RulesthatTriggerReflexTesting = ParseTextAtPositionIntoDataArray<string>(parts, 35, options, "OM1.35");
            FixedCannedMessage = ParseTextAtPositionIntoDataArray<CWE>(parts, 36, options, "OM1.36");
            PatientPreparation = ParseTextAtPositionIntoDataArray<string>(parts, 37, options, "OM1.37");
            ProcedureMedication = ParseTextAtPositionIntoData(parts, 38, options, typeof(CWE), "OM1.38") as CWE;
            FactorsthatmayAffecttheObservation = ParseTextAtPositionIntoData(parts, 39, options, typeof(string), "OM1.39") as string;
            ServiceTestObservationPerformanceSchedule = ParseTextAtPositionIntoDataArray<string>(parts, 40, options, "OM1.40");
            DescriptionofTestMethods = ParseTextAtPositionIntoData(parts, 41, options, typeof(string), "OM1.41") as string;
            KindofQuantityObserved = ParseTextAtPositionIntoData(parts, 42, options, typeof(CWE), "OM1.42") as CWE;
            PointVersusInterval = ParseTextAtPositionIntoData(parts, 43, options, typeof(CWE), "OM1.43") as CWE;
            ChallengeInformation = ParseTextAtPositionIntoData(parts, 44, options, typeof(string), "OM1.44") as string;
            RelationshipModifier = ParseTextAtPositionIntoData(parts, 45, options, typeof(CWE), "OM1.45") as CWE;
            TargetAnatomicSiteOfTest = ParseTextAtPositionIntoData(parts, 46, options, typeof(CWE), "OM1.46") as CWE;
            ModalityofImagingMeasurement = ParseTextAtPositionIntoData(parts, 47, options, typeof(CWE), "OM1.47") as CWE;
            // Fields 48 to 50 are read the same way whatever the version, even though only v28 and
            // v281 declare them.
            ExclusiveTest = ParseTextAtPositionIntoData(parts, 48, options, typeof(string), "OM1.48") as string;
            DiagnosticServSectID = ParseTextAtPositionIntoData(parts, 49, options, typeof(string), "OM1.49") as string;
            // Field 50 is the last position before the gap at 51.
            TaxonomicClassificationCode = ParseTextAtPositionIntoData(parts, 50, options, typeof(CWE), "OM1.50") as CWE;
            // Index 51 is skipped. Field 51 is declared on OtherNames, which is only ever read from
            // index 8.
            ReplacementProducersServiceTestObservationID = ParseTextAtPositionIntoDataArray<CWE>(parts, 52, options, "OM1.52");
            // Field 53 is a string array read from index 53, matching the category number.
            PriorResutsInstructions = ParseTextAtPositionIntoDataArray<string>(parts, 53, options, "OM1.53");
            // Field 54 is a plain string at index 54.
            SpecialInstructions = ParseTextAtPositionIntoData(parts, 54, options, typeof(string), "OM1.54") as string;
            // Index 55 is the highest position read. The AdditionalValue properties are never
            // filled by this method.
            TestCategory = ParseTextAtPositionIntoDataArray<CWE>(parts, 55, options, "OM1.55");
        }

        /// <summary>
        /// Builds the segment text from the properties. Single composites go through
        /// GetER7TextForSegmentPart, arrays of composites through GetER7TextForSegmentArrayPart and
        /// string arrays through ConvertStringArray, while plain strings are added as they stand.
        /// Entries are added in field order, so each entry's list index equals its field number,
        /// matching the indexes ConsumeTextSegment reads.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list always gets exactly 56 entries: the name plus 55 fields. Empty trailing
            // fields are not trimmed, so an object with every property null renders as "OM1"
            // followed by 55 separators.
            var fields = new List<string>();
            // Entry 0 is the segment name, which puts field n at list index n. ConsumeTextSegment
            // uses the same layout by reading from index 1.
            fields.Add("OM1");
            // Field 1 is rendered by the composite helper with the same options that will supply
            // the separator in the final join.
            fields.Add(GetER7TextForSegmentPart(SequenceNumberTestObservationMasterFile, options));
            fields.Add(GetER7TextForSegmentPart(ProducersServiceTestObservationID, options));
            // String arrays are joined into one field through ConvertStringArray. This is how
            // repeating text fields such as 3, 8, 25, 35, 37, 40 and 53 are written back.
            fields.Add(ConvertStringArray(PermittedDataTypes, options));
            // A plain string is added unchanged. A null here becomes an empty field when the list
            // is joined.
            fields.Add(SpecimenRequired);
            fields.Add(GetER7TextForSegmentPart(ProducerID, options));
            fields.Add(ObservationDescription);
            // Field 7 is written through the array helper in every version, matching the array
            // parse at index 7.
            fields.Add(GetER7TextForSegmentArrayPart(OtherServiceTestObservationIDsfortheObservation, options));
            // OtherNames is written at entry 8 only.
            fields.Add(ConvertStringArray(OtherNames, options));
            fields.Add(PreferredReportNamefortheObservation);
            fields.Add(PreferredShortNameorMnemonicforObservation);
            fields.Add(PreferredLongNamefortheObservation);
            fields.Add(Orderability);
            fields.Add(GetER7TextForSegmentArrayPart(IdentityofInstrumentUsedtoPerfromthisStudy, options));
            fields.Add(GetER7TextForSegmentArrayPart(CodedRepresentationofMethod, options));
            fields.Add(PortableDeviceIndicator);
            fields.Add(GetER7TextForSegmentArrayPart(ObservationProducingDepartmentSection, options));
            // Field 17 is written as an XTN composite whatever version is in use.
            fields.Add(GetER7TextForSegmentPart(TelephoneNumberofSection, options));
            // Field 18 is written as a CWE composite, like its parse at index 18.
            fields.Add(GetER7TextForSegmentPart(NatureofServiceTestObservation, options));
            fields.Add(GetER7TextForSegmentPart(ReportSubheader, options));
            fields.Add(ReportDisplayOrder);
            // Fields 21 and 22 are written from their DTM values by the composite helper.
            fields.Add(GetER7TextForSegmentPart(DateTimeStampforAnyChangeinDefinitionfortheObservation, options));
            fields.Add(GetER7TextForSegmentPart(EffectiveDateTimeofChange, options));
            fields.Add(GetER7TextForSegmentPart(TypicalTurnAroundTime, options));
            fields.Add(GetER7TextForSegmentPart(ProcessingTime, options));
            // Field 25 is a string array, so it is joined by ConvertStringArray instead of being
            // added raw.
            fields.Add(ConvertStringArray(ProcessingPriority, options));
            fields.Add(ReportingPriority);
            fields.Add(GetER7TextForSegmentArrayPart(OutsideSitesWhereObservationMayBePerformed, options));
            // Field 28 is written through the array helper because the property is an XAD array.
            fields.Add(GetER7TextForSegmentArrayPart(AddressofOutsideSites, options));
            fields.Add(GetER7TextForSegmentPart(PhoneNumberofOutsideSite, options));
            fields.Add(GetER7TextForSegmentPart(ConfidentialityCode, options));
            fields.Add(GetER7TextForSegmentArrayPart(ObservationsRequiredtoInterpretthisObservation, options));
            fields.Add(InterpretationofObservations);
            fields.Add(GetER7TextForSegmentArrayPart(ContraindicationstoObservations, options));
            fields.Add(GetER7TextForSegmentArrayPart(ReflexTestsObservations, options));
            // Field 35 goes through ConvertStringArray, since the property is a string array for
            // every version.
            fields.Add(ConvertStringArray(RulesthatTriggerReflexTesting, options));
            fields.Add(GetER7TextForSegmentArrayPart(FixedCannedMessage, options));
            fields.Add(ConvertStringArray(PatientPreparation, options));
            fields.Add(GetER7TextForSegmentPart(ProcedureMedication, options));
            fields.Add(FactorsthatmayAffecttheObservation);
            fields.Add(ConvertStringArray(ServiceTestObservationPerformanceSchedule, options));
            fields.Add(DescriptionofTestMethods);
            fields.Add(GetER7TextForSegmentPart(KindofQuantityObserved, options));
            fields.Add(GetER7TextForSegmentPart(PointVersusInterval, options));
            // Field 44 is added raw, as the property is a plain string even in v231 where its type
            // code is TX_CHALLENGE.
            fields.Add(ChallengeInformation);
            fields.Add(GetER7TextForSegmentPart(RelationshipModifier, options));
            fields.Add(GetER7TextForSegmentPart(TargetAnatomicSiteOfTest, options));
            fields.Add(GetER7TextForSegmentPart(ModalityofImagingMeasurement, options));
            // Fields 48 and 49 are written as plain strings whatever the version, just as they are
            // read.
            fields.Add(ExclusiveTest);
            fields.Add(DiagnosticServSectID);
            // Field 50 is written as list entry 50.
            fields.Add(GetER7TextForSegmentPart(TaxonomicClassificationCode, options));
            // Entry 51 stays empty, as field 51 is declared on OtherNames, which is written at 8
            // only. Entries 52 to 55 hold the properties with categories 52 to 55.
            fields.Add(null);
            // This entry lands at index 52 because of the placeholder added just before it.
            fields.Add(GetER7TextForSegmentArrayPart(ReplacementProducersServiceTestObservationID, options));
            // Field 53 is joined through ConvertStringArray, like the other repeating text fields.
            fields.Add(ConvertStringArray(PriorResutsInstructions, options));
            // Field 54 is a plain string and is added raw at index 54.
            fields.Add(SpecialInstructions);
            // Field 55 is written last, at list index 55, so the list ends with 56 entries.
            fields.Add(GetER7TextForSegmentArrayPart(TestCategory, options));
            // The entries are joined with the field separator from options. string.Join treats
            // null entries as empty, so three entries "OM1", null and "X" with separator "|" give
            // "OM1||X", which splits back to the same positions on parse.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
        
    }
}
