/*
 * Represents the HL7 v2 SPM segment as a DataContract object with one property per field, and
 * converts between that object and the separator-delimited ER7 text form. ConsumeTextSegment
 * splits one segment line on the configured field separator and fills fields 1 through 32 from the
 * matching split positions. It records a parser error when the split yields no parts or more than
 * 33. GetER7 walks the same 32 fields in the same order, renders each through base-class helpers,
 * and joins them behind the literal segment name. Attributes on each property carry per-version
 * metadata (position, repetition, requiredness, data type code) and a display label with an
 * ordering number.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;


    using TorveNor;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.CoreSteps;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;

    using WelriFen.DataTypes;
    using WelriFen;
    using FenveLix;



    /// <summary>
    /// Serializable segment model; every property is a DataMember, so all of them, including the
    /// AdditionalValue slots, take part in DataContract serialization. The ER7 methods below read
    /// and write only the fields numbered 1 to 32.
    /// </summary>
    [DataContract]
    public class SPM : AbstractSegment
    {
        /// <summary>
        /// SPM.1, held as a plain string. ConsumeTextSegment parses it with typeof(string), and
        /// GetER7 adds it to the output list as is, with no helper call. A null value therefore
        /// becomes an empty field, because String.Join treats null elements as empty strings.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("1 Set ID - SPM", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public String SetIDSPM { get; set; }


        /// <summary>
        /// SPM.2, a single EIP. It is read through the scalar parse helper and cast back to EIP, so
        /// that helper must return an EIP or null for position 2, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("2 Specimen ID", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EIP")]
        public EIP SpecimenID { get; set; }


        /// <summary>
        /// SPM.3 is marked HL7Repeat.True in every listed version. That is why it is an EIP array,
        /// filled by the generic array parse helper instead of the scalar one and written back
        /// through GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("3 Specimen Parent IDs", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "EIP")]
        public EIP[] SpecimenParentIDs { get; set; }


        /// <summary>
        /// SPM.4 is the only field in this segment whose HL7Field entries say HL7Required.True, and
        /// it says so for every listed version. The type is a single CWE, parsed with a cast like
        /// the other scalar coded fields.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("4 Specimen Type", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [SpecimenType]
        public CWE SpecimenType { get; set; }


        /// <summary>
        /// SPM.5, a repeating CWE field stored as an array. It uses the array parse and array
        /// output helpers, the same pair used for every other property declared with
        /// HL7Repeat.True.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("5 Specimen Type Modifier", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecimenTypeModifier]
        public CWE[] SpecimenTypeModifier { get; set; }


        /// <summary>
        /// SPM.6, repeating CWE array. It follows the same array parse and output path as SPM.5.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("6 Specimen Additives", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]
        [AdditivePreservative]
        public CWE[] SpecimenAdditives { get; set; }


        /// <summary>
        /// SPM.7, a single CWE. It is read through the scalar helper with typeof(CWE) and a cast,
        /// and written through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("7 Specimen Collection Method", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpecimenCollectionMethod]
        public CWE SpecimenCollectionMethod { get; set; }


        /// <summary>
        /// SPM.8, a single CWE. It carries the same notableforCE marker as ContainerType (SPM.27),
        /// the only two properties here that share a marker attribute.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("8 Specimen Source Site", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE SpecimenSourceSite { get; set; }


        /// <summary>
        /// SPM.9, a repeating CWE array, parsed and written through the array helpers.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("9 Specimen Source Site Modifier", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecimenSourceTypeModifier]
        public CWE[] SpecimenSourceSiteModifier { get; set; }


        /// <summary>
        /// SPM.10, a single CWE, parsed with a cast and written with the single-part helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("10 Specimen Collection Site", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpecimenCollectionSite]
        public CWE SpecimenCollectionSite { get; set; }


        /// <summary>
        /// SPM.11, a repeating CWE array. Array properties here are replaced wholesale on each
        /// parse, not appended to.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("11 Specimen Role", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecimenRole]
        public CWE[] SpecimenRole { get; set; }


        /// <summary>
        /// SPM.12, a single CQ value, passed to the scalar helper as typeof(CQ) and cast back.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("12 Specimen Collection Amount", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ SpecimenCollectionAmount { get; set; }


        /// <summary>
        /// SPM.13, a single NM value. It has the same NM type and handling as SPM.26.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("13 Grouped Specimen Count", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "NM")]
        public NM GroupedSpecimenCount { get; set; }


        /// <summary>
        /// SPM.14, declared as repeating ST in every version. It is stored as a String array, so
        /// GetER7 writes it through ConvertStringArray rather than the array-part helper used for
        /// composite arrays.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("14 Specimen Description", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ST")]
        public String[] SpecimenDescription { get; set; }


        /// <summary>
        /// SPM.15, a repeating CWE array, parsed and written through the array helpers.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("15 Specimen Handling Code", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecialHandlingCode]
        public CWE[] SpecimenHandlingCode { get; set; }


        /// <summary>
        /// SPM.16, a repeating CWE array, parsed and written through the array helpers.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("16 Specimen Risk Code", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "CWE")]
        [RiskCodes]
        public CWE[] SpecimenRiskCode { get; set; }


        /// <summary>
        /// SPM.17, a single DR value, parsed with typeof(DR) and written through the single-part
        /// helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("17 Specimen Collection Date/Time", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "DR")]
        public DR SpecimenCollectionDateTime { get; set; }


        /// <summary>
        /// SPM.18 declares type TS for v25 and v251 but DTM for v26 onward. The property and the
        /// parse call both use DTM for every version, so the data type in the attributes and the
        /// stored type differ for the two older versions.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("18 Specimen Received Date/Time", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM SpecimenReceivedDateTime { get; set; }


        /// <summary>
        /// SPM.19 has the same TS-versus-DTM split as SPM.18. It is stored and parsed as DTM
        /// whatever the attribute says.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("19 Specimen Expiration Date/Time", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM SpecimenExpirationDateTime { get; set; }


        /// <summary>
        /// SPM.20, declared as ID in every version but kept as a plain string. Like SPM.1, it is
        /// parsed with typeof(string) and added to the output directly without a helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("20 Specimen Availability", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public String SpecimenAvailability { get; set; }


        /// <summary>
        /// SPM.21, a repeating CWE array, parsed and written through the array helpers.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("21 Specimen Reject Reason", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecimenRejectReason]
        public CWE[] SpecimenRejectReason { get; set; }


        /// <summary>
        /// SPM.22, a single CWE, parsed with a cast and written with the single-part helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("22 Specimen Quality", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpecimenQuality]
        public CWE SpecimenQuality { get; set; }


        /// <summary>
        /// SPM.23, a single CWE, parsed with a cast and written with the single-part helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("23 Specimen Appropriateness", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpecimenAppropriateness]
        public CWE SpecimenAppropriateness { get; set; }


        /// <summary>
        /// SPM.24, a repeating CWE array, parsed and written through the array helpers.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("24 Specimen Condition", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecimenCondition]
        public CWE[] SpecimenCondition { get; set; }


        /// <summary>
        /// SPM.25, a single CQ, handled the same way as SPM.12.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("25 Specimen Current Quantity", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ SpecimenCurrentQuantity { get; set; }


        /// <summary>
        /// SPM.26, a single NM, handled the same way as SPM.13.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("26 Number of Specimen Containers", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "NM")]
        public NM NumberofSpecimenContainers { get; set; }


        /// <summary>
        /// SPM.27, a single CWE that carries the notableforCE marker shared with SPM.8.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("27 Container Type", 27)]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ContainerType { get; set; }


        /// <summary>
        /// SPM.28, a single CWE, parsed with a cast and written with the single-part helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("28 Container Condition", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
        [ContainerCondition]
        public CWE ContainerCondition { get; set; }


        /// <summary>
        /// SPM.29, a single CWE. It is the last field that has HL7Field entries starting at v25.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("29 Specimen Child Role", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "CWE")]
        [SpecimenChildRole]
        public CWE SpecimenChildRole { get; set; }


        /// <summary>
        /// SPM.30 has HL7Field entries only for v27, v28 and v281, while fields 1 to 29 list v25
        /// onward. It is a repeating CX array filled by the array helper.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("30 Accession ID", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] AccessionID { get; set; }


        /// <summary>
        /// SPM.31 has the same v27-onward version set and repeating CX array form as SPM.30.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("31 Other Specimen ID", 31)]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] OtherSpecimenID { get; set; }


        /// <summary>
        /// SPM.32, a single EI listed for v27, v28 and v281. As the highest numbered field, it sets
        /// the 33-part limit in ConsumeTextSegment: the segment name plus 32 fields.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("32 Shipment ID", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ShipmentID { get; set; }


        /// <summary>
        /// AdditionalValue1 has classification order 33, just after the last numbered field. Its
        /// HL7Field entries name position 1 with no data type code, for v23 through v27. It is a
        /// DataMember like every other property.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue1", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue1 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 34.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue2", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue2 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 35.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue3", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue3 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 36.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue4", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue4 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 37.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue5", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue5 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 38.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue6", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue6 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 39.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue7", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue7 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 40.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue8", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue8 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 41.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue9", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue9 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 42.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue10", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue10 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 43.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue11", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue11 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 44.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue12", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue12 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 45.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue13", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue13 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 46.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue14", 46)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue14 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 47.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue15", 47)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue15 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 48.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue16", 48)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue16 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 49.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue17", 49)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue17 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 50.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue18", 50)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue18 { get; set; }


        /// <summary>
        /// Same attribute layout as AdditionalValue1, with classification order 51.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue19", 51)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue19 { get; set; }


        /// <summary>
        /// AdditionalValue20 is the last slot, with classification order 52. The orders 33 to 52
        /// place the twenty slots after the 32 numbered fields.
        /// </summary>
        [DataMember]
        
        [PropertyClassification("AdditionalValue20", 52)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public String AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills fields 1 to 32 from one segment line, overwriting every one of those properties on
        /// each call. Scalar fields go through ParseTextAtPositionIntoData with a target Type and a
        /// cast, and repeating fields go through the generic array helper. The parserErrors array
        /// is assigned only in the two guard cases, and each assignment replaces any earlier array
        /// instead of adding to it.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splits on the single separator character from options. With '|' as the separator,
            // "SPM|1|ABC" gives ["SPM","1","ABC"]: bits[0] is the segment name, bits[1] becomes
            // SPM.1, and bits[2] becomes SPM.2. The name in bits[0] is not checked here.
            String[] bits = segmentTextData.Split(options.FieldSep);
            // The length guard counts the segment name as one part, so 33 parts (name plus 32
            // fields) pass and 34 or more are flagged. No branch returns early: parsing continues
            // with whatever parts exist, and text beyond bits[32] is never read.
            if (bits == null || bits.Length == 0)
                this.parserErrors = new string[] { "SPM segment data missing." };
            else if (bits.Length > 33)
                this.parserErrors = new string[] { "Data is being LOST: SPM has too much data." };


            // Field numbers equal split indexes because bits[0] holds the segment name. The
            // "SPM.1" label is passed along with the position, and the cast requires the helper to
            // yield a string or null.
            this.SetIDSPM = (String) AbstractSegment.ParseTextAtPositionIntoData(bits, 1, options, typeof(string), "SPM.1");
            // Scalar composite pattern: position 2, target type EIP, label "SPM.2", with the
            // result cast to EIP. The same shape repeats for every non-repeating field below.
            this.SpecimenID = (EIP) AbstractSegment.ParseTextAtPositionIntoData(bits, 2, options, typeof(EIP), "SPM.2");
            // Repeating fields use the generic array helper, whose element type comes from the
            // type argument. No cast is needed, and no Type object is passed.
            this.SpecimenParentIDs = AbstractSegment.ParseTextAtPositionIntoDataArray<EIP>(bits, 3, options, "SPM.3");
            // SPM.4 is parsed like any other scalar CWE; the HL7Required.True on its attributes
            // plays no part in this call.
            this.SpecimenType = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 4, options, typeof(CWE), "SPM.4");
            this.SpecimenTypeModifier = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 5, options, "SPM.5");
            this.SpecimenAdditives = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 6, options, "SPM.6");
            this.SpecimenCollectionMethod = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 7, options, typeof(CWE), "SPM.7");
            this.SpecimenSourceSite = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 8, options, typeof(CWE), "SPM.8");
            this.SpecimenSourceSiteModifier = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 9, options, "SPM.9");
            this.SpecimenCollectionSite = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 10, options, typeof(CWE), "SPM.10");
            this.SpecimenRole = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 11, options, "SPM.11");
            this.SpecimenCollectionAmount = (CQ) AbstractSegment.ParseTextAtPositionIntoData(bits, 12, options, typeof(CQ), "SPM.12");
            this.GroupedSpecimenCount = (NM) AbstractSegment.ParseTextAtPositionIntoData(bits, 13, options, typeof(NM), "SPM.13");
            // SPM.14 uses String as the element type, which matches the String[] property and the
            // ConvertStringArray call in GetER7.
            this.SpecimenDescription = AbstractSegment.ParseTextAtPositionIntoDataArray<String>(bits, 14, options, "SPM.14");
            this.SpecimenHandlingCode = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 15, options, "SPM.15");
            this.SpecimenRiskCode = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 16, options, "SPM.16");
            this.SpecimenCollectionDateTime = (DR) AbstractSegment.ParseTextAtPositionIntoData(bits, 17, options, typeof(DR), "SPM.17");
            // Parsed as DTM for all versions, even those whose attributes declare TS for this
            // position. SPM.19 on the next line does the same.
            this.SpecimenReceivedDateTime = (DTM) AbstractSegment.ParseTextAtPositionIntoData(bits, 18, options, typeof(DTM), "SPM.18");
            this.SpecimenExpirationDateTime = (DTM) AbstractSegment.ParseTextAtPositionIntoData(bits, 19, options, typeof(DTM), "SPM.19");
            // Like SPM.1, this ID field is read with typeof(string) and stored unconverted.
            this.SpecimenAvailability = (String) AbstractSegment.ParseTextAtPositionIntoData(bits, 20, options, typeof(string), "SPM.20");
            this.SpecimenRejectReason = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 21, options, "SPM.21");
            this.SpecimenQuality = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 22, options, typeof(CWE), "SPM.22");
            this.SpecimenAppropriateness = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 23, options, typeof(CWE), "SPM.23");
            this.SpecimenCondition = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(bits, 24, options, "SPM.24");
            this.SpecimenCurrentQuantity = (CQ) AbstractSegment.ParseTextAtPositionIntoData(bits, 25, options, typeof(CQ), "SPM.25");
            this.NumberofSpecimenContainers = (NM) AbstractSegment.ParseTextAtPositionIntoData(bits, 26, options, typeof(NM), "SPM.26");
            this.ContainerType = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 27, options, typeof(CWE), "SPM.27");
            this.ContainerCondition = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 28, options, typeof(CWE), "SPM.28");
            this.SpecimenChildRole = (CWE) AbstractSegment.ParseTextAtPositionIntoData(bits, 29, options, typeof(CWE), "SPM.29");
            // SPM.30 and SPM.31 are parsed as CX arrays here even though their attributes list
            // only v27 onward; this method does not branch on version itself.
            this.AccessionID = AbstractSegment.ParseTextAtPositionIntoDataArray<CX>(bits, 30, options, "SPM.30");
            this.OtherSpecimenID = AbstractSegment.ParseTextAtPositionIntoDataArray<CX>(bits, 31, options, "SPM.31");
            // Position 32 is the last one read, which matches the upper bound in the length guard
            // above.
            this.ShipmentID = (EI) AbstractSegment.ParseTextAtPositionIntoData(bits, 32, options, typeof(EI), "SPM.32");
        }


        /// <summary>
        /// Builds the ER7 text in field order, mirroring ConsumeTextSegment position for position,
        /// so a parsed segment can be written back with the same field numbering. Scalar composites
        /// use GetER7TextForSegmentPart, composite arrays use GetER7TextForSegmentArrayPart, string
        /// arrays use ConvertStringArray, and the two plain string fields are added unchanged.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each list index equals the HL7 field number once the segment name sits at index 0.
            // Inserting, removing or reordering an Add call shifts every later field to the wrong
            // position.
            List<String> builder = new List<string>();
            // The literal name goes first so that field n lands at index n, matching bits[n] in
            // ConsumeTextSegment.
            builder.Add("SPM");
            // SPM.1 is added raw; a null here turns into an empty field at join time.
            builder.Add(this.SetIDSPM);
            // Composite fields are rendered with the same options passed to the helper, so
            // component-level formatting follows those options.
            builder.Add(GetER7TextForSegmentPart(this.SpecimenID, options));
            // Repeating composites go through the array helper, the counterpart of
            // ParseTextAtPositionIntoDataArray.
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenParentIDs, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenType, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenTypeModifier, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenAdditives, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenCollectionMethod, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenSourceSite, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenSourceSiteModifier, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenCollectionSite, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenRole, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenCollectionAmount, options));
            builder.Add(GetER7TextForSegmentPart(this.GroupedSpecimenCount, options));
            // SPM.14 is a String array, so it uses ConvertStringArray instead of the composite
            // array helper.
            builder.Add(ConvertStringArray(this.SpecimenDescription, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenHandlingCode, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenRiskCode, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenCollectionDateTime, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenReceivedDateTime, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenExpirationDateTime, options));
            // SPM.20 is added raw, like SPM.1.
            builder.Add(this.SpecimenAvailability);
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenRejectReason, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenQuality, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenAppropriateness, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.SpecimenCondition, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenCurrentQuantity, options));
            builder.Add(GetER7TextForSegmentPart(this.NumberofSpecimenContainers, options));
            builder.Add(GetER7TextForSegmentPart(this.ContainerType, options));
            builder.Add(GetER7TextForSegmentPart(this.ContainerCondition, options));
            builder.Add(GetER7TextForSegmentPart(this.SpecimenChildRole, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.AccessionID, options));
            builder.Add(GetER7TextForSegmentArrayPart(this.OtherSpecimenID, options));
            // SPM.32 is the last Add, which brings the list to 33 entries in total: the name plus
            // 32 fields.
            builder.Add(GetER7TextForSegmentPart(this.ShipmentID, options));
            // Joins the 33 entries with the field separator, so the result always contains exactly
            // 32 separators. Empty trailing fields are not trimmed; if every field after SPM.1
            // renders empty, the text ends in a run of 31 separators.
            return String.Join(options.FieldSep.ToString(), builder.ToArray());
        }
    }
}
