/*
 * Models one PROBLEM group of an HL7 v2 message: a PRB segment, then optional repeating NTE and
 * VAR segments, then nested PROBLEM_ROLE_PPT_PCL groups. The parser first asks CanConsume whether
 * the next line can open this group. ConsumeTextSegmentsForGroup then fills the properties from
 * the shared segment stack in that fixed order. GetER7 writes them back out in the same order. The
 * required flags for each version come from a static map that every instance shares.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
	public class PROBLEM_PPT_PCL : AbstractGroup
	{
		/// <summary>
		/// Maps a segment name to its required flag and is shared by every instance of this class.
		/// The field initializer creates it before the static constructor body runs, and
		/// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("72 PRB", 72)]
		[HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v231, 75, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v24, 75, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "PRB")]
		public PRB PRB
		{
			get;
			set;
		}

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

		[DataMember]
		[PropertyClassification("83 PROBLEM_ROLE", 83)]
		[HL7Field(HL7Version.v23, 83, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPT_PCL")]
		public PROBLEM_ROLE_PPT_PCL[] PROBLEM_ROLE
		{
			get;
			set;
		}

		
		/// <summary>
		/// The four reads all draw from one stack, so their order must match the segment order PRB,
		/// NTE, VAR, then nested groups. Swapping two calls would hand lines to the wrong property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.PROBLEM_ROLE = base.ProcessGroupArray<PROBLEM_ROLE_PPT_PCL>(availableData, options, "PROBLEM_ROLE");
		}

		/// <summary>
		/// Walks the members in order until one is either required for the version or matches the
		/// line, and that member alone decides the answer. The non-short-circuit | still calls
		/// IsRequired after a prefix match, but the result is the same. Matching ignores case, so
		/// "prb|..." counts.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithPrb = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			bool result;
			// Example: if PRB is required for options.Version, a line starting "NTE" returns false
			// here without looking further. An NTE, VAR or role line can open the group only when
			// every member ahead of it is optional.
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
						// The temporary instance only asks the nested group's own CanConsume and
						// is then dropped.
						PROBLEM_ROLE_PPT_PCL problemRole = new PROBLEM_ROLE_PPT_PCL();
						bool roleCanConsume = problemRole.CanConsume(availableData, options);
						if (base.IsRequired("PROBLEM_ROLE", options.Version) | roleCanConsume)
						{
							result = roleCanConsume;
						}
						else
						{
							result = false;
						}
					}
				}
			}
			return result;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return PROBLEM_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP;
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
		/// Runs once, before the type is first used, so the shared map is filled before any
		/// CanConsume or IsRequired lookup reads it.
		/// </summary>
		static PROBLEM_PPT_PCL()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PROBLEM_PPT_PCL.SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPT_PCL));
		}

		/// <summary>
		/// Null members and null arrays are skipped, and text that is null or empty adds nothing,
		/// so no blank segment is written.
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
			// Join puts "\r" only between entries. A PRB and two NTEs give three segments with two
			// separators and none trailing, and an empty group yields "".
			return string.Join("\r", segments.ToArray());
		}
	}
}
