/*
 * Models one ADT^A31 message as a set of segment properties, one per segment or segment group,
 * each tagged with HL7Field attributes for every HL7 version it exists in. ConsumeTextSegments
 * fills these properties from a stack of segment text in a fixed order chosen by options.Version,
 * then passes anything left to the inherited ConsumeZSegmentsFromText. GetER7 walks the same
 * properties in one fixed order, renders each present one with its own GetER7, adds the inherited
 * Z-segment text, and joins everything with carriage returns. A static constructor creates one
 * dictionary and passes it, with typeof(ADT_A31), to SetupStaticPropertyMap; every instance then
 * returns that same dictionary from MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Every segment property carries [DataMember], so a DataContractSerializer includes all of
    /// them. The number in each HL7Field attribute tracks the reads placed ahead of a segment in
    /// ConsumeTextSegments. For EVN it is 2 up to v24, 3 in v25 and v251, where SFT is read before
    /// it, and 4 from v26 on, where UAC is also read before it. The second PropertyClassification
    /// argument equals the number in the first HL7Field line of the same property, for example 66
    /// for ACC and 92 for PDA. Segments first read in later versions have no HL7Field lines for
    /// earlier versions: ROL and PDA from v24, SFT from v25, UAC and ARV from v26.
    /// </summary>
    [DataContract]
    public class ADT_A31 : AbstractMessage
    {

        /// <summary>
        /// This dictionary is shared by every ADT_A31 instance. It is created and filled once in
        /// the static constructor and returned unchanged by MAP_OF_SEGMENT_TO_REQUIRED. Because the
        /// same object is handed out each time, a change made through that property is seen by
        /// every message of this type. Nothing else in this class writes to it.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;




        /** creates a new ADT_A31 message object */
        public ADT_A31()
        {
            // Base constructors run before this body, so the message type is set only if the
            // inherited MSH is already non-null at this point. If MSH is null, MessageType stays
            // unset, and nothing in this class creates an MSH.
            if (MSH != null)
            {
                // A new MSG is assigned, replacing any MessageType the base constructor left. Code
                // "ADT" with trigger "A31" pairs with the name "ADT_A31" returned by
                // HL7ENTITY_TYPE_NAME.
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A31" };
            }
        }

        #region Segment Accessors

        /// <summary>
        /// get EVN - Event Type segment
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// get PID - Patient Identification segment
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// get PD1 - Patient Additional Demographic segment
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// get NK1 - Next of Kin segment
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// get PV1 - Patient Visit segment
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// get PV2 - Patient Visit - Additional Information segment
        /// </summary>
        [DataMember]
        [PropertyClassification("PV2", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// get DB1 - Disability segment
        /// </summary>
        [DataMember]
        [PropertyClassification("DB1", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        /// <summary>
        /// get OBX - Observation/Result segment
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// get AL1 - Patient Allergy segment
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// get DG1 - Diagnosis Information segment
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// get DRG - Diagnosis Related Group segment
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }

        /// <summary>
        /// returns an array containing all the  - Procedure segments
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A31")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A31")]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
        public PROCEDURE_ADT_A31[] PROCEDURE { get; set; }

        /// <summary>
        /// get GT1 - Guarantor segment
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }

        /// <summary>
        /// returns an array containing all the  - Insurance segments
        /// </summary>
        [DataMember]
        [PropertyClassification("INSURANCE", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A31")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A31")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
        public INSURANCE_ADT_A31[] INSURANCE { get; set; }

        /// <summary>
        /// get ACC - Data Segment
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 66)]
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }

        /// <summary>
        /// get UB1 - UB82 data
        /// </summary>
        [DataMember]
        [PropertyClassification("UB1", 69)]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB1")]
        public UB1 UB1 { get; set; }

        /// <summary>
        /// get UB2 - UB92 Data
        /// </summary>
        [DataMember]
        [PropertyClassification("UB2", 72)]
        [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB2")]
        public UB2 UB2 { get; set; }

        /// <summary>
        /// get ROL - Role segment
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// get PDA - Patient Death and Autopsy segment
        /// </summary>
        [DataMember]
        [PropertyClassification("PDA", 92)]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA")]
        public PDA PDA { get; set; }

        /// <summary>
        /// get SFT - Software segment
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// get UAC - User Authentication Credential segment
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// get ARV - Access Restriction segment
        /// </summary>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
        #endregion Accessors

        #region NonStandard Accessors
        #endregion NonStandard Accessors


        /// <summary>
        /// Reads this message's segments from availableData and returns the same stack to the
        /// caller. options.Version is compared against each supported version, and the matching
        /// block runs its sequence of reads. Every call in a block gets the same stack instance, so
        /// each read works on what the earlier reads left. The order of lines within a block
        /// therefore decides which text ends up in which property. Single segments use
        /// PopSegmentParseAndCheckRequired, repeating ones use the Array variant, and the PROCEDURE
        /// and INSURANCE groups use ProcessGroupArray.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The version tests are separate ifs, not else-ifs, so every one is evaluated in turn.
            // If options.Version matches none of them, no property is assigned and the stack goes
            // straight to the Z-segment step below. A property that the matching block does not
            // read keeps whatever value it already had; under v23, for example, that is SFT, UAC,
            // ROL, PDA and ARV.
            if (HL7Version.v23.Equals(options.Version))
            {
                // Each read passes the segment name as a string alongside the generic type, here
                // "EVN" with EVN. When a line is copied or edited, the string and the type must be
                // kept in step by hand. In every block EVN is read before PID.
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                // NK1 repeats, so it goes through the Array variant, whose result fills the NK1[]
                // property. In every version NK1 sits between PD1 and PV1.
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                // OBX, like DB1 before it and AL1 and DG1 after it, is a repeating segment read
                // through the Array variant. The four keep the same relative order, DB1, OBX, AL1,
                // DG1, in every version.
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				// PROCEDURE is a group, not a single segment, so it goes through ProcessGroupArray
				// with PROCEDURE_ADT_A31 as the element type. It sits between DRG and GT1 in every
				// block. From v24 on, the HL7Field attributes name PROCEDURE_ADT_A01 while this
				// call keeps the A31 type.
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				// INSURANCE is the second group read here, placed after GT1 and before ACC. As
				// with PROCEDURE, the element type is INSURANCE_ADT_A31 for every version.
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                // UB2 is the last read for v23. The v23 sequence is 17 reads: EVN through UB2,
                // counting each group call as one.
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                
            }
            // The v231 block repeats the v23 sequence line for line; the two differ only in the
            // version they test.
            if (HL7Version.v231.Equals(options.Version))
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                
            }
            // v24 keeps the v23 order and appends ROL and PDA after UB2, for 19 reads in all.
            if (HL7Version.v24.Equals(options.Version))
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                // ROL repeats and is read once, straight after UB2. PDA, a single segment, follows
                // it and ends the v24 sequence.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            // v25 adds SFT, read first.
            if (HL7Version.v25.Equals(options.Version))
            {
                // With SFT at the front, the v25 sequence is 20 reads. This is why the HL7Field
                // number for EVN moves from 2 to 3 and for PID from 3 to 4 between v24 and v25.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            // The v251 block is the same 20-read sequence as v25.
            if (HL7Version.v251.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                
            }
            // From v26, UAC is added right after SFT and ARV at the end, giving 22 reads. The v27,
            // v28 and v281 blocks below use this same order.
            if (HL7Version.v26.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single segment read between SFT and EVN. This extra read ahead of EVN
                // matches EVN's HL7Field number rising from 3 in v251 to 4 in v26.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                // ARV repeats and is the final read of the block, after PDA.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            // v27 uses the same 22 reads, in the same order, as v26.
            if (HL7Version.v27.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            // The v28 read order is the same as v26 and v27. This holds even though the HL7Field
            // numbers for ACC, UB1, UB2 and PDA rise by two from v27 to v28, for example ACC from
            // 30 to 32.
            if (HL7Version.v28.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }
            // The v281 block repeats the v28 sequence.
            if (HL7Version.v281.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A31>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A31>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                
            }

            // The leftover step runs only when the stack is non-null and still holds at least one
            // entry after the version block. A null or exhausted stack skips the call entirely.
            if (availableData != null && availableData.Count > 0)
            {
                // Everything still on the stack at this point goes to the inherited
                // ConsumeZSegmentsFromText, together with the same options used for the reads
                // above.
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // The incoming stack object itself is returned, not a copy. The caller sees exactly
            // what the reads above and the Z-segment step left on it.
            return availableData;
        }

        /// <summary>
        /// Returns the static SEGMENT_VERSION_REQUIRED_MAP, so every instance exposes the same
        /// dictionary object, filled once by the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <returns> an array containing all the segments which are part of the message </returns>
        public override String[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a new array on every call, so a caller can change the result
            // without affecting later calls. These lists name plain segments, not groups. The v23
            // and v231 lists include PR1, ROL, IN1, IN2 and IN3; from v24 on, PR1 and the IN
            // entries do not appear.
            if (HL7Version.v23.Equals(version))
            {
                // The v23 list has 21 names, with MSH first.
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            else if (HL7Version.v231.Equals(version))
            {
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            else if (HL7Version.v24.Equals(version))
            {
                // The v24 list has 18 names. ROL and PDA follow UB2, as in the v24 read order.
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA" };
            }
            else if (HL7Version.v25.Equals(version))
            {
                // v25 and v251 append SFT to the v24 list, giving 19 names. SFT is last here,
                // while ConsumeTextSegments reads it first and GetER7 writes it right after MSH.
                // So this array is not a parse order or an output order.
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT" };
            }
            else if (HL7Version.v251.Equals(version))
            {
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT" };
            }
            else if (HL7Version.v26.Equals(version))
            {
                // From v26 on, UAC and ARV are appended, giving 21 names. v27, v28 and v281 return
                // the same list.
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if (HL7Version.v27.Equals(version))
            {
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if (HL7Version.v28.Equals(version))
            {
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if (HL7Version.v281.Equals(version))
            {
                return new String[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            // A version not matched above gets an empty array rather than null, so callers can
            // loop over the result without a null check.
            return new String[0];
        }

        /// <summary>
        /// The fixed name "ADT_A31" is the constructor's message code and trigger event joined by
        /// an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A31";
            }
        }

        /** Static initializers to setup the messages with all static allowed types as overriden */
        static ADT_A31()
        {
            // The static constructor runs once, before the first instance is created or a static
            // member is used. The dictionary starts empty.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // SetupStaticPropertyMap receives the new dictionary together with typeof(ADT_A31). No
            // other code in this class adds entries, so the map's contents come entirely from this
            // call.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A31));
        }

        /// <summary>
        /// Serializes the message to ER7 text: each present segment is rendered with its own GetER7
        /// and the same options, the results are collected in a fixed order, and then joined. The
        /// order does not depend on options.Version, and any property that is set is written. A v23
        /// message with SFT assigned would therefore still emit SFT after MSH. Example: with only
        /// MSH, EVN and PID set and no Z segments, the list holds three strings and the result is
        /// the MSH text, "\r", the EVN text, "\r", the PID text, with no trailing separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<String> segmentList = new List<string>();
            // MSH is inherited. A null MSH is skipped rather than rejected, so the output can then
            // begin with another segment.
            if (MSH != null)
            {
                segmentList.Add(MSH.GetER7(options));
            }
            // A repeating property is skipped when it is null or empty. Each element is used as
            // is, though, so a null entry inside the array throws NullReferenceException when its
            // GetER7 is called.
            if (SFT != null && SFT.Length > 0)
            {
                // Elements are written in index order, so the order in which they were stored in
                // the array is the order they appear in the text.
                for (int i = 0; i < SFT.Length; i++)
                {
                    segmentList.Add(SFT[i].GetER7(options));
                }
            }
            // UAC is written after SFT and before EVN, matching its read position in the
            // v26-and-later blocks.
            if (UAC != null)
            {
                segmentList.Add(UAC.GetER7(options));
            }
            if (EVN != null)
            {
                segmentList.Add(EVN.GetER7(options));
            }
            if (PID != null)
            {
                segmentList.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                segmentList.Add(PD1.GetER7(options));
            }
            if (NK1 != null && NK1.Length > 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    segmentList.Add(NK1[i].GetER7(options));
                }
            }
            // PV1 and PV2 are written as single segments right after the NK1 entries, in the same
            // relative order they are read.
            if (PV1 != null)
            {
                segmentList.Add(PV1.GetER7(options));
            }
            if (PV2 != null)
            {
                segmentList.Add(PV2.GetER7(options));
            }
            if (DB1 != null && DB1.Length > 0)
            {
                for (int i = 0; i < DB1.Length; i++)
                {
                    segmentList.Add(DB1[i].GetER7(options));
                }
            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    segmentList.Add(OBX[i].GetER7(options));
                }
            }
            if (AL1 != null && AL1.Length > 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    segmentList.Add(AL1[i].GetER7(options));
                }
            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    segmentList.Add(DG1[i].GetER7(options));
                }
            }
            // DRG, a single segment, is written after the DG1 entries and before the PROCEDURE
            // groups.
            if (DRG != null)
            {
                segmentList.Add(DRG.GetER7(options));
            }
            // Each PROCEDURE group adds one string from its own GetER7, placed after DRG and
            // before GT1.
            if (PROCEDURE != null && PROCEDURE.Length > 0)
            {
                for (int i = 0; i < PROCEDURE.Length; i++)
                {
                    segmentList.Add(PROCEDURE[i].GetER7(options));
                }
            }
            if (GT1 != null && GT1.Length > 0)
            {
                for (int i = 0; i < GT1.Length; i++)
                {
                    segmentList.Add(GT1[i].GetER7(options));
                }
            }
            // INSURANCE groups follow the GT1 entries in index order, mirroring their read
            // position between GT1 and ACC.
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                for (int i = 0; i < INSURANCE.Length; i++)
                {
                    segmentList.Add(INSURANCE[i].GetER7(options));
                }
            }
            if (ACC != null)
            {
                segmentList.Add(ACC.GetER7(options));
            }
            if (UB1 != null)
            {
                segmentList.Add(UB1.GetER7(options));
            }
            if (UB2 != null)
            {
                segmentList.Add(UB2.GetER7(options));
            }
            // ROL entries are written together as one block after UB2, even though the HL7Field
            // attributes list two numbers for ROL in each version.
            if (ROL != null && ROL.Length > 0)
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    segmentList.Add(ROL[i].GetER7(options));
                }
            }
            if (PDA != null)
            {
                segmentList.Add(PDA.GetER7(options));
            }
            // ARV is the last standard segment written, after PDA, as in its read position.
            if (ARV != null && ARV.Length > 0)
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    segmentList.Add(ARV[i].GetER7(options));
                }
            }
            // Z-segment text from the base class goes after every standard segment. List.AddRange
            // throws ArgumentNullException if GetZSegmentsER7 returns null; an empty result adds
            // nothing.
            segmentList.AddRange(GetZSegmentsER7(options));

            // Strings are joined with a single carriage return and no final separator. If nothing
            // was added, the result is an empty string.
            return string.Join("\r", segmentList.ToArray());
        }


    }
}
