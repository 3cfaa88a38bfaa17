/*
 * Models the ADT message for trigger event A05 as one property per segment or segment group, each
 * tagged with its position, repetition and required flag for every HL7 version from v2.3 to
 * v2.8.1. Parsing enters through ConsumeTextSegments, which hands one shared stack of segment text
 * to a fixed sequence of helper calls chosen by options.Version, so the call order is the order
 * segments are expected, then passes any leftover text to the Z-segment handler. GetER7 walks the
 * same properties in one fixed order for every version and joins their text with carriage returns.
 * A static dictionary, filled once by the static constructor and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED, is shared by all instances, while GetSegmentListForVersion
 * separately reports the segment codes each version lists.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// ADT message for trigger event A05
	/// </summary>
	[DataContract]
	public class ADT_A05 : AbstractMessage
    {
		/// <summary>
		/// Shared by every ADT_A05 instance: a string-to-bool map created and filled once by the
		/// static constructor before any instance exists, and handed to the base class only through
		/// the MAP_OF_SEGMENT_TO_REQUIRED override. Being static readonly, the reference cannot
		/// change after type initialization, though this declaration does not freeze the
		/// dictionary's contents.
		/// </summary>
		private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The base constructor runs first, so MSH is whatever AbstractMessage set up, and this
		/// body only fixes its message type. No segment property declared in this class is created
		/// here, so on a new instance every one of them starts as null until parsing or the caller
		/// fills it.
		/// </summary>
		public ADT_A05() : base()
        {
			// MSH may be null after the base constructor; then no message type is stamped, and an
			// MSH supplied later has to get its MessageType some other way.
			if (this.MSH != null)
			{
				// A new MSG replaces whatever MessageType the base set, with only MessageCode and
				// TriggerEvent filled and any other MSG members left at their defaults. For
				// example, a fresh instance carries code ADT and trigger A05, while
				// HL7ENTITY_TYPE_NAME reports the joined form ADT_A05.
				MSH.MessageType = new MSG{ MessageCode = "ADT", TriggerEvent = "A05" };
			}
		}

        /// <summary>
        /// EVN
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public EVN EVN {get; set;}
        /// <summary>
        /// PID
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public PID PID {get; set;}
        /// <summary>
        /// PD1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public PD1 PD1 {get; set;}
        /// <summary>
        /// NK1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public NK1[] NK1 {get; set;}
        /// <summary>
        /// PV1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public PV1 PV1 {get; set;}
        /// <summary>
        /// PV2
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public PV2 PV2 {get; set;}
        /// <summary>
        /// DB1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public DB1[] DB1 {get; set;}
        /// <summary>
        /// OBX
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public OBX[] OBX {get; set;}
        /// <summary>
        /// AL1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public AL1[] AL1 {get; set;}
        /// <summary>
        /// DG1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public DG1[] DG1 {get; set;}
        /// <summary>
        /// DRG
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public DRG DRG {get; set;}
        /// <summary>
        /// PROCEDURE
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("PROCEDURE", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A05")]
		public PROCEDURE_ADT_A05[] PROCEDURE {get; set;}
        /// <summary>
        /// GT1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("GT1", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 58, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1")]
		public GT1[] GT1 {get; set;}
        /// <summary>
        /// INSURANCE
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("INSURANCE", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A05")]
		public INSURANCE_ADT_A05[] INSURANCE {get; set;}
        /// <summary>
        /// ACC
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("ACC", 66)]
		[HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC")]
		public ACC ACC {get; set;}
        /// <summary>
        /// UB1
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("UB1", 69)]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v24, 68, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB1")]
		public UB1 UB1 {get; set;}
        /// <summary>
        /// UB2
        /// Used by HL7 version: v2.3, v2.3.1, v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("UB2", 72)]
		[HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB2")]
		public UB2 UB2 {get; set;}
        /// <summary>
        /// ROL
        /// Used by HL7 version: v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public ROL[] ROL {get; set;}
        /// <summary>
        /// SFT
        /// Used by HL7 version: v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {get; set;}
        /// <summary>
        /// UAC
        /// Used by HL7 version: v2.6, v2.7, v2.8, v2.8.1
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {get; set;}
        /// <summary>
        /// ARV
        /// Used by HL7 version: v2.6, v2.7, v2.8, v2.8.1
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
		public ARV[] ARV {get; set;}
        /// <summary>
        /// PDA
        /// Used by HL7 version: v2.4, v2.5, v2.5.1, v2.6, v2.7, v2.8, v2.8.1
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
		public PDA PDA {get; set;}
		/// <summary>
		/// Fills this message's properties from the stack of segment text, using only the block
		/// whose version equals options.Version. The ifs are tested one after another rather than
		/// as an else chain, but Version can equal only one value, so at most one block runs; for a
		/// version none of them names, no property is assigned and a non-empty stack goes straight
		/// to the Z-segment step. The same stack instance is returned so the caller can see what is
		/// left.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.3 sequence: EVN through UB2, with the PROCEDURE and INSURANCE groups read in
			// between. SFT, UAC, ROL, ARV and PDA are not assigned in this version, so on a fresh
			// instance they stay null and GetER7 writes nothing for them.
			if (HL7Version.v23 == options.Version)
			{
				// EVN and PID are read first in every version, or right after SFT and UAC where the
				// version has them. Their HL7Field attributes mark both as required, so the check
				// built into this helper applies to them.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				// Every helper is handed the same availableData stack, so each call sees the stack
				// as the calls before it left it; swapping PID ahead of EVN would make the EVN
				// call face the PID text instead.
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				// PD1 goes through the single-segment helper, so the property holds at most one
				// PD1 object rather than an array.
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				// The Array variant returns an NK1[] so several consecutive NK1 segments can all
				// be kept; the HL7Field attributes mark NK1 as repeating in every version.
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				// PV1 is marked required by its attributes in every version and is read only after
				// the optional NK1 repeats have been taken.
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// PV2 is single and optional, and its call comes only after PV1, so in the text it
				// is expected after PV1.
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// DB1, OBX, AL1 and DG1 all repeat and are each read with the array helper in this
				// fixed order, the same order GetER7 writes them back, so parsed text written out
				// again keeps that sequence.
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				// DRG is single and optional by its attributes and sits between the DG1 repeats
				// and the PROCEDURE groups.
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				// PROCEDURE is a group, not a segment: ProcessGroupArray builds PROCEDURE_ADT_A05
				// objects and is given the group name PROCEDURE instead of a segment code.
				// GetSegmentListForVersion lists PR1 and ROL in this slot.
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				// GT1 repeats and sits between the two groups, so it is read after all PROCEDURE
				// groups and before any INSURANCE group.
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				// INSURANCE is the second group, built as INSURANCE_ADT_A05 objects; the segment
				// lists name IN1, IN2 and IN3 in this slot, plus AUT and RF1 for v2.8 and v2.8.1.
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				// ACC, UB1 and UB2 close the v2.3 sequence as single optional segments; whatever
				// is still on the stack after UB2 is left for the Z-segment step.
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			// v2.3.1 repeats the v2.3 sequence call for call; only the attribute positions differ,
			// for example ACC at 68 instead of 66.
			if (HL7Version.v231 == options.Version)
			{
				// As in v2.3, EVN is the first call, with no SFT or UAC ahead of it.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			// v2.4 keeps the v2.3 sequence and appends ROL and PDA after UB2, so these two are
			// read only once UB2 has been taken.
			if (HL7Version.v24 == options.Version)
			{
				// The v2.4 block still starts at EVN; SFT is not read in this version.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				// ROL is read once here, as a repeating array, after UB2.
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				// PDA is the last named segment in v2.4 and every later sequence; nothing after it
				// is read by name.
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v2.5 puts the repeating SFT ahead of EVN and otherwise reads the same segments as
			// v2.4 in the same order.
			if (HL7Version.v25 == options.Version)
			{
				// SFT is read first in this sequence.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From EVN to PDA the calls are the v2.4 sequence unchanged.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v2.5.1 matches v2.5 call for call.
			if (HL7Version.v251 == options.Version)
			{
				// SFT repeats and is read before EVN, as in v2.5.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v2.6 adds UAC between SFT and EVN and ARV between ROL and PDA; the v2.7, v2.8 and
			// v2.8.1 blocks use exactly this sequence.
			if (HL7Version.v26 == options.Version)
			{
				// SFT leads the v2.6 sequence, followed directly by UAC.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is single, so at most one is kept; it is read after the SFT call and before
				// EVN, the same order GetER7 writes them in.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				// ARV repeats and is read once here, after ROL, even though its attributes list
				// two positions per version.
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				// PDA follows ARV here, so from v2.6 on it is read only after both ROL and ARV.
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Same sequence as v2.6.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Same calls as v2.6; the segment list for this version adds AUT and RF1 between IN3
			// and ACC, and neither has a property of its own in this class.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v2.8.1 matches v2.8 call for call.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
				this.PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A05>(availableData, options, "PROCEDURE");
				this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
				this.INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A05>(availableData, options, "INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Runs after whichever version block matched, or directly when none did. The null
			// check and the Count check let the Z-segment step see only a non-empty stack; an
			// empty stack or null is returned as is.
			if (availableData != null && availableData.Count > 0)
			{
				// ConsumeZSegmentsFromText is handed the same stack holding the entries left after
				// the named segments, so the named calls above have to run first for this split to
				// hold.
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object that was passed in, so the caller sees exactly the
			// entries still on it.
			return availableData;
		}

        /// <summary>
        /// Every instance returns the same static dictionary, so a change made through this
        /// property is seen by all ADT_A05 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Returns a new array of segment codes for the given version on each call; for v2.3 that
        /// is 21 codes starting at MSH. The list uses codes such as PR1 and IN1 where
        /// ConsumeTextSegments uses the group names PROCEDURE and INSURANCE, and it places SFT, UAC
        /// and ARV near the end rather than where the parse reads them, so it is not a parse order.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v23 == version)
			{
				// v2.3 and v2.3.1 return the same 21 codes.
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" } ;
			}
			if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" } ;
			}
			if (HL7Version.v24 == version)
			{
				// v2.4 adds PDA at the end, giving 22 codes.
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA" } ;
			}
			if (HL7Version.v25 == version)
			{
				// v2.5 and v2.5.1 add SFT after UB2, giving 23 codes, though the parse reads SFT
				// first.
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "SFT", "PDA" } ;
			}
			if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "SFT", "PDA" } ;
			}
			if (HL7Version.v26 == version)
			{
				// v2.6 and v2.7 add UAC and ARV after SFT, giving 25 codes.
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "SFT", "UAC", "ARV", "PDA" } ;
			}
			if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "SFT", "UAC", "ARV", "PDA" } ;
			}
			if (HL7Version.v28 == version)
			{
				// v2.8 and v2.8.1 insert AUT and RF1 between IN3 and ACC, giving 27 codes.
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UB1", "UB2", "SFT", "UAC", "ARV", "PDA" } ;
			}
			if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UB1", "UB2", "SFT", "UAC", "ARV", "PDA" } ;
			}
			// A version matching none of the branches gets an empty array, not null, so callers
			// can iterate the result without a null check.
			return new string[] {};
		}

        /// <summary>
        /// The joined name ADT_A05 identifies this message type, while the constructor stores the
        /// same information split into MessageCode and TriggerEvent.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A05"; } }
		/// <summary>
		/// The static constructor runs once, before the first instance is created or any static
		/// member is used, so SEGMENT_VERSION_REQUIRED_MAP is filled before
		/// MAP_OF_SEGMENT_TO_REQUIRED can return it.
		/// </summary>
		static ADT_A05()
		{
			// The dictionary starts empty and is handed to SetupStaticPropertyMap to fill.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// SetupStaticPropertyMap receives typeof(ADT_A05) along with the dictionary, so the
			// map is filled for this class specifically.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A05));
		}
		/// <summary>
		/// Writes the message as ER7 text: one list entry per present segment or group, in a fixed
		/// order that does not depend on options.Version, then the Z segments, all joined with
		/// carriage returns. Null properties are skipped, so a message holding only MSH, EVN, PID
		/// and PV1 gives those four texts separated by three carriage returns, followed by any Z
		/// segments. options is passed down to each segment's own GetER7.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
            // m collects each segment's text in output order; nothing is joined until the end.
            System.Collections.Generic.List<string> m = new System.Collections.Generic.List<string>();
            // Without an MSH, output starts at SFT or the first non-null segment. No header is
            // written.
            if (this.MSH != null)
                m.Add(MSH.GetER7(options));
			// Repeating properties add one entry per element in index order; a null array and an
			// empty array both add nothing.
			if (this.SFT != null)
			{
			    if (this.SFT.Length > 0)
			    {
			        for (int i = 0; i < this.SFT.Length; i++)
			        {
			            m.Add(this.SFT[i].GetER7(options));
			        }
			    }
			}
			// UAC comes after all SFT entries and before EVN, matching the v2.6 and later parse
			// order.
			if (this.UAC != null)
			{
			    m.Add(this.UAC.GetER7(options));
			}

            // The required EVN and PID go through the same null check as the optional segments, so
            // GetER7 itself does not enforce their presence.
            if (this.EVN != null)
			{
			    m.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
			    m.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
			    m.Add(this.PD1.GetER7(options));
			}
			// NK1 entries follow PD1, in array order.
			if (this.NK1 != null)
			{
			    if (this.NK1.Length > 0)
			    {
			        for (int i = 0; i < this.NK1.Length; i++)
			        {
			            m.Add(this.NK1[i].GetER7(options));
			        }
			    }
			}
			// PV1 follows all NK1 entries, then PV2.
			if (this.PV1 != null)
			{
			    m.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
			    m.Add(this.PV2.GetER7(options));
			}
			// DB1, OBX, AL1 and DG1 repeats are written in the order ConsumeTextSegments reads
			// them, so the repeats of each keep their array order.
			if (this.DB1 != null)
			{
			    if (this.DB1.Length > 0)
			    {
			        for (int i = 0; i < this.DB1.Length; i++)
			        {
			            m.Add(this.DB1[i].GetER7(options));
			        }
			    }
			}
			if (this.OBX != null)
			{
			    if (this.OBX.Length > 0)
			    {
			        for (int i = 0; i < this.OBX.Length; i++)
			        {
			            m.Add(this.OBX[i].GetER7(options));
			        }
			    }
			}
			if (this.AL1 != null)
			{
			    if (this.AL1.Length > 0)
			    {
			        for (int i = 0; i < this.AL1.Length; i++)
			        {
			            m.Add(this.AL1[i].GetER7(options));
			        }
			    }
			}
			if (this.DG1 != null)
			{
			    if (this.DG1.Length > 0)
			    {
			        for (int i = 0; i < this.DG1.Length; i++)
			        {
			            m.Add(this.DG1[i].GetER7(options));
			        }
			    }
			}
			// DRG is single, so it adds at most one entry.
			if (this.DRG != null)
			{
			    m.Add(this.DRG.GetER7(options));
			}
			// Each PROCEDURE group adds one list entry, holding whatever text the group's own
			// GetER7 returns.
			if (this.PROCEDURE != null)
			{
			    if (this.PROCEDURE.Length > 0)
			    {
			        for (int i = 0; i < this.PROCEDURE.Length; i++)
			        {
			            m.Add(this.PROCEDURE[i].GetER7(options));
			        }
			    }
			}
			// GT1 entries sit between the PROCEDURE and INSURANCE groups, as in the parse.
			if (this.GT1 != null)
			{
			    if (this.GT1.Length > 0)
			    {
			        for (int i = 0; i < this.GT1.Length; i++)
			        {
			            m.Add(this.GT1[i].GetER7(options));
			        }
			    }
			}
			// Each INSURANCE group adds a single entry, in the same way as PROCEDURE.
			if (this.INSURANCE != null)
			{
			    if (this.INSURANCE.Length > 0)
			    {
			        for (int i = 0; i < this.INSURANCE.Length; i++)
			        {
			            m.Add(this.INSURANCE[i].GetER7(options));
			        }
			    }
			}
			// ACC, UB1 and UB2 are written singly, in this order.
			if (this.ACC != null)
			{
			    m.Add(this.ACC.GetER7(options));
			}
			if (this.UB1 != null)
			{
			    m.Add(this.UB1.GetER7(options));
			}
			if (this.UB2 != null)
			{
			    m.Add(this.UB2.GetER7(options));
			}
			// ROL and ARV are written after UB2, matching where the parse blocks read them.
			if (this.ROL != null)
			{
			    if (this.ROL.Length > 0)
			    {
			        for (int i = 0; i < this.ROL.Length; i++)
			        {
			            m.Add(this.ROL[i].GetER7(options));
			        }
			    }
			}
			// ARV entries are written between ROL and PDA, as in the v2.6 and later parse blocks.
			if (this.ARV != null)
			{
			    if (this.ARV.Length > 0)
			    {
			        for (int i = 0; i < this.ARV.Length; i++)
			        {
			            m.Add(this.ARV[i].GetER7(options));
			        }
			    }
			}
			// PDA is the last named segment written.
			if (this.PDA != null)
			{
			    m.Add(this.PDA.GetER7(options));
			}
			// GetZSegmentsER7 output is appended after every named segment, so Z segments always
			// end the message text.
			m.AddRange(GetZSegmentsER7(options));
			// string.Join puts a carriage return between entries but none after the last; with no
			// entries at all the result is an empty string.
			return string.Join("\r", m.ToArray());
		}
	}
}
