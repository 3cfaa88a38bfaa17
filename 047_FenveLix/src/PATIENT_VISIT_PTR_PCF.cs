/*
 * Holds a patient-visit group for HL7 ER7 text, a required PV1 segment and an optional PV2, listed
 * for v23 through v27. CanConsume decides from the next pending line whether the group starts
 * there, and ConsumeTextSegmentsForGroup then fills PV1 and PV2 in that order from the shared
 * stack. The class-wide static map, filled once, reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 joins the present segments' non-empty encodings with carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_PTR_PCF : AbstractGroup
	{
		#region Props

		/// <summary>
		/// PV1 is required in each listed version; its position jumps from 10 under v23 to 13 under
		/// v231 and v24, then drops back to 10 under v25 and v251.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		/// <summary>
		/// PV2 is optional; it lies two positions after PV1 under v23, v231 and v24 and one after
		/// from v25 on, with the classification value 12 matching v23.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 PV2", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		#endregion

		#region Parse

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Both calls read the same stack, each after the previous one, so PV1 has to stay
			// first to keep the group's segment order.
			this.PV1= this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2= this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}
		#endregion
		
		#region Ask

		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			// With PV1 required, the answer comes from this line alone: "pv1|..." yields true
			// through OrdinalIgnoreCase and "PV2|..." yields false. The PV2 test applies only when
			// IsRequired says PV1 is not required for options.Version and the line does not begin
			// with "PV1".
			if(IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// if nothing else, it can't consume anything, so return false
			return false;
		}
		#endregion

		#region Required Check
		/// <summary>
		/// Hands out the one static dictionary, shared by every instance.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		#region Fields
		/// <summary>
		/// The initializer runs before the static constructor body, so the map exists when it is
		/// filled.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		/// <summary>
		/// Runs once before first use of the type.
		/// </summary>
		static PATIENT_VISIT_PTR_PCF()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PTR_PCF));
		}
		#endregion
		#endregion

		#region Export
		public override string GetER7(HL7ParserOptions options)
		{
			// Trace: PV1 "PV1|1" and PV2 null give "PV1|1"; no trailing "\r" is added, and both
			// null give "".
			var segs = new List<string>();
			if(this.PV1 != null)
			{
				string s = this.PV1.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			if(this.PV2 != null)
			{
				string s = this.PV2.GetER7(options);
				// An empty encoding is skipped instead of becoming a blank segment.
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			return string.Join("\r", segs.ToArray());
		}
		#endregion

		#region Grammar

		/// <summary>
		/// "PATIENT_VISIT" is also returned by the PRR_PC5 and RAS_O01 groups in this document, so
		/// the name alone does not identify the message.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT_VISIT";}}

		#endregion
	}
}
