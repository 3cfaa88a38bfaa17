/*
 * Holds one patient group of an HL7 OMS_O05 message across versions 2.4 to 2.8.1. It contains PID,
 * PD1, notes, repeated patient-visit and insurance groups, and then GT1, AL1, PRT and ARV
 * segments. CanConsume checks whether the next segment text can open the group.
 * ConsumeTextSegmentsForGroup pops segments from the shared stack into the properties in declared
 * order, and GetER7 writes them back in that same order, joined by carriage returns. By their
 * attributes, PRT is listed only from v27 and ARV only from v28. The static map behind the
 * required lookups is built once per type.
 */
using System.Runtime.Serialization;
using System;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
	/// <summary>
	/// PATIENT_OMS_O05 
	/// </summary>
	[DataContract]
	public class PATIENT_OMS_O05:AbstractGroup
	{
		/// <summary>
		/// Shared by all instances; filled once by the static constructor and returned through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <Summary>
		/// "8 PID"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("8 PID", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID{get; set;}
		/// <Summary>
		/// "10 PD1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("10 PD1", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1{get; set;}
		/// <Summary>
		/// "4 NTE"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE{get; set;}
		/// <Summary>
		/// "17 PATIENT_VISIT"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("17 PATIENT_VISIT", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMS_O05")]
		public PATIENT_VISIT_OMS_O05[] PATIENT_VISIT{get; set;}
		/// <Summary>
		/// "23 INSURANCE"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("23 INSURANCE", 23)]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O05")]
		public INSURANCE_OMS_O05[] INSURANCE{get; set;}
		/// <Summary>
		/// "17 GT1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("17 GT1", 17)]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
		public GT1 GT1{get; set;}
		/// <Summary>
		/// "18 AL1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("18 AL1", 18)]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1{get; set;}
		/// <Summary>
		/// "8 PRT"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT{get; set;}
		/// <Summary>
		/// "9 ARV"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("9 ARV", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV{get; set;}
		/// <summary>
		/// The call order fixes the expected segment order: after the insurance groups come GT1,
		/// then AL1, PRT and ARV, matching GetER7. PATIENT_VISIT is read with ProcessGroupArray for
		/// every version, whether or not its attribute for that version says repeating. Reordering
		/// these calls would let one member try to read a segment meant for another.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//required, not a list;
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			//optional, not a list;
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			//optional, list;
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			//optional, list;
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OMS_O05>(availableData, options, "PATIENT_VISIT");
			//optional, list;
			INSURANCE = ProcessGroupArray<INSURANCE_OMS_O05>(availableData, options, "INSURANCE");
			//optional, not a list;
			this.GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
			//optional, list;
			this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			//optional, list;
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			//optional, list;
			this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

		/// <summary>
		/// Scans PID, PD1, NTE, the visit group, the insurance group, GT1, AL1, PRT and ARV in that
		/// order, and returns at the first member that is either required for options.Version or
		/// matches. For text starting "GT1|" with PID required, the result is false at the first
		/// test. The GT1 test is reached and returns true only when PID, PD1, NTE and both groups
		/// are all reported as not required for the version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// OrdinalIgnoreCase comparison on the first three characters only, so "pid|" matches
			// as well as "PID|".
			var resultof_CanConsume_v24 =availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || resultof_CanConsume_v24) {
				return resultof_CanConsume_v24;
			}
			var resultof_CanConsume_v24_2 =availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || resultof_CanConsume_v24_2) {
				return resultof_CanConsume_v24_2;
			}
			var resultof_CanConsume_v24_3 =availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || resultof_CanConsume_v24_3) {
				return resultof_CanConsume_v24_3;
			}
			// A fresh visit-group instance exists only to ask its CanConsume; it is discarded
			// afterwards.
			var var_PATIENT_VISIT_OMS_O05_v24 = new PATIENT_VISIT_OMS_O05();
			var resultof_CanConsume_v24_4 =var_PATIENT_VISIT_OMS_O05_v24.CanConsume(availableData, options);
			if(IsRequired("PATIENT_VISIT", options.Version) || resultof_CanConsume_v24_4) {
				return resultof_CanConsume_v24_4;
			}
			// Same throwaway pattern for the insurance group.
			var var_INSURANCE_OMS_O05_v24 = new INSURANCE_OMS_O05();
			var resultof_CanConsume_v24_5 =var_INSURANCE_OMS_O05_v24.CanConsume(availableData, options);
			if(IsRequired("INSURANCE", options.Version) || resultof_CanConsume_v24_5) {
				return resultof_CanConsume_v24_5;
			}
			var resultof_CanConsume_v24_6 =availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("GT1", options.Version) || resultof_CanConsume_v24_6) {
				return resultof_CanConsume_v24_6;
			}
			var resultof_CanConsume_v24_7 =availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AL1", options.Version) || resultof_CanConsume_v24_7) {
				return resultof_CanConsume_v24_7;
			}
			var resultof_CanConsume_v24_8 =availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || resultof_CanConsume_v24_8) {
				return resultof_CanConsume_v24_8;
			}
			var resultof_CanConsume_v24_9 =availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ARV", options.Version) || resultof_CanConsume_v24_9) {
				return resultof_CanConsume_v24_9;
			}
			// Reached only when no member is required for the version and none matched the text.
			return false;
		}
		/// <summary>
		/// Lets inherited code reach the one static map, so all instances share a single copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Returns the same "PATIENT" name as PATIENT_OMS_O01 and PATIENT_OPL_O37; the message type
		/// is not part of it.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		/// <summary>
		/// Runs once before the type is first used, so the map is ready before any instance reads
		/// it.
		/// </summary>
		static PATIENT_OMS_O05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMS_O05));
		}
		/// <summary>
		/// Collects each member's text in declared order, skips null members and empty strings, and
		/// joins the rest with "\r". For example, with PID set, PATIENT_VISIT holding two groups
		/// and GT1 set, the output is the PID text, both visit texts in array order, then the GT1
		/// text, for four entries and three separators.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var currentTextSegments = new List<string>();
			if(this.PID != null)
			{
				var resultOf_10 = this.PID.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_10))
				{
					currentTextSegments.Add(resultOf_10);
				}
			}
			if(this.PD1 != null)
			{
				var resultOf_11 = this.PD1.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_11))
				{
					currentTextSegments.Add(resultOf_11);
				}
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i_12 = 0; i_12 < this.NTE.Length; i_12++)
				{
					var resultOf_13 = this.NTE[i_12].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_13))
					{
						currentTextSegments.Add(resultOf_13);
					}
				}
			}
			// Each nested group's whole text is added as one entry, so any separators inside it
			// are kept as they are.
			if(PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
			{
				for(int i_14 = 0; i_14 < PATIENT_VISIT.Length; i_14++)
				{
					var resultOf_15 = PATIENT_VISIT[i_14].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_15))
					{
						currentTextSegments.Add(resultOf_15);
					}
				}
			}
			if(INSURANCE != null && INSURANCE.Length > 0)
			{
				for(int i_16 = 0; i_16 < INSURANCE.Length; i_16++)
				{
					var resultOf_17 = INSURANCE[i_16].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_17))
					{
						currentTextSegments.Add(resultOf_17);
					}
				}
			}
			// GT1 is a single segment rather than an array, so at most one GT1 entry is written.
			if(this.GT1 != null)
			{
				var resultOf_18 = this.GT1.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_18))
				{
					currentTextSegments.Add(resultOf_18);
				}
			}
			// AL1, PRT and ARV follow as repeated segments in this order, each array in its own
			// element order.
			if(this.AL1 != null && this.AL1.Length > 0)
			{
				for(int i_19 = 0; i_19 < this.AL1.Length; i_19++)
				{
					var resultOf_20 = this.AL1[i_19].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_20))
					{
						currentTextSegments.Add(resultOf_20);
					}
				}
			}
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for(int i_21 = 0; i_21 < this.PRT.Length; i_21++)
				{
					var resultOf_22 = this.PRT[i_21].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_22))
					{
						currentTextSegments.Add(resultOf_22);
					}
				}
			}
			if(this.ARV != null && this.ARV.Length > 0)
			{
				for(int i_23 = 0; i_23 < this.ARV.Length; i_23++)
				{
					var resultOf_24 = this.ARV[i_23].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_24))
					{
						currentTextSegments.Add(resultOf_24);
					}
				}
			}
			// Joins only the kept entries: no trailing "\r" is added, and an empty list gives "".
			return string.Join("\r", currentTextSegments.ToArray());
		}
	}
}
