/*
 * Holds a patient-visit group for HL7 ER7 text, made of a PV1 segment followed by an optional PV2.
 * The parser asks CanConsume whether the next pending line can open the group, then
 * ConsumeTextSegmentsForGroup fills PV1 and then PV2 from the shared line stack. A static map for
 * the class is filled once by SetupStaticPropertyMap and returned to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 rebuilds the text by joining each present, non-empty segment
 * encoding with "\r".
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
	public class PATIENT_VISIT_PRIOR_OML_O35 : AbstractGroup
	{
		#region Props

		/// <summary>
		/// PV1 is required under every listed version; its position is 10 under v25 and v251,
		/// rising to 13 under v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		/// <summary>
		/// PV2 is optional throughout and is placed one position after PV1 in each listed version,
		/// the same order the parse and export code follow.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 PV2", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		#endregion

		#region Parse

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PV1 has to be taken before PV2, because each call works on whatever the previous
			// call left on top of the shared stack.
			this.PV1= this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2= this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}
		#endregion
		
		#region Ask

		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			// With PV1 required, this line always decides the answer: "PV1|1|O" gives true, and so
			// does "pv1|1|O" through OrdinalIgnoreCase, while "PV2|..." gives false. The PV2 test
			// runs only when PV1 is not required for options.Version and the line does not begin
			// with "PV1".
			if(IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// if nothing else, it can't consume anything, so return false
			return false;
		}
		#endregion

		#region Required Check
		/// <summary>
		/// The getter hands back the single static dictionary, so every instance shares one map.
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
		/// The initializer runs before the static constructor body, so the map exists by the time
		/// it is populated.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		/// <summary>
		/// Runs once, before the type is first used, which fills the shared map a single time for
		/// all instances.
		/// </summary>
		static PATIENT_VISIT_PRIOR_OML_O35()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PRIOR_OML_O35));
		}
		#endregion
		#endregion

		#region Export
		public override string GetER7(HL7ParserOptions options)
		{
			// Trace: PV1 null and PV2 encoding to "PV2|||X" gives "PV2|||X"; both null give "", as
			// joining an empty array returns an empty string.
			var segs = new List<string>();
			if(this.PV1 != null)
			{
				string s = this.PV1.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			if(this.PV2 != null)
			{
				string s = this.PV2.GetER7(options);
				// Empty encodings are skipped so that no blank segment lands between separators.
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			return string.Join("\r", segs.ToArray());
		}
		#endregion

		#region Grammar

		/// <summary>
		/// Returns the same name as the other PATIENT_VISIT_PRIOR groups in this document.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT_VISIT_PRIOR";}}

		#endregion
	}
}
