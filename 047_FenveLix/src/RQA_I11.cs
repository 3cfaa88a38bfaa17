/*
 * Parses an RQA_I11 message from a stack of segment text lines into typed properties, for versions
 * v23 through v281. ConsumeTextSegments picks one fixed read sequence by options.Version and
 * assigns each property in turn from the same stack. It then hands any lines still left to the
 * Z-segment reader. GetER7 writes the properties back in one fixed property order, joined by
 * carriage returns. Each property's HL7Field attributes hold its slot, repeat flag and required
 * flag for each version. A static map of segment requirements is built once in the static
 * constructor and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using WelriFen;
using FenveLix;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	//HL7V23
	//HL7V231
	//HL7V24
	//HL7V25
	//HL7V251
	//HL7V26
	//HL7V27
	//HL7V28
	//HL7V281

	[DataContract]
	public partial class RQA_I11 : AbstractMessage
	{
		/// <summary>
		/// All instances share this map, and it is filled once when the static constructor passes
		/// it, with this type, to SetupStaticPropertyMap. The new modifier hides the base class
		/// field of the same name, so this class exposes its own map through the
		/// MAP_OF_SEGMENT_TO_REQUIRED override. Being static and carrying no DataMember mark, it is
		/// not part of the data contract.
		/// </summary>
		private static new Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Runs the base constructor first and then stamps the message type. A new instance
		/// therefore names itself RQA with trigger I11, the same pair that HL7ENTITY_TYPE_NAME
		/// joins as RQA_I11.
		/// </summary>
		public RQA_I11() : base()
		{
			// When MSH is still null after base(), no message type is set here and no MSH is
			// created, so the message type stays unset until a caller supplies one.
			if(this.MSH != null)
			{
				// A fresh MSG object replaces whatever MessageType was there before, so any other
				// value held on the previous MessageType is dropped and only the code and trigger
				// are set.
				this.MSH.MessageType = new MSG() {
  MessageCode = "RQA",
  TriggerEvent = "I11"
};
			}
		}

		/// <summary>
		/// Each HL7Field number is the property's slot for that version, and slots shift between
		/// versions. RF1 is at 3 from v23 through v251 but at 4 from v26 on, because UAC takes slot
		/// 3 there. The PropertyClassification number equals the v23 slot wherever a v23 attribute
		/// exists.
		/// </summary>
		[DataMember]
		[PropertyClassification("RF1", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		public RF1 RF1 { get; set; }

		/// <summary>
		/// A repeating group that is optional in every version. It is read with ProcessGroupArray,
		/// so each element is a group object rather than a single segment. GetER7 writes each
		/// element's own output in array order. From v25 on, its slot is one past RF1: 4 after 3,
		/// then 5 after 4.
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I11")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		public AUTHORIZATION_RQA_I11[] AUTHORIZATION { get; set; }

		/// <summary>
		/// Optional from v23 through v27 and marked required only for v28 and v281. GetER7 skips a
		/// null or empty array, and otherwise writes one entry per element, in array order, right
		/// after the AUTHORIZATION elements.
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I11")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
		public PROVIDER_RQA_I11[] PROVIDER { get; set; }

		/// <summary>
		/// PID is the only property marked required in every version it declares. It is read with
		/// the single-segment helper, so the message holds at most one PID. Its slot is 19 in v23
		/// to v24, drops to 12 in v25 and v251, and is 13 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// A repeating segment read with the array helper right after PID in every version. GetER7
		/// writes its elements one per line directly after PID.
		/// </summary>
		[DataMember]
		[PropertyClassification("NK1", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

		/// <summary>
		/// A repeating group read between NK1 and ACC in every version. In v23 its slot is 25 and
		/// ACC's is 42, so slot numbers are positions in a layout and not counts of properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("GUARANTOR_INSURANCE", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I11")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		public GUARANTOR_INSURANCE_RQA_I11[] GUARANTOR_INSURANCE { get; set; }

		/// <summary>
		/// A single optional segment, read with the single-segment helper after the
		/// GUARANTOR_INSURANCE groups. GetER7 writes it once, and only when it is not null.
		/// </summary>
		[DataMember]
		[PropertyClassification("ACC", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		public ACC ACC { get; set; }

		/// <summary>
		/// DG1, DRG and AL1 are each repeating and optional. Every version reads them in that
		/// order, which is also the order in which GetER7 writes them.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		/// <summary>
		/// The slot follows DG1's in each version: 51 after 46 in v23, 24 after 23 in v25.
		/// </summary>
		[DataMember]
		[PropertyClassification("DRG", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		public DRG[] DRG { get; set; }

		/// <summary>
		/// The last single-segment array before the PROCEDURE groups in every read sequence.
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

		/// <summary>
		/// A repeating group read right after AL1 in every version. Its v23 slot is 59, and 26 in
		/// v25 and v251.
		/// </summary>
		[DataMember]
		[PropertyClassification("PROCEDURE", 59)]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I11")]
		[HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		public PROCEDURE_RQA_I11[] PROCEDURE { get; set; }

		/// <summary>
		/// Only v23 has a field attribute for this property. GetER7 writes it between PROCEDURE and
		/// VISIT. Its PropertyClassification number, 70, is the same as OBSERVATION's.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESULTS", 70)]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "RESULTS_RQA_I11")]
		public RESULTS_RQA_I11[] RESULTS { get; set; }

		/// <summary>
		/// Read after PROCEDURE from v231 on, and after OBSERVATION in v23. Its slot falls from 90
		/// in v23 to 47 in v25, then to 42 in v27 and 43 in v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("VISIT", 90)]
		[HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I11")]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		public VISIT_RQA_I11[] VISIT { get; set; }

		/// <summary>
		/// A repeating segment read right after VISIT in every version. GetER7 writes it after
		/// VISIT and before OBSERVATION.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 98)]
		[HL7Field(HL7Version.v23, 98, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The element type is OBSERVATION_RQA_I08 in every version. From v231 on it is the last
		/// item read. In v23 it is read before VISIT and NTE.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBSERVATION", 70)]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.False, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		public OBSERVATION_RQA_I08[] OBSERVATION { get; set; }

		/// <summary>
		/// Declared only from v25 on. The v23, v231 and v24 sequences never assign it, so on a new
		/// instance it stays null and GetER7 skips it.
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
		/// Declared only from v26 on and read straight after SFT. Its slot, 3, is what moves RF1
		/// and every later slot up by one compared with v25.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Assigns properties from availableData in one fixed sequence chosen by options.Version.
		/// Each call works on the stack the previous call left, so the calls must follow the
		/// segment order of the message, and swapping two of them changes which lines each sees.
		/// Properties that the matching block does not assign keep their earlier values. The same
		/// stack object is returned.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each version is tested by its own if, not else if. When options.Version matches none
			// of the blocks, no property is read and only the Z-segment step below can consume
			// lines.
			if (HL7Version.v23 == options.Version)
			{
				// Single segments go through the single-segment helper, repeating segments through
				// its Array variant and groups through ProcessGroupArray. Each call is passed the
				// property name as its label.
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				// Only in v23 is OBSERVATION read here, before VISIT and NTE; every later version
				// reads it last. GetER7 writes it after NTE, so writing a parsed v23 message
				// places its observation lines after VISIT and NTE.
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// v231 and v24 share this sequence. It reads no SFT or UAC, and it reads VISIT and NTE
			// before OBSERVATION.
			if (HL7Version.v231 == options.Version)
			{
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// From v231 through v281, the last three reads are VISIT, NTE and then
				// OBSERVATION.
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// Identical to the v231 block, call for call.
			if (HL7Version.v24 == options.Version)
			{
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// v25 and v251 add SFT as the first read.
			if (HL7Version.v25 == options.Version)
			{
				// SFT is read before the body groups, at its declared slot (2). Changing the
				// call order changes which segments it can pick up.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v25 on, RF1 is read after SFT instead of opening the sequence.
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// The same sequence as v25.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// v26 through v281 read the same sequence as v25 and also read UAC after SFT.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read between SFT and RF1, in line with its slot 3 and with where GetER7
				// writes it, right after SFT.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// The same sequence as v26.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// The same sequence as v26.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// The same sequence as v26.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<PROVIDER_RQA_I11>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I11>(availableData, options, "GUARANTOR_INSURANCE");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I11>(availableData, options, "PROCEDURE");
				VISIT = ProcessGroupArray<VISIT_RQA_I11>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
			}
			// Any lines the version block left on the stack go to the Z-segment reader. A null or
			// empty stack skips this step, so that call never receives either.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			// The returned stack is the same object that came in. Any lines left in it are ones
			// that no read in this method consumed.
			return availableData;
		}

		/// <summary>
		/// Every instance returns the same static dictionary, so a change made through this
		/// property is seen by all RQA_I11 instances.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Returns the segment IDs for a version as a new array on each call, so a caller may
		/// change its copy freely. Only the v23 list names AUT, CTD, PRD, GT1, IN1, IN2, IN3, PR1,
		/// PV1 and PV2. Later lists drop those and keep OBR and OBX.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// The v23 list is the longest, with 21 IDs. Here NTE sits between OBR and OBX, while
			// every later list puts NTE before OBR.
			if (HL7Version.v23 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2"
				};
			}
			else
			if (HL7Version.v231 == version)
			{
				// v231 and v24 return the same 11 IDs, with no SFT or UAC.
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX"
				};
			}
			else
			if (HL7Version.v24 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX"
				};
			}
			else
			if (HL7Version.v25 == version)
			{
				// v25 and v251 add SFT, giving 12 IDs. SFT is placed at the end even though
				// ConsumeTextSegments reads it first, so these lists are not in read order.
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT"
				};
			}
			else
			if (HL7Version.v251 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT"
				};
			}
			else
			if (HL7Version.v26 == version)
			{
				// v26 through v281 each add UAC after SFT, giving 13 IDs.
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT",
					"UAC"
				};
			}
			else
			if (HL7Version.v27 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT",
					"UAC"
				};
			}
			else
			if (HL7Version.v28 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT",
					"UAC"
				};
			}
			else
			if (HL7Version.v281 == version)
			{
				return new string[] {
					"MSH",
					"RF1",
					"PID",
					"NK1",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"NTE",
					"OBR",
					"OBX",
					"SFT",
					"UAC"
				};
			}
			// A version not listed above gets an empty array, not null, so callers can loop over
			// the result without a null check.
			return new string[0];
		}
		/// <summary>
		/// A fixed name that joins, with an underscore, the message code and trigger the
		/// constructor writes into MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "RQA_I11";
			}
		}
	}
}
