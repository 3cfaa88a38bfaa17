/*
 * Holds one patient group of an HL7 OMS_O01 message: PID, PD1, NTE notes, a nested patient-visit
 * group and repeated insurance groups. Parsing runs in two steps. CanConsume looks at the next
 * segment text to decide whether this group can start there. ConsumeTextSegmentsForGroup then pops
 * segments off the shared stack in declared order to fill the properties. GetER7 writes the
 * properties back in that same order, so parse order and output order stay aligned.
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
	/// PATIENT_OMS_O01 
	/// </summary>
	[DataContract]
	public class PATIENT_OMS_O01:AbstractGroup
	{
		/// <summary>
		/// Shared by all instances of this type; filled once by the static constructor and handed
		/// out through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <Summary>
		/// "9 PID"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("9 PID", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID{get; set;}
		/// <Summary>
		/// "11 PD1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("11 PD1", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1{get; set;}
		/// <Summary>
		/// "4 NTE"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE{get; set;}
		/// <Summary>
		/// "18 PATIENT_VISIT"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("18 PATIENT_VISIT", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMS_O01")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMS_O01")]
		public PATIENT_VISIT_OMS_O01 PATIENT_VISIT{get; set;}
		/// <Summary>
		/// "24 INSURANCE"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("24 INSURANCE", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O01")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMS_O01")]
		public INSURANCE_OMS_O01[] INSURANCE{get; set;}
		/// <summary>
		/// Every call takes from the same stack, so the call order here is the segment order
		/// expected in the message; reordering these lines would make a member try to read a
		/// segment meant for another one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//required, not a list;
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			//optional, not a list;
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			//optional, list;
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			//optional, not a list;
			PATIENT_VISIT = ProcessGroup<PATIENT_VISIT_OMS_O01>(availableData, options, "PATIENT_VISIT");
			//optional, list;
			INSURANCE = ProcessGroupArray<INSURANCE_OMS_O01>(availableData, options, "INSURANCE");
		}

		/// <summary>
		/// Scans members in declared order and returns at the first one that either IsRequired
		/// reports as required for options.Version or that matches the text. A required member that
		/// does not match therefore ends the scan with false. For example, with PID required and
		/// text starting "PD1|", the PID test is false and IsRequired is true, so the result is
		/// false and PD1 is never checked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// OrdinalIgnoreCase means "pid|" matches too; only the first three characters are
			// compared.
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
			// A fresh instance exists only to call its CanConsume and is discarded afterwards.
			var var_PATIENT_VISIT_OMS_O01_v24 = new PATIENT_VISIT_OMS_O01();
			var resultof_CanConsume_v24_4 =var_PATIENT_VISIT_OMS_O01_v24.CanConsume(availableData, options);
			if(IsRequired("PATIENT_VISIT", options.Version) || resultof_CanConsume_v24_4) {
				return resultof_CanConsume_v24_4;
			}
			var var_INSURANCE_OMS_O01_v24 = new INSURANCE_OMS_O01();
			var resultof_CanConsume_v24_5 =var_INSURANCE_OMS_O01_v24.CanConsume(availableData, options);
			if(IsRequired("INSURANCE", options.Version) || resultof_CanConsume_v24_5) {
				return resultof_CanConsume_v24_5;
			}
			// Reached only when every member is optional for the version and none matched the
			// text.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}
		/// <summary>
		/// Runs once before the type is first used, so the map is filled before any instance reads
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PATIENT_OMS_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMS_O01));
		}
		/// <summary>
		/// Asks each member for its own text in declared order, skips null members and empty
		/// results, and joins what remains with carriage returns. With only PID and one NTE set,
		/// the result is the PID text, "\r", then the NTE text. With nothing set, it is an empty
		/// string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var currentTextSegments = new List<string>();
			if(this.PID != null)
			{
				var resultOf_0 = this.PID.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_0))
				{
					currentTextSegments.Add(resultOf_0);
				}
			}
			if(this.PD1 != null)
			{
				var resultOf_1 = this.PD1.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_1))
				{
					currentTextSegments.Add(resultOf_1);
				}
			}
			// Array entries are written in array order, one entry each.
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i_2 = 0; i_2 < this.NTE.Length; i_2++)
				{
					var resultOf_3 = this.NTE[i_2].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_3))
					{
						currentTextSegments.Add(resultOf_3);
					}
				}
			}
			if(PATIENT_VISIT != null)
			{
				var resultOf_4 = PATIENT_VISIT.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_4))
				{
					currentTextSegments.Add(resultOf_4);
				}
			}
			if(INSURANCE != null && INSURANCE.Length > 0)
			{
				for(int i_5 = 0; i_5 < INSURANCE.Length; i_5++)
				{
					var resultOf_6 = INSURANCE[i_5].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_6))
					{
						currentTextSegments.Add(resultOf_6);
					}
				}
			}
			return string.Join("\r", currentTextSegments.ToArray());
		}
	}
}
