/*
 * Models one ADT_A01 message as segment and group properties, and converts it between ER7 text and
 * objects. ConsumeTextSegments parses a stack of segment lines: it picks the read sequence for
 * options.Version, assigns each property from what it takes off the shared stack, and passes
 * whatever is left to Z-segment handling. GetER7 goes the other way, writing the populated
 * properties in one version-independent sequence joined by carriage returns. Per-version
 * positions, repeat and required flags sit in the HL7Field attributes. A static dictionary, built
 * once from this type by the static constructor, is shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
	/// <summary>
	/// Encapsulates an HL7 ADT_A01 and all of its constituent parts as properties.
	/// </summary>
	[DataContract]
	public class ADT_A01 : AbstractMessage
	{
		/// <summary>
		/// Static, so one dictionary serves every ADT_A01 instance. The static constructor creates
		/// it empty and passes it with typeof(ADT_A01) to SetupStaticPropertyMap before the type is
		/// first used. MAP_OF_SEGMENT_TO_REQUIRED hands out this same reference, so any change made
		/// through that property is seen by all instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Stamps the header with message code ADT and trigger A01, so a new message identifies
		/// itself without the caller doing it. MSH belongs to AbstractMessage. The stamp is applied
		/// only when MSH is already non-null by the time this body runs; otherwise MessageType is
		/// left untouched.
		/// </summary>
		public ADT_A01()
		{
			if (this.MSH != null) {
				// A fresh MSG replaces any MessageType already on the header. Only MessageCode and
				// TriggerEvent are set on it, so other parts of an earlier value are not carried
				// over.
				MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A01"};
			}
		}
		
		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
		[DataMember]
		[PropertyClassification("PROCEDURE", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		public PROCEDURE_ADT_A01[] PROCEDURE { get; set; }

		//From Definition File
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

		//From Definition File
		[DataMember]
		[PropertyClassification("INSURANCE", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		public INSURANCE_ADT_A01[] INSURANCE { get; set; }

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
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

		//From Definition File
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		//From Definition File
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		//From Definition File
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

		
		
		/// <summary>
		/// Fills the segment properties from a stack of segment texts. MSH is not read here, and
		/// every branch starts with the segment after it. The ifs are separate rather than else-if,
		/// but each compares options.Version with a different HL7Version member. A version with no
		/// branch assigns no property and sends the whole stack straight to the Z-segment step.
		/// Within a branch, every call works on what earlier calls left on the shared stack, so the
		/// call order is the segment order expected. Moving one call changes which name is sought
		/// against which stack top.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{

//Version Specific Pattern            

            if (HL7Version.v23 == options.Version)
            {
				// The v23 calls follow the ascending v23 positions in the HL7Field attributes: EVN
				// 2, PID 3, PD1 5, NK1 9, PV1 12, PV2 14, DB1 18, OBX 23, AL1 28, DG1 33, DRG 37,
				// PROCEDURE 39, GT1 51, INSURANCE 54, ACC 66, UB1 69, UB2 72. These also equal the
				// PropertyClassification numbers. A new call inserted here has to go where its
				// position falls in that sequence.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				// The string argument is the same name as the property's PropertyClassification
				// and the HL7Field segment name. It is the only per-segment input besides the type
				// parameter.
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				// PD1 is HL7Required.False while EVN and PID before it are True. The same helper
				// serves both, and the call passes no required flag of its own.
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				// Segments whose HL7Field entries say HL7Repeat.True (NK1, DB1, OBX, AL1, DG1,
				// GT1, ROL, SFT, ARV) go through the Array variant and land in array properties.
				// HL7Repeat.False segments use the single-value variant.
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				// PV1 is the third segment marked HL7Required.True in every version, after EVN and
				// PID. Every other property read in this branch is HL7Required.False.
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// PV2 is read only after PV1, so its lookup sees the stack as PV1's call left it.
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				// DRG is single and optional. It is the last plain segment before the first group
				// read.
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				// PROCEDURE is a group rather than a segment, so it goes through ProcessGroupArray
				// with PROCEDURE_ADT_A01 as the element type. "PROCEDURE" is the
				// PropertyClassification name, while HL7Field names the type. The missing "this."
				// changes nothing in C#.
				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				// GT1 sits between the two group reads, so it is looked for only after the
				// PROCEDURE group is done with the stack.
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				// INSURANCE uses the same group mechanism with INSURANCE_ADT_A01 elements, at v23
				// position 54. The result is always stored as an array.
				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				// ACC, UB1 and UB2 close the v23 branch. SFT, UAC, ROL, PDA and ARV have no v23
				// HL7Field entry and are not read here. On a new instance they stay null, the
				// default for these reference-type auto-properties.
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				
            }

            // v231 makes the same calls in the same order as v23. Its attributes differ only at
            // ACC, UB1 and UB2 (68, 71, 74 instead of 66, 69, 72), which leaves the relative order
            // unchanged.
            if (HL7Version.v231 == options.Version)
            {
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				
            }

            // v24 keeps the v23 sequence and appends ROL and PDA after UB2. Its positions shift
            // upward, e.g. NK1 14, PV1 17, PV2 19, DB1 28, ending with UB2 89 and PDA 92.
            if (HL7Version.v24 == options.Version)
            {
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				// ROL has two HL7Field entries in each version from v24 on (9 and 23 in v24) but a
				// single array property. That property is filled by this one call placed after
				// UB2.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				// PDA is the last read for v24, v25 and v251. Its position is 92 in v24, which is
				// also its PropertyClassification number, and 30 in v25 and v251.
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				
            }

            // From v25 on, SFT is also read. It is read first, at its HL7Field position 2.
            if (HL7Version.v25 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// With SFT at 2, v25 positions run SFT 2, EVN 3, PID 4, PD1 5, NK1 7, PV1 8, PV2
				// 9, DB1 11, OBX 12, AL1 13, DG1 14, DRG 15, PROCEDURE 16, GT1 20, INSURANCE 21,
				// ACC 27, UB1 28, UB2 29, PDA 30. The call order follows them.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				// As in v24, ROL is taken once, after UB2, although its v25 attributes list
				// positions 6 and 10.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				
            }

            // v251 repeats the v25 calls exactly; the v251 attributes carry the same positions as
            // v25.
            if (HL7Version.v251 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				
            }

            // From v26 on, UAC is read right after SFT, and ARV after PDA. ARV is the last
            // standard segment taken before Z-segment handling.
            if (HL7Version.v26 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is single and optional, at v26 position 3 between SFT 2 and EVN 4.
				// Everything after it shifts, e.g. PV1 moves to 10 and PDA to 33.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				// ARV has two HL7Field entries per version (7 and 12) and, like ROL, one array
				// property filled by this single call. In v26, v27, v28 and v281 it is the final
				// call.
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				
            }

            // v27 repeats the v26 sequence call for call, and its positions match v26.
            if (HL7Version.v27 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				
            }

            // v28 makes the same calls as v26 and v27. Its attributes move ACC, UB1, UB2 and PDA
            // to 32 through 35. GetSegmentListForVersion adds AUT and RF1 for v28, but neither has
            // a property or a read call of its own in this class.
            if (HL7Version.v28 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				
            }

            // v281 repeats the v28 calls; its positions match v28 throughout.
            if (HL7Version.v281 == options.Version)
            {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");

				PROCEDURE =

ProcessGroupArray<PROCEDURE_ADT_A01>            ( availableData, options, "PROCEDURE"); 

				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");

				INSURANCE =

ProcessGroupArray<INSURANCE_ADT_A01>            ( availableData, options, "INSURANCE"); 

				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				
            }

            // Whatever the version branch did not take goes to Z-segment handling. A null stack,
            // or one emptied by the standard reads, skips that step. For a version without a
            // branch, the whole input reaches this point.
            if (availableData != null && availableData.Count > 0)
            {
                // Runs only after all standard segments for the version have been read, so Z
                // handling sees just the leftovers.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same Stack object the caller passed in is returned; a null input comes back as
            // null.
            return availableData;
		}
		

		/// <summary>
		/// Supplies the base class with the type-wide required map. It is the shared static
		/// dictionary, not a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// The dictionary is non-null because the static constructor has run before any
				// instance can reach this getter.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		
		/// <summary>
		/// Returns the segment IDs known for a version, as a new array on each call, so callers may
		/// change it freely. The names are not in parse order: SFT and UAC come last here but are
		/// read first. Group contents appear as segment IDs (PR1, IN1 to IN3, and AUT and RF1 for
		/// v28 and later) rather than as the PROCEDURE and INSURANCE group names.
		/// </summary>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
            if( HL7Version.v23 == version )
            {
                // The v23 list has 21 names, MSH included. It contains ROL, although no v23
                // HL7Field entry exists for the ROL property.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            if( HL7Version.v231 == version )
            {
                // The v231 list is identical to v23, with 21 names.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            if( HL7Version.v24 == version )
            {
                // v24 adds PDA, making 22 names.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA" };
            }
            if( HL7Version.v25 == version )
            {
                // v25 adds SFT at the end, making 23.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA", "SFT" };
            }
            if( HL7Version.v251 == version )
            {
                // v251 is identical to v25, with 23 names.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA", "SFT" };
            }
            if( HL7Version.v26 == version )
            {
                // v26 adds UAC and ARV, making 25; v27 is identical.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA", "SFT", "UAC", "ARV" };
            }
            if( HL7Version.v27 == version )
            {
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2", "PDA", "SFT", "UAC", "ARV" };
            }
            if( HL7Version.v28 == version )
            {
                // v28 inserts AUT and RF1 between IN3 and ACC, making 27; v281 is identical.
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UB1", "UB2", "PDA", "SFT", "UAC", "ARV" };
            }
            if( HL7Version.v281 == version )
            {
                return new string[] {  "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "AUT", "RF1", "ACC", "UB1", "UB2", "PDA", "SFT", "UAC", "ARV" };
            }
            // For any other version the result is an empty array, never null, so callers can loop
            // over it without a null check.
            return new string[0];
		}
		
		/// <summary>
		/// Fixed name for this message structure, independent of the version in use.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// Equals the MessageCode and TriggerEvent set in the instance constructor, joined
				// by an underscore: "ADT" + "_" + "A01".
				return "ADT_A01";
			}
		}
		
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used. This
		/// guarantees the shared map exists before MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static ADT_A01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			// The argument is typeof(ADT_A01) itself, not the runtime type of some instance, so
			// the map is tied to this class.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A01));
		}
		
         /// <summary>
         /// Writes the message as ER7 text. The segment order is fixed and is the same for every
         /// version: MSH, SFT, UAC, EVN, PID, PD1, NK1, PV1, PV2, DB1, OBX, AL1, DG1, DRG,
         /// PROCEDURE, GT1, INSURANCE, ACC, UB1, UB2, ROL, PDA, ARV, then Z segments.
         /// </summary>
         public override string GetER7(HL7ParserOptions options)
        {
            // One entry per populated segment or group, in output order. The entries are joined
            // only at the end.
            List<string> result = new List<string>();
			// MSH goes first when present. When it is null, the text starts with the first
			// populated segment after it.
			if (this.MSH != null)
			{
				result.Add(this.MSH.GetER7(options));
			}
			// Array properties are skipped when null or empty. Each element contributes its own
			// entry, in array order.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i9 = 0; i9 < this.SFT.Length; i9++)
				{
					result.Add(this.SFT[i9].GetER7(options));
				}
			}
			// UAC follows SFT and precedes EVN, matching the v26 read order.
			if (this.UAC != null)
			{
				result.Add(this.UAC.GetER7(options));
			}
			if (this.EVN != null)
			{
				result.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				result.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				result.Add(this.PD1.GetER7(options));
			}
			// Two NK1 elements, for example, give two consecutive entries between PD1 and PV1.
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i0 = 0; i0 < this.NK1.Length; i0++)
				{
					result.Add(this.NK1[i0].GetER7(options));
				}
			}
			if (this.PV1 != null)
			{
				result.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				result.Add(this.PV2.GetER7(options));
			}
			if (this.DB1 != null && this.DB1.Length > 0)
			{
				for (int i1 = 0; i1 < this.DB1.Length; i1++)
				{
					result.Add(this.DB1[i1].GetER7(options));
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i2 = 0; i2 < this.OBX.Length; i2++)
				{
					result.Add(this.OBX[i2].GetER7(options));
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i3 = 0; i3 < this.AL1.Length; i3++)
				{
					result.Add(this.AL1[i3].GetER7(options));
				}
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int i4 = 0; i4 < this.DG1.Length; i4++)
				{
					result.Add(this.DG1[i4].GetER7(options));
				}
			}
			if (this.DRG != null)
			{
				result.Add(this.DRG.GetER7(options));
			}
			// Each PROCEDURE group element adds its whole GetER7 result as one list entry,
			// whatever that text contains.
			if (this.PROCEDURE != null && this.PROCEDURE.Length > 0)
			{
				for (int i5 = 0; i5 < this.PROCEDURE.Length; i5++)
				{
					result.Add(this.PROCEDURE[i5].GetER7(options));
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int i6 = 0; i6 < this.GT1.Length; i6++)
				{
					result.Add(this.GT1[i6].GetER7(options));
				}
			}
			// INSURANCE groups are written after GT1, in the same position they are read from.
			if (this.INSURANCE != null && this.INSURANCE.Length > 0)
			{
				for (int i7 = 0; i7 < this.INSURANCE.Length; i7++)
				{
					result.Add(this.INSURANCE[i7].GetER7(options));
				}
			}
			// ACC, UB1 and UB2 follow the insurance groups, matching the read order in every
			// version.
			if (this.ACC != null)
			{
				result.Add(this.ACC.GetER7(options));
			}
			if (this.UB1 != null)
			{
				result.Add(this.UB1.GetER7(options));
			}
			if (this.UB2 != null)
			{
				result.Add(this.UB2.GetER7(options));
			}
			// ROL is written as one block after UB2 and before PDA, the same place it is read
			// from. It is not split between its two declared positions.
			if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i8 = 0; i8 < this.ROL.Length; i8++)
				{
					result.Add(this.ROL[i8].GetER7(options));
				}
			}
			if (this.PDA != null)
			{
				result.Add(this.PDA.GetER7(options));
			}
			// ARV is the last standard segment written, after PDA.
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i10 = 0; i10 < this.ARV.Length; i10++)
				{
					result.Add(this.ARV[i10].GetER7(options));
				}
			}
			// Z segments are appended after every standard segment, in whatever order
			// GetZSegmentsER7 returns them.
			result.AddRange(GetZSegmentsER7(options));
			
			// Entries are separated by a carriage return, with none after the last. For example,
			// MSH, EVN, PID and PV1 alone give "MSH…\rEVN…\rPID…\rPV1…". An empty list yields an
			// empty string.
			return string.Join("\r", result.ToArray());
		}
    }
}
