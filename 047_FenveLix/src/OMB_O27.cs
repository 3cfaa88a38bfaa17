/*
 * Models an OMB^O27 message from v25 through v281 as typed properties: SFT, UAC, NTE, and
 * repeating PATIENT and ORDER groups. ConsumeTextSegments reads them off one shared stack in a
 * fixed order for each version. Versions before v25 have no branch, so all their lines go to the
 * Z-segment step. GetER7 emits the same members in the same order, with Z segments last. A static
 * required-segment map built once from this type backs MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion returns the allowed segment names for each version.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SegmentNTEs = FenveLix;
using SegmentSFTs = FenveLix;
using SegmentUACs = FenveLix;
using SegmentMSAs = FenveLix;
using SegmentERRs = FenveLix;
using SegmentQRDs = FenveLix;

namespace FenveLix
{

	[DataContract] 
    public class OMB_O27 : AbstractMessage
    {
		// Register all versions in static map
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = 
			new Dictionary<string, bool>();

		// Register all versions in static map
		static OMB_O27()
		{
			// Runs once for the type, so all OMB_O27 instances share this map, which is filled
			// from the type's metadata.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(
				SEGMENT_VERSION_REQUIRED_MAP, typeof(OMB_O27));
		}

		/// <summary>
		/// The code OMB and trigger O27 are set only if MSH already exists at this point. A null
		/// MSH is left as it is.
		/// </summary>
		public OMB_O27()
		{
			if (this.MSH != null)
            {
				this.MSH.MessageType = new MSG
				{
					MessageCode = "OMB",
					TriggerEvent = "O27"
				};
            }
		}

        /// <summary>
        /// SFT repeats and is optional at position 2 in all six supported versions.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SegmentSFTs.SFT[] SFT { get; set; }        

        /// <summary>
        /// From v26 on NTE moves to position 4 because UAC takes position 3; the parse call order
        /// below follows that shift.
        /// </summary>
        [DataMember]
		[PropertyClassification("NTE", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public SegmentNTEs.NTE[] NTE { get; set; }        

        /// <summary>
        /// The patient group repeats and is optional. Like NTE, it moves up one position, from 4 to
        /// 5, once UAC exists in v26.
        /// </summary>
        [DataMember]
		[PropertyClassification("PATIENT", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMB_O27")]
		public PATIENT_OMB_O27[] PATIENT { get; set; }        

        /// <summary>
        /// ORDER is the only required member here. Its position is 20 in v25 and v251, 21 in v26,
        /// 22 in v27, and 24 in v28 and v281. The numbers do not rise by a fixed step, so one
        /// version's value cannot be derived from another.
        /// </summary>
        [DataMember]
		[PropertyClassification("ORDER", 20)]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMB_O27")]
		public ORDER_OMB_O27[] ORDER { get; set; }        

        /// <summary>
        /// UAC is a single optional segment at position 3, declared from v26 onward.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public SegmentUACs.UAC UAC { get; set; }

		/// <summary>
		/// Each call is passed the same availableData stack, so the order of calls within a branch
		/// is the order segments are expected. For v231 or v24 no branch matches, nothing is
		/// assigned, and every remaining line reaches the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{		
			// v25 and v251 share this sequence. Later versions add UAC, read right after SFT.
			if (HL7Version.v25 == options.Version)
			{
				// SFT comes first because it holds position 2, directly after MSH.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				// These NTE lines are read at message level, before any patient group.
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				// The optional patient groups are read before the required order groups.
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				// The order group runs until its own rules stop it. Lines it does not claim fall to
				// the Z-segment step.
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				// UAC is read right after SFT.
				this.UAC = PopSegmentParseAndCheckRequired<SegmentUACs.UAC>(availableData, options, "UAC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			// v27, v28 and v281 make exactly the same calls as v26. The extra names PRT and ARV in
			// their segment lists add no message-level call here.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<SegmentUACs.UAC>(availableData, options, "UAC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<SegmentUACs.UAC>(availableData, options, "UAC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<SegmentUACs.UAC>(availableData, options, "UAC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<SegmentNTEs.NTE>(availableData, options, "NTE");
				this.PATIENT = ProcessGroupArray<PATIENT_OMB_O27>(availableData, options, "PATIENT");
				this.ORDER = ProcessGroupArray<ORDER_OMB_O27>(availableData, options, "ORDER");					
			}
			
			// anything still available that has another header is treated as a z segment.
			if (availableData != null && availableData.Count > 0)
			{
				// This is reached only when lines remain. A null stack skips it and comes back as
				// null.
				ConsumeZSegmentsFromText(availableData, options);						
			}

			// The caller gets back the same stack object, holding whatever was not consumed.
			return availableData;
		}

		/// <summary>
		/// This returns the shared static map, not a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// A new array is built on each call, and unsupported versions such as v231 get an empty
		/// one. The lists grow by version: v25 has 21 names, v26 adds UAC for 22, v27 adds PRT, and
		/// v28 adds ARV for 24. UAC is listed last here although it is parsed second.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v25 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG" };
 			if (HL7Version.v251 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG" };
 			if (HL7Version.v26 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG", "UAC" };
 			if (HL7Version.v27 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG", "UAC" };
 			if (HL7Version.v28 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG", "UAC" };
 			if (HL7Version.v281 == version)
				return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "TQ1", "TQ2", "BPO", "SPM", "DG1", "OBX", "FT1", "BLG", "UAC" };
			return new string[] {};
		}

        public override string HL7ENTITY_TYPE_NAME
        {
			get { return "OMB_O27"; }
        }

		
		/// <summary>
		/// Output runs MSH, SFT, UAC, NTE, patients, orders, then Z segments, joined with a
		/// carriage return. Null or empty members add no line.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> result = new List<string>();

			// MSH is written first whenever it is set, even though ConsumeTextSegments does not
			// read it.
			if (this.MSH != null)
			{
				result.Add(this.MSH.GetER7(options));
			}

            if (this.SFT != null && this.SFT.Length > 0)
            {
				for (int i = 0; i < this.SFT.Length; i++)
				{
					result.Add(this.SFT[i].GetER7(options));
				}
            }

            // UAC is written whenever it is non-null, regardless of options.Version. A UAC set on
            // a v25 message is still emitted.
            if (this.UAC != null)
            {
				result.Add(this.UAC.GetER7(options));
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
				for (int i = 0; i < this.NTE.Length; i++)
				{
					result.Add(this.NTE[i].GetER7(options));
				}
            }

            // Each patient and order group writes its own text through its GetER7.
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					result.Add(this.PATIENT[i].GetER7(options));
				}
            }

            if (this.ORDER != null && this.ORDER.Length > 0)
            {
				for (int i = 0; i < this.ORDER.Length; i++)
				{
					result.Add(this.ORDER[i].GetER7(options));
				}
            }

			// Z segments are appended after every order group, so they always end the message.
			result.AddRange(GetZSegmentsER7(options));
			// Joining puts carriage returns only between entries. MSH and one SFT give
			// "<MSH>\r<SFT>", with no trailing separator.
			return string.Join("\r", result.ToArray());
		}

    }

}
