/*
 * Holds one patient group of an HL7 OPL_O37 message for versions 2.6 to 2.8.1: PID, PD1, OBX
 * observations, repeated insurance groups and AL1 segments. CanConsume decides whether the next
 * segment text can open this group. ConsumeTextSegmentsForGroup pops from the shared stack in
 * declared order, and GetER7 writes the same order back, joined by carriage returns. OBX is kept
 * as an array for every version. Its attributes mark it repeating and optional for v26, and
 * non-repeating and required from v27 on.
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
	/// PATIENT_OPL_O37 
	/// </summary>
	[DataContract]
	public class PATIENT_OPL_O37:AbstractGroup
	{
		/// <summary>
		/// Shared by all instances; filled once by the static constructor and returned through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <Summary>
		/// "13 PID"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("13 PID", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID{get; set;}
		/// <Summary>
		/// "14 PD1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("14 PD1", 14)]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1{get; set;}
		/// <Summary>
		/// "15 OBX"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("15 OBX", 15)]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX{get; set;}
		/// <Summary>
		/// "16 INSURANCE"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("16 INSURANCE", 16)]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OPL_O37")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "INSURANCE_OPL_O37")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_OPL_O37")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_OPL_O37")]
		public INSURANCE_OPL_O37[] INSURANCE{get; set;}
		/// <Summary>
		/// "21 AL1"
		/// </Summary>
		[DataMember]
		[PropertyClassificationAttribute("21 AL1", 21)]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1{get; set;}
		/// <summary>
		/// The call order is the expected segment order. INSURANCE comes from ProcessGroupArray
		/// because it is a nested group, while the other members are plain segments popped
		/// directly.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//required, not a list;
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			//optional, not a list;
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			//optional, list;
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			//optional, list;
			INSURANCE = ProcessGroupArray<INSURANCE_OPL_O37>(availableData, options, "INSURANCE");
			//optional, list;
			this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
		}

		/// <summary>
		/// Returns at the first member that is required for options.Version or that matches. The
		/// attributes mark PID as required for every listed version. So for text starting "OBX|",
		/// the PID test fails and the scan normally stops with false there. The OBX check is
		/// reached only if IsRequired reports both PID and PD1 as not required.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var resultof_CanConsume_v24 =availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || resultof_CanConsume_v24) {
				return resultof_CanConsume_v24;
			}
			var resultof_CanConsume_v24_2 =availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || resultof_CanConsume_v24_2) {
				return resultof_CanConsume_v24_2;
			}
			var resultof_CanConsume_v24_3 =availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX", options.Version) || resultof_CanConsume_v24_3) {
				return resultof_CanConsume_v24_3;
			}
			// A fresh instance exists only to ask its CanConsume and is then discarded.
			var var_INSURANCE_OPL_O37_v24 = new INSURANCE_OPL_O37();
			var resultof_CanConsume_v24_4 =var_INSURANCE_OPL_O37_v24.CanConsume(availableData, options);
			if(IsRequired("INSURANCE", options.Version) || resultof_CanConsume_v24_4) {
				return resultof_CanConsume_v24_4;
			}
			var resultof_CanConsume_v24_5 =availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AL1", options.Version) || resultof_CanConsume_v24_5) {
				return resultof_CanConsume_v24_5;
			}
			// Reached only when every member is optional for the version and none matched.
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
		/// Runs once before the type is first used, so the map is filled before any instance needs
		/// it.
		/// </summary>
		static PATIENT_OPL_O37()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OPL_O37));
		}
		/// <summary>
		/// Builds the text in declared order from non-null members with non-empty results. For
		/// example, PID set plus three OBX entries gives four entries joined by three "\r", with
		/// the OBX texts in array order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var currentTextSegments = new List<string>();
			if(this.PID != null)
			{
				var resultOf_25 = this.PID.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_25))
				{
					currentTextSegments.Add(resultOf_25);
				}
			}
			if(this.PD1 != null)
			{
				var resultOf_26 = this.PD1.GetER7(options);
				if(!string.IsNullOrEmpty(resultOf_26))
				{
					currentTextSegments.Add(resultOf_26);
				}
			}
			if(this.OBX != null && this.OBX.Length > 0)
			{
				for(int i_27 = 0; i_27 < this.OBX.Length; i_27++)
				{
					var resultOf_28 = this.OBX[i_27].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_28))
					{
						currentTextSegments.Add(resultOf_28);
					}
				}
			}
			if(INSURANCE != null && INSURANCE.Length > 0)
			{
				for(int i_29 = 0; i_29 < INSURANCE.Length; i_29++)
				{
					var resultOf_30 = INSURANCE[i_29].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_30))
					{
						currentTextSegments.Add(resultOf_30);
					}
				}
			}
			if(this.AL1 != null && this.AL1.Length > 0)
			{
				for(int i_31 = 0; i_31 < this.AL1.Length; i_31++)
				{
					var resultOf_32 = this.AL1[i_31].GetER7(options);
					if(!string.IsNullOrEmpty(resultOf_32))
					{
						currentTextSegments.Add(resultOf_32);
					}
				}
			}
			// Joins only what was kept; with no members set, the result is an empty string.
			return string.Join("\r", currentTextSegments.ToArray());
		}
	}
}
