/*
 * Holds an HL7 ADT A04 message as one property per segment or segment group, and reads it from or
 * writes it to pipe-delimited ER7 text. ConsumeTextSegments picks a fixed call sequence by
 * options.Version. Each call fills one property from a single shared stack of segment strings, and
 * whatever is left goes to the Z-segment step. GetER7 walks the properties in one fixed order,
 * skips null or empty ones, adds Z segments and joins the lines with carriage returns. The static
 * constructor fills one segment map that all instances share.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using FenveLix;
    using TorveNor.ServiceLayer.Utilities;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract together with the DataMember tag on each property lets DataContractSerializer
    /// carry the message. Repeating segments and groups are arrays, and one-off segments are single
    /// references. A property left null is simply skipped when GetER7 writes the message.
    /// </summary>
    [DataContract]
    public class ADT_A04 : AbstractMessage
    {
        /// <summary>
        /// Filled once by the static constructor and handed out by MAP_OF_SEGMENT_TO_REQUIRED.
        /// Because it is static, one dictionary serves every ADT_A04 instance, so any change made
        /// to it is seen by all messages of this type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Stamps the message type onto the header so a new instance describes itself as code ADT
        /// with trigger event A04 before any segment is filled in.
        /// </summary>
        public ADT_A04()
        {
            // The stamp happens only when MSH is already non-null by the time this body runs.
            // Nothing here creates a header, so if MSH is null at this point the instance gets no
            // message type from this constructor.
            if(MSH != null)
            {
                // A fresh MSG object replaces any message type already on the header. Only
                // MessageCode and TriggerEvent are set, so every other MSG member stays at its
                // default.
                MSH.MessageType = new MSG(){ MessageCode="ADT", TriggerEvent="A04",  };
            }
            
        }
        /// <summary>
        /// EVN
        /// </summary>
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[PropertyClassification("EVN", 2)]
		[ DataMember]
        public EVN EVN{ get; set; }

		/// <summary>
        /// PID
        /// </summary>
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[PropertyClassification("PID", 3)]
		[ DataMember]
        public PID PID{ get; set; }

		/// <summary>
        /// PD1
        /// </summary>
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[PropertyClassification("PD1", 5)]
		[ DataMember]
        public PD1 PD1{ get; set; }

		/// <summary>
        /// NK1
        /// </summary>
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[PropertyClassification("NK1", 9)]
		[ DataMember]
        public NK1[] NK1{ get; set; }

		/// <summary>
        /// PV1
        /// </summary>
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("PV1", 12)]
		[ DataMember]
        public PV1 PV1{ get; set; }

		/// <summary>
        /// PV2
        /// </summary>
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("PV2", 14)]
		[ DataMember]
        public PV2 PV2{ get; set; }

		/// <summary>
        /// DB1
        /// </summary>
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1")]
		[PropertyClassification("DB1", 18)]
		[ DataMember]
        public DB1[] DB1{ get; set; }

		/// <summary>
        /// OBX
        /// </summary>
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[PropertyClassification("OBX", 23)]
		[ DataMember]
        public OBX[] OBX{ get; set; }

		/// <summary>
        /// AL1
        /// </summary>
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1")]
		[PropertyClassification("AL1", 28)]
		[ DataMember]
        public AL1[] AL1{ get; set; }

		/// <summary>
        /// DG1
        /// </summary>
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1")]
		[PropertyClassification("DG1", 33)]
		[ DataMember]
        public DG1[] DG1{ get; set; }

		/// <summary>
        /// DRG
        /// </summary>
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG")]
		[PropertyClassification("DRG", 37)]
		[ DataMember]
        public DRG DRG{ get; set; }

		/// <summary>
        /// PROCEDURE
        /// </summary>
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A04")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A04")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[PropertyClassification("PROCEDURE", 39)]
		[ DataMember]
        public PROCEDURE_ADT_A04[] PROCEDURE{ get; set; }

		/// <summary>
        /// GT1
        /// </summary>
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[PropertyClassification("GT1", 51)]
		[ DataMember]
        public GT1[] GT1{ get; set; }

		/// <summary>
        /// INSURANCE
        /// </summary>
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A04")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A04")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[PropertyClassification("INSURANCE", 54)]
		[ DataMember]
        public INSURANCE_ADT_A04[] INSURANCE{ get; set; }

		/// <summary>
        /// ACC
        /// </summary>
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC")]
		[PropertyClassification("ACC", 66)]
		[ DataMember]
        public ACC ACC{ get; set; }

		/// <summary>
        /// UB1
        /// </summary>
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB1")]
		[PropertyClassification("UB1", 69)]
		[ DataMember]
        public UB1 UB1{ get; set; }

		/// <summary>
        /// UB2
        /// </summary>
        [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB2")]
		[PropertyClassification("UB2", 72)]
		[ DataMember]
        public UB2 UB2{ get; set; }

		/// <summary>
        /// ROL
        /// </summary>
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
		[PropertyClassification("ROL", 9)]
		[ DataMember]
        public ROL[] ROL{ get; set; }

		/// <summary>
        /// PDA
        /// </summary>
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA")]
		[PropertyClassification("PDA", 92)]
		[ DataMember]
        public PDA PDA{ get; set; }

		/// <summary>
        /// SFT
        /// </summary>
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[PropertyClassification("SFT", 2)]
		[ DataMember]
        public SFT[] SFT{ get; set; }

		/// <summary>
        /// UAC
        /// </summary>
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[PropertyClassification("UAC", 3)]
		[ DataMember]
        public UAC UAC{ get; set; }

		/// <summary>
        /// ARV
        /// </summary>
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		[PropertyClassification("ARV", 7)]
		[ DataMember]
        public ARV[] ARV{ get; set; }

    	/// <summary>
    	/// Fills this message's properties from a stack of raw segment strings and returns that
    	/// same stack reference. Every call below receives the same stack, so order matters: each
    	/// call sees only what the earlier calls left behind, and swapping two lines changes which
    	/// property a segment can land in. Properties that the chosen version block does not assign
    	/// keep their previous value, which is null on a new instance. For example, with v23 the
    	/// SFT, UAC, ROL, PDA and ARV properties are never touched.
    	/// </summary>
    	internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            

            // These are separate ifs rather than else-ifs, but options.Version holds one value, so
            // at most one block runs. A version that is not listed here runs none of them and goes
            // straight to the Z-segment step. The v23 block makes seventeen calls: single segments
            // go through PopSegmentParseAndCheckRequired, repeating ones through the Array
            // variant, and the PROCEDURE and INSURANCE groups through ProcessGroupArray.
            if (HL7Version.v23 == options.Version)
            {
                // EVN is the first call for v23 and v231 because no SFT or UAC segment precedes it
                // in these versions. This matches the attributes, where EVN has position 2 and PID
                // has position 3.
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
                // PROCEDURE and INSURANCE are groups rather than single segments, so they are read
                // by ProcessGroupArray with the group types PROCEDURE_ADT_A04 and
                // INSURANCE_ADT_A04. They are placed between DRG and GT1, and between GT1 and ACC,
                // in the same order that GetER7 writes them back.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
            }
            // For v231 the calls and their order are exactly the same seventeen as for v23.
            if (HL7Version.v231 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
            }
            // For v24 the v23 sequence runs unchanged, then ROL (an array) and PDA (a single
            // segment) are appended after UB2. ROL and PDA are assigned only from this version
            // onward.
            if (HL7Version.v24 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                // ROL is read once, as the second-to-last call, even though its attributes for v24
                // name two positions, 9 and 23.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            // From v25 on, SFT is read first, before EVN, matching its attribute position 2, which
            // moves EVN to position 3. The rest of the sequence is the v24 one.
            if (HL7Version.v25 == options.Version)
            {
                // The Array variant returns an SFT[] here, which matches the repeating flag on SFT
                // in its attributes.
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            // The v251 block is identical to v25, call for call.
            if (HL7Version.v251 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
            }
            // For v26, UAC is inserted between SFT and EVN, and ARV is appended after PDA, for
            // twenty-two calls in all. The v27, v28 and v281 blocks below repeat this sequence
            // unchanged.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single segment read right after SFT, matching its attribute position 3,
                // which lies between SFT at 2 and EVN at 4 for these versions.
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                // ARV is the last standard call for v26 and later, so it sees only what every
                // earlier call left on the stack. Like SFT and ROL, it is read into an array.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // The v27 block matches v26 call for call.
            if (HL7Version.v27 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // The v28 block matches v26 call for call, although its attributes give ACC, UB1, UB2
            // and PDA positions two higher than v26 does.
            if (HL7Version.v28 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // The v281 block is the same twenty-two calls as v28.
            if (HL7Version.v281 == options.Version)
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
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A04>(availableData, options, "PROCEDURE");
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A04>(availableData, options, "INSURANCE");
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
                UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Whatever remains after the version block, or the whole stack when no block matched,
            // goes to the Z-segment step. The null check and the count check skip that step for a
            // null stack or one the calls above have emptied.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options); // z segments go until the end, so finish them up now.
            }
            // The caller gets back the same stack object it passed in, now holding anything that
            // was not consumed, or null if null was passed.
            return availableData;
        }
        /// <summary>
        /// Overrides the base member to expose this type's static map. Code that reads
        /// MAP_OF_SEGMENT_TO_REQUIRED through the base class therefore works on the dictionary the
        /// static constructor filled for ADT_A04.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the dictionary itself rather than a copy, so a change made through this
            // property affects every instance.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Returns the segment names allowed for a version, as a new array on each call, so a
        /// caller can alter the result without affecting later calls. The lists name segments, not
        /// properties. v23 and v231 include PR1, ROL and IN1 to IN3 where the properties hold
        /// PROCEDURE and INSURANCE groups, and v24 onward drop PR1 and the IN segments. Every list
        /// starts with MSH, although ConsumeTextSegments never assigns MSH.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23 and v231 return the same twenty-one names, with ROL listed between PR1 and GT1.
            if (HL7Version.v23 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2"};
            }
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2"};
            }
            // v24 returns eighteen names: the PR1 and IN entries are gone, ROL moves after UB2,
            // and PDA is added at the end.
            if (HL7Version.v24 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA"};
            }
            // v25 and v251 append SFT to the v24 list, giving nineteen names. This list is not in
            // parse order, since ConsumeTextSegments reads SFT before EVN.
            if (HL7Version.v25 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT"};
            }
            // v26 through v281 append UAC and ARV to the v25 list, giving twenty-one names each.
            if (HL7Version.v26 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","NK1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","GT1","ACC","UB1","UB2","ROL","PDA","SFT","UAC","ARV"};
            }
            // Any version not matched above gets an empty array rather than null, so a caller can
            // loop over the result without a null check.
            return new string[0];         
        }

        /// <summary>
        /// The structure name is returned as a constant text, the same for every instance and every
        /// version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A04"; }
        }
        #region STATIC_MAP
        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used. The shared dictionary is therefore filled before any ADT_A04 can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED, and the work is done once per type rather than once per
        /// message.
        /// </summary>
        static ADT_A04()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A04));
        }
        
        #endregion
        /// <summary>
        /// GETER7
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per written property and joins them at the end. The write order
            // is fixed and ignores options.Version, so a version that does not use a property
            // still writes it whenever it is set. For example, with only MSH, EVN, PID and PV1
            // set, the result is those four segment strings separated by carriage returns,
            // followed by any Z segments.
            List<string> results = new List<string>();
            // MSH is written first whenever it is set. ConsumeTextSegments never assigns it, so
            // its value comes from outside this class's parse path.
            if (MSH != null)
            {
                results.Add(MSH.GetER7(options));
            }
            // Repeating segments all follow this pattern: a null or zero-length array adds
            // nothing, and otherwise each element is written in array order. Elements are not
            // null-checked, so a null entry in any of these arrays throws NullReferenceException
            // when GetER7 is called on it.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    results.Add(SFT[i].GetER7(options));
                }
            }
            // UAC goes between SFT and EVN, the same place the v26-and-later parse path reads it
            // from.
            if (UAC != null)
            {
                results.Add(UAC.GetER7(options));
            }
            if (EVN != null)
            {
                results.Add(EVN.GetER7(options));
            }
            if (PID != null)
            {
                results.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                results.Add(PD1.GetER7(options));
            }
            if (NK1 != null && NK1.Length > 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    results.Add(NK1[i].GetER7(options));
                }
            }
            if (PV1 != null)
            {
                results.Add(PV1.GetER7(options));
            }
            if (PV2 != null)
            {
                results.Add(PV2.GetER7(options));
            }
            if (DB1 != null && DB1.Length > 0)
            {
                for (int i = 0; i < DB1.Length; i++)
                {
                    results.Add(DB1[i].GetER7(options));
                }
            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    results.Add(OBX[i].GetER7(options));
                }
            }
            if (AL1 != null && AL1.Length > 0)
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    results.Add(AL1[i].GetER7(options));
                }
            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    results.Add(DG1[i].GetER7(options));
                }
            }
            if (DRG != null)
            {
                results.Add(DRG.GetER7(options));
            }
            // Each PROCEDURE group contributes one string from its own GetER7. That string becomes
            // a single list entry, so separators are placed only between entries, not inside it.
            if (PROCEDURE != null && PROCEDURE.Length > 0)
            {
                for (int i = 0; i < PROCEDURE.Length; i++)
                {
                    results.Add(PROCEDURE[i].GetER7(options));
                }
            }
            if (GT1 != null && GT1.Length > 0)
            {
                for (int i = 0; i < GT1.Length; i++)
                {
                    results.Add(GT1[i].GetER7(options));
                }
            }
            // INSURANCE groups follow GT1, as on the parse side, with one list entry per group
            // element.
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                for (int i = 0; i < INSURANCE.Length; i++)
                {
                    results.Add(INSURANCE[i].GetER7(options));
                }
            }
            if (ACC != null)
            {
                results.Add(ACC.GetER7(options));
            }
            if (UB1 != null)
            {
                results.Add(UB1.GetER7(options));
            }
            if (UB2 != null)
            {
                results.Add(UB2.GetER7(options));
            }
            // ROL is written once, after UB2, for every version. On an instance parsed as v23 or
            // v231 it stays null unless other code sets it, because those parse paths never assign
            // it.
            if (ROL != null && ROL.Length > 0)
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    results.Add(ROL[i].GetER7(options));
                }
            }
            // PDA follows ROL. Like ROL, it is assigned only by the v24-and-later parse paths.
            if (PDA != null)
            {
                results.Add(PDA.GetER7(options));
            }
            // ARV closes the standard segments. On a parsed instance it is filled only by the
            // v26-and-later paths.
            if (ARV != null && ARV.Length > 0)
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    results.Add(ARV[i].GetER7(options));
                }
            }
            // Z segments are appended after every standard segment. This mirrors the parse side,
            // where they are consumed last from whatever remains on the stack.
            results.AddRange(GetZSegmentsER7(options));
            // string.Join puts a carriage return only between entries, so there is no trailing
            // separator. With entries A and B, the result is A, a carriage return, then B.
            return string.Join("\r", results.ToArray());
        }
    }
}
