/*
 * Holds a PROBLEM group with the same layout as the other problem groups here. It has one PRB,
 * repeating NTE and VAR segments, and nested PROBLEM_ROLE_PPV_PCA groups. CanConsume checks
 * whether a line can start the group, ConsumeTextSegmentsForGroup pops its segments in member
 * order, and GetER7 serializes them back in that order. The required flags come from a static
 * per-type map that the static constructor fills.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
	public class PROBLEM_PPV_PCA : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The HL7Field attributes mark PRB required and non-repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("59 PRB", 59)]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v231, 62, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v24, 62, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "PRB")]
		public PRB PRB
		{
			get;
			set;
		}

		/// <summary>
		/// Repeatable and optional in every listed version, so a group with no notes is valid.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 NTE", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR
		{
			get;
			set;
		}

		/// <summary>
		/// Nested groups are handled by their own class, which parses and serializes its own
		/// segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("70 PROBLEM_ROLE", 70)]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v231, 73, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v24, 73, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPV_PCA")]
		public PROBLEM_ROLE_PPV_PCA[] PROBLEM_ROLE
		{
			get;
			set;
		}

		
		/// <summary>
		/// Each step consumes from the same stack that the next step reads. A VAR line that appears
		/// before any NTE is therefore taken by the VAR step, and no NTE is read.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.PROBLEM_ROLE = base.ProcessGroupArray<PROBLEM_ROLE_PPV_PCA>(availableData, options, "PROBLEM_ROLE");
		}

		/// <summary>
		/// Example: if PRB is optional for options.Version and the line starts "VAR", both the PRB
		/// and NTE tests fall through because neither is required nor matched. The VAR test then
		/// returns true. If PRB were required, the same line would return false at the first test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithPrb = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			bool result;
			if (base.IsRequired("PRB", options.Version) | startsWithPrb)
			{
				result = startsWithPrb;
			}
			else
			{
				bool startsWithNte = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
				if (base.IsRequired("NTE", options.Version) | startsWithNte)
				{
					result = startsWithNte;
				}
				else
				{
					bool startsWithVar = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
					if (base.IsRequired("VAR", options.Version) | startsWithVar)
					{
						result = startsWithVar;
					}
					else
					{
						// Built only to ask the nested group's own CanConsume, so its rules decide
						// whether a role line can start this group.
						PROBLEM_ROLE_PPV_PCA problemRole = new PROBLEM_ROLE_PPV_PCA();
						bool roleCanConsume = problemRole.CanConsume(availableData, options);
						if (base.IsRequired("PROBLEM_ROLE", options.Version) | roleCanConsume)
						{
							result = roleCanConsume;
						}
						else
						{
							// Nothing matched and no member was required, so this line is not part
							// of the group.
							result = false;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the static map rather than a per-instance copy, so every instance sees the same
		/// flags.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return PROBLEM_PPV_PCA.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PROBLEM";
			}
		}

		/// <summary>
		/// Fills the shared map for typeof(PROBLEM_PPV_PCA) once, before first use of the type.
		/// </summary>
		static PROBLEM_PPV_PCA()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PROBLEM_PPV_PCA.SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPV_PCA));
		}

		/// <summary>
		/// Output order follows the properties, not the order in which the segments arrived.
		/// Missing or empty parts leave no gap.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> segments = new List<string>();
			if (this.PRB != null) {
				string prbText = this.PRB.GetER7(options);
				if (!string.IsNullOrEmpty(prbText)) {
					segments.Add(prbText);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					string nteText = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(nteText)) {
						segments.Add(nteText);
					}
				}
			}
			if (this.VAR != null && this.VAR.Length > 0) {
				for (int j = 0; j < this.VAR.Length; j++) {
					string varText = this.VAR[j].GetER7(options);
					if (!string.IsNullOrEmpty(varText)) {
						segments.Add(varText);
					}
				}
			}
			if (this.PROBLEM_ROLE != null && this.PROBLEM_ROLE.Length > 0) {
				for (int k = 0; k < this.PROBLEM_ROLE.Length; k++) {
					string roleText = this.PROBLEM_ROLE[k].GetER7(options);
					if (!string.IsNullOrEmpty(roleText)) {
						segments.Add(roleText);
					}
				}
			}
			// Separators go only between kept segments, so a lone PRB returns its text unchanged
			// with no "\r".
			return string.Join("\r", segments.ToArray());
		}
	}
}
