/*
 * Models an ADT A08 HL7 message as one property per segment or segment group, with attributes
 * giving each one's position, repetition and required flag for each version from v23 through v281.
 * Parsing runs through ConsumeTextSegments, which takes a stack of segment strings that follow the
 * header and assigns the properties in a fixed order chosen by the version in the options. Any
 * lines left after that are handed to the Z-segment handling. Writing runs the other way through
 * GetER7, which emits every non-null segment in one fixed order and joins them with carriage
 * returns. A static map of segment name to required flag is built once by the static constructor
 * and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;

using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Only members marked DataMember take part in data-contract serialization, so the static
	/// required map below never appears in serialized output. MSH is not declared here; it is
	/// reached through this.MSH from the base class.
	/// </summary>
	[DataContract]
	public class ADT_A08: AbstractMessage
	{

		/// <summary>
		/// Shared by every ADT_A08 instance: it is filled once by the static constructor and handed
		/// out through MAP_OF_SEGMENT_TO_REQUIRED. Nothing in this class writes to it after that.
		/// Its values are booleans keyed by string.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

		/// <summary>
		/// The base constructor runs first, so MSH holds whatever the base class left there before
		/// this body stamps the message type.
		/// </summary>
		public ADT_A08(): base()
		{
			// The type is set only when the base class produced an MSH. A null MSH stays null and
			// gets no message type, and GetER7 then starts its output at the next set segment.
			if (this.MSH != null)
			{
				// Fixes the message code to ADT and the trigger event to A08 on every new
				// instance, whatever version is parsed or written later.
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A08" };
			}
		}
		
		/// <summary>
		/// Required in every listed version. Its position argument moves as segments are added
		/// ahead of it: 2 for v23 to v24, 3 for v25 and v251 where SFT is placed first, and 4 from
		/// v26 where UAC follows SFT.
		/// </summary>
		[DataMember()]		[PropertyClassification("EVN", 2)]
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
		/// Required single segment. In every version its position is one more than EVN's, matching
		/// the parse, which pops PID straight after EVN.
		/// </summary>
		[DataMember()]		[PropertyClassification("PID", 3)]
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
		/// Optional single segment. It sits at position 5 up to v251 and at 6 from v26 on, and it
		/// is read straight after PID in every version block.
		/// </summary>
		[DataMember()]		[PropertyClassification("PD1", 5)]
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
		/// Optional and repeating, so it is held as an array. The parse fills it through the array
		/// helper, and GetER7 writes one line per element. Its positions are 9 for v23 and v231, 14
		/// for v24, 7 for v25 and v251, and 9 from v26 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("NK1", 9)]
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
		/// One of only three required segments, with EVN and PID. Its position shows how much the
		/// numbering shifts by version: 12 in v23 and v231, 17 in v24, 8 in v25 and v251, and 10
		/// from v26 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("PV1", 12)]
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
		/// Optional single segment that is read and written straight after PV1 in every version.
		/// Its positions run 14, 14, 19, 9, 9, then 11 from v26 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("PV2", 14)]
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
		/// Optional repeating segment held as an array. It is parsed with the array helper right
		/// after PV2, and GetER7 emits one entry per element in array order.
		/// </summary>
		[DataMember()]		[PropertyClassification("DB1", 18)]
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
		/// Optional repeating segment held as an array. It is read and written between DB1 and AL1,
		/// and its positions are 23, 23, 33, 12, 12, then 15 from v26 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("OBX", 23)]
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
		/// Optional repeating segment held as an array. It is read and written between OBX and DG1.
		/// </summary>
		[DataMember()]		[PropertyClassification("AL1", 28)]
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
		/// Optional repeating segment held as an array. It is read and written between AL1 and DRG,
		/// and its positions run 33, 33, 43, 14, 14, then 17 from v26 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("DG1", 33)]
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
		/// Optional single segment. It is the last plain segment read before the PROCEDURE group.
		/// </summary>
		[DataMember()]		[PropertyClassification("DRG", 37)]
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
		/// A group rather than a segment, typed PROCEDURE_ADT_A08 for all versions. The attribute's
		/// group name is PROCEDURE_ADT_A08 for v23 and v231 and PROCEDURE_ADT_A01 from v24 on. v23
		/// marks it non-repeating and every other version marks it repeating, yet ProcessGroupArray
		/// fills it as an array in every version.
		/// </summary>
		[DataMember()]		[PropertyClassification("PROCEDURE", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A08")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A08")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01")]
		public PROCEDURE_ADT_A08[] PROCEDURE { get; set; }
		/// <summary>
		/// Optional repeating segment held as an array. It is read between the PROCEDURE and
		/// INSURANCE groups.
		/// </summary>
		[DataMember()]		[PropertyClassification("GT1", 51)]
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
		/// A group typed INSURANCE_ADT_A08 throughout. It follows the same naming and repeat
		/// pattern as PROCEDURE: the attribute name is INSURANCE_ADT_A08 for v23 and v231 and
		/// INSURANCE_ADT_A01 from v24, and the group is non-repeating only for v23.
		/// </summary>
		[DataMember()]		[PropertyClassification("INSURANCE", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A08")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A08")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01")]
		public INSURANCE_ADT_A08[] INSURANCE { get; set; }
		/// <summary>
		/// Optional single segment. Its position differs even between v23 and v231, 66 against 68,
		/// and from v28 it moves to 32.
		/// </summary>
		[DataMember()]		[PropertyClassification("ACC", 66)]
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
		/// Optional single segment that is read and written between ACC and UB2.
		/// </summary>
		[DataMember()]		[PropertyClassification("UB1", 69)]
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
		/// Optional single segment. It is the last of the segments that all versions share, and it
		/// is read just before ROL and PDA from v24 on.
		/// </summary>
		[DataMember()]		[PropertyClassification("UB2", 72)]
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
		/// Present only from v24. Each version lists two positions for it, for example 6 and 10 in
		/// v25, yet all ROL lines go into one array. The parse pops ROL once, after UB2, and GetER7
		/// writes them all at that point.
		/// </summary>
		[DataMember()]		[PropertyClassification("ROL", 9)]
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
		/// Present only from v24, as an optional single segment. It is read and written straight
		/// after ROL.
		/// </summary>
		[DataMember()]		[PropertyClassification("PDA", 92)]
		[HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA")]
		public PDA PDA { get; set; }
		/// <summary>
		/// Present only from v25, as an optional repeating segment. Its position 2 equals EVN's v23
		/// position, which is why EVN shifts to 3 once SFT exists.
		/// </summary>
		[DataMember()]		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// Present only from v26, as an optional single segment. At position 3 it sits between SFT
		/// at 2 and EVN at 4.
		/// </summary>
		[DataMember()]		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Present only from v26, with two positions per version, 7 and 12. As with ROL, it is read
		/// once at the end of the parse into a single array.
		/// </summary>
		[DataMember()]		[PropertyClassification("ARV", 7)]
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
		/// Fills the properties from the stack in the order the message lays them out for
		/// options.Version. It returns the same stack with whatever the matched block and the
		/// Z-segment step left in it. The version blocks are separate if statements, but each
		/// compares against a different named version, so only the block for that version runs. A
		/// version matched by none of them assigns nothing and goes straight to the Z-segment step.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			// v23 reads 17 slots and no SFT, UAC, ROL, PDA or ARV, so those properties keep their
			// prior values, which is null on a new instance.
			if (HL7Version.v23 == options.Version)
			{
// Every call gets the same stack, so the order of these lines is the order segments are expected
// in. Moving one line changes which text each property is parsed from.
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
// PROCEDURE and INSURANCE are groups, so ProcessGroupArray builds them instead of a single-segment
// helper. The name passed is the one in their PropertyClassification.
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			// Identical to the v23 block: the same 17 reads in the same order.
			if (HL7Version.v231 == options.Version)
			{
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			// Same as v23 with ROL and PDA added after UB2, for 19 reads.
			if (HL7Version.v24 == options.Version)
			{
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
// ROL is popped only here, once, even though its attributes give two positions for this version.
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Same as v24 with one extra read placed in front, for 20 reads in all.
			if (HL7Version.v25 == options.Version)
			{
// SFT is parsed from v25 onward. It is popped first here, right after the header.
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
// Once SFT is taken, the rest of this block matches v24 line for line.
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Identical to the v25 block, SFT first included.
			if (HL7Version.v251 == options.Version)
			{
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Extends v25 with UAC right after SFT and ARV at the very end, for 22 reads.
			if (HL7Version.v26 == options.Version)
			{
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
// UAC is popped between SFT and EVN. A message without it must still let the helper leave EVN for
// the next line.
UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
// ARV is read once, last among the named segments, though its attributes list positions 7 and 12.
ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Identical to the v26 block.
			if (HL7Version.v27 == options.Version)
			{
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Identical to the v26 block.
			if (HL7Version.v28 == options.Version)
			{
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Identical to the v26 block.
			if (HL7Version.v281 == options.Version)
			{
SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A08>(availableData, options, "PROCEDURE");
GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
INSURANCE = ProcessGroupArray<INSURANCE_ADT_A08>(availableData, options, "INSURANCE");
ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Z segments are only looked at when lines remain. A null stack or one the version
			// block drained completely skips the call.
			if (availableData != null && availableData.Count > 0)
			{
				//// Consume zseg
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// This is the caller's own stack object, now holding only what nothing above took.
			return availableData;
		}
		/// <summary>
		/// The base class reads required flags through this override. Because it returns the static
		/// map, every instance sees one shared dictionary.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// The map is qualified by type name. It was filled by the static constructor
				// before any instance existed.
				return ADT_A08.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Returns the segment names that may appear for a version, as a new array on each call, so
		/// a caller can change it without affecting later calls. The list order is not the wire
		/// order: SFT and UAC come last here but are read and written right after MSH.
		/// ConsumeTextSegments and GetER7 fix the order, not this list.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			// v23 also names the segments that make up the groups, PR1 and IN1 to IN3, and lists
			// ROL between PR1 and GT1, for 21 names in all.
			if (HL7Version.v23 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"PR1",
"ROL",
"GT1",
"IN1",
"IN2",
"IN3",
"ACC",
"UB1",
"UB2"
 };
			}
			// Same 21 names as v23, in the same order.
			if (HL7Version.v231 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"PR1",
"ROL",
"GT1",
"IN1",
"IN2",
"IN3",
"ACC",
"UB1",
"UB2"
 };
			}
			// Drops PR1 and IN1 to IN3, moves ROL after UB2 and adds PDA, for 18 names.
			if (HL7Version.v24 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA"
 };
			}
			// The v24 list with SFT appended, for 19 names.
			if (HL7Version.v25 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT"
 };
			}
			// Same 19 names as v25.
			if (HL7Version.v251 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT"
 };
			}
			// The v25 list with UAC and ARV appended, for 21 names.
			if (HL7Version.v26 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT",
"UAC",
"ARV"
 };
			}
			// Same 21 names as v26.
			if (HL7Version.v27 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT",
"UAC",
"ARV"
 };
			}
			// Same 21 names as v26.
			if (HL7Version.v28 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT",
"UAC",
"ARV"
 };
			}
			// Same 21 names as v26.
			if (HL7Version.v281 == version)
			{
return new String[] { 
"MSH",
"EVN",
"PID",
"PD1",
"NK1",
"PV1",
"PV2",
"DB1",
"OBX",
"AL1",
"DG1",
"DRG",
"GT1",
"ACC",
"UB1",
"UB2",
"ROL",
"PDA",
"SFT",
"UAC",
"ARV"
 };
			}
			// An unmatched version gets an empty array rather than null, so callers can loop over
			// the result without a null check.
			return new String[] {
			};
		}
		/// <summary>
		/// A fixed name equal to the class name. It does not vary with version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ADT_A08";
			}
		}
		/// <summary>
		/// Runs once, before the first instance is created or a static member is used. The static
		/// field initializer runs before this body, so the dictionary passed below is already
		/// allocated.
		/// </summary>
		static ADT_A08()
		{
			// The type is passed so that the shared helper builds the map for ADT_A08 rather than
			// for the base class.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A08));
		}
		/// <summary>
		/// Writes the message as ER7 text, one entry per non-null single segment and one per
		/// element of each repeating array. Unlike parsing, it does not use options.Version to
		/// choose segments: any property that is set is written, so a UAC set on a v23 message
		/// still appears. The options object is only passed down to each segment's own GetER7.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// Entries are collected first and joined once at the end, so no separator handling is
			// needed while each segment is added.
			List<String> ret = new List<string>();
			// MSH is written first whenever it exists. If it is null, the output begins with the
			// next set segment.
			if (this.MSH != null)
			{
				ret.Add(MSH.GetER7(options));
			}
			// SFT is written right after MSH, which is the order of the statements here.
			if (this.SFT != null)
			{
				// An empty array adds nothing. Each element has GetER7 called on it directly, so
				// every entry must be non-null.
				for (int repeating_SFT = 0; repeating_SFT < this.SFT.Length; repeating_SFT++)
				{
					ret.Add(this.SFT[repeating_SFT].GetER7(options));
				}
			}
			// UAC goes after SFT and before EVN, the same place the v26 and later parse reads it
			// from.
			if (this.UAC != null)
			{
				ret.Add(UAC.GetER7(options));
			}
			// The three required segments are still written only when non-null; nothing here
			// enforces that they are set.
			if (this.EVN != null)
			{
				ret.Add(EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				ret.Add(PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				ret.Add(PD1.GetER7(options));
			}
			// Each next-of-kin element becomes its own entry, in array order, between PD1 and PV1.
			if (this.NK1 != null)
			{
				for (int repeating_NK1 = 0; repeating_NK1 < this.NK1.Length; repeating_NK1++)
				{
					ret.Add(this.NK1[repeating_NK1].GetER7(options));
				}
			}
			if (this.PV1 != null)
			{
				ret.Add(PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				ret.Add(PV2.GetER7(options));
			}
			if (this.DB1 != null)
			{
				for (int repeating_DB1 = 0; repeating_DB1 < this.DB1.Length; repeating_DB1++)
				{
					ret.Add(this.DB1[repeating_DB1].GetER7(options));
				}
			}
			if (this.OBX != null)
			{
				for (int repeating_OBX = 0; repeating_OBX < this.OBX.Length; repeating_OBX++)
				{
					ret.Add(this.OBX[repeating_OBX].GetER7(options));
				}
			}
			if (this.AL1 != null)
			{
				for (int repeating_AL1 = 0; repeating_AL1 < this.AL1.Length; repeating_AL1++)
				{
					ret.Add(this.AL1[repeating_AL1].GetER7(options));
				}
			}
			if (this.DG1 != null)
			{
				for (int repeating_DG1 = 0; repeating_DG1 < this.DG1.Length; repeating_DG1++)
				{
					ret.Add(this.DG1[repeating_DG1].GetER7(options));
				}
			}
			if (this.DRG != null)
			{
				ret.Add(DRG.GetER7(options));
			}
			// Each PROCEDURE group contributes its own GetER7 result as one entry, in array order,
			// after DRG.
			if (this.PROCEDURE != null)
			{
				for (int repeating_PROCEDURE = 0; repeating_PROCEDURE < this.PROCEDURE.Length; repeating_PROCEDURE++)
				{
					ret.Add(this.PROCEDURE[repeating_PROCEDURE].GetER7(options));
				}
			}
			if (this.GT1 != null)
			{
				for (int repeating_GT1 = 0; repeating_GT1 < this.GT1.Length; repeating_GT1++)
				{
					ret.Add(this.GT1[repeating_GT1].GetER7(options));
				}
			}
			// INSURANCE groups are written the same way as PROCEDURE, after the GT1 entries and
			// before ACC.
			if (this.INSURANCE != null)
			{
				for (int repeating_INSURANCE = 0; repeating_INSURANCE < this.INSURANCE.Length; repeating_INSURANCE++)
				{
					ret.Add(this.INSURANCE[repeating_INSURANCE].GetER7(options));
				}
			}
			if (this.ACC != null)
			{
				ret.Add(ACC.GetER7(options));
			}
			if (this.UB1 != null)
			{
				ret.Add(UB1.GetER7(options));
			}
			if (this.UB2 != null)
			{
				ret.Add(UB2.GetER7(options));
			}
			// All ROL elements are written together after UB2, the same single point where the
			// parse fills them.
			if (this.ROL != null)
			{
				for (int repeating_ROL = 0; repeating_ROL < this.ROL.Length; repeating_ROL++)
				{
					ret.Add(this.ROL[repeating_ROL].GetER7(options));
				}
			}
			if (this.PDA != null)
			{
				ret.Add(PDA.GetER7(options));
			}
			// ARV is the last named segment written, mirroring its last place in the parse.
			if (this.ARV != null)
			{
				for (int repeating_ARV = 0; repeating_ARV < this.ARV.Length; repeating_ARV++)
				{
					ret.Add(this.ARV[repeating_ARV].GetER7(options));
				}
			}
			// Z segments are always added after every named segment, even when no named segment
			// was written.
			ret.AddRange(this.GetZSegmentsER7(options));
			// Entries are joined with a carriage return, the ER7 segment separator, with none
			// after the last one. For example, MSH, EVN and PID alone give the MSH text, a
			// carriage return, the EVN text, a carriage return and the PID text. If nothing was
			// added at all, the result is an empty string.
			return string.Join("\r", ret.ToArray());
		}
	}
}
