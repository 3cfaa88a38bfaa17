/*
 * Holds a patient-visit group for HL7 ER7 text, with a required PV1 and an optional PV2, listed
 * only for v23 and v231. CanConsume checks whether the next pending line can open the group, and
 * ConsumeTextSegmentsForGroup then fills PV1 and PV2 in that order from the shared line stack. The
 * static map is filled once for the class and passed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 joins the non-empty encodings with "\r".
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
	public class PATIENT_VISIT_RAS_O01 : AbstractGroup
	{
		#region Props

		/// <summary>
		/// Required at position 23 under both listed versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 PV1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		/// <summary>
		/// Optional, at position 25 in both versions, two after PV1.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 PV2", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		#endregion

		#region Parse

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Order matters, because each call acts on the stack top as the previous call left it.
			this.PV1= this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2= this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}
		#endregion
		
		#region Ask

		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			// With PV1 required, "PV1|..." yields true and "PV2|..." yields false here. The PV2
			// check is reached only when PV1 is not required for options.Version and the line does
			// not start with "PV1".
			if(IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// if nothing else, it can't consume anything, so return false
			return false;
		}
		#endregion

		#region Required Check
		/// <summary>
		/// Returns the shared static dictionary.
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
		static PATIENT_VISIT_RAS_O01()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RAS_O01));
		}
		#endregion
		#endregion

		#region Export
		public override string GetER7(HL7ParserOptions options)
		{
			// Both segments null give "", because joining an empty array returns an empty string.
			var segs = new List<string>();
			if(this.PV1 != null)
			{
				string s = this.PV1.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			if(this.PV2 != null)
			{
				string s = this.PV2.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			// The "\r" goes only between segments, never after the last one.
			return string.Join("\r", segs.ToArray());
		}
		#endregion

		#region Grammar

		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT_VISIT";}}

		#endregion
	}
}
