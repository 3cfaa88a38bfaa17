/*
 * Represents a PROBLEM group: a required PRB segment, then optional repeating NTE and VAR
 * segments, then nested PROBLEM_ROLE_PRR_PC5 groups. Parsing happens in two steps. CanConsume
 * tests the first line, and ConsumeTextSegmentsForGroup then pops segments off a shared stack in
 * that member order. GetER7 rebuilds carriage-return separated text in the same order. IsRequired
 * answers come from a static map that the static constructor fills once for the type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
	public class PROBLEM_PRR_PC5 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this class and filled once by the static constructor.
		/// MAP_OF_SEGMENT_TO_REQUIRED returns this same instance on every call.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Every listed version marks PRB as required and single, which is why it is read first and
		/// tested first.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 PRB", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "PRB")]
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

		/// <summary>
		/// Repeatable and optional in every listed version. The parse step stores the result as an
		/// array.
		/// </summary>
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
		/// The HL7Field entries mark this member non-repeating for v23 and v231 and repeating from
		/// v24 onward. The property is an array in every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 PROBLEM_ROLE", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PRR_PC5")]
		public PROBLEM_ROLE_PRR_PC5[] PROBLEM_ROLE
		{
			get;
			set;
		}

		
		/// <summary>
		/// Order matters because all four steps share one stack. PRB is popped first, then the runs
		/// of NTE and VAR, then the nested groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.PROBLEM_ROLE = base.ProcessGroupArray<PROBLEM_ROLE_PRR_PC5>(availableData, options, "PROBLEM_ROLE");
		}

		/// <summary>
		/// The first member that is required, or whose prefix matches, settles the result. Later
		/// members are only checked when every earlier one is optional and unmatched. The prefix
		/// test ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithPrb = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			bool result;
			// Example: a line "PRB|1" gives startsWithPrb true, so the result is true whatever
			// IsRequired returns. A line "ZZZ|1" with PRB required gives false here.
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
						// A fresh nested instance is used only for its CanConsume answer and is
						// never kept.
						PROBLEM_ROLE_PRR_PC5 problemRole = new PROBLEM_ROLE_PRR_PC5();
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
				return PROBLEM_PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Returns "PROBLEM", the same name as the other two problem groups shown.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PROBLEM";
			}
		}

		/// <summary>
		/// Prepares the shared required map for this type before any instance or static member is
		/// used.
		/// </summary>
		static PROBLEM_PRR_PC5()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(PROBLEM_PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PRR_PC5));
		}

		/// <summary>
		/// Empty or null parts are dropped rather than written as blank segments, and null arrays
		/// are skipped.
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
			// With a PRB, one VAR and one role group, the result is three texts joined by two "\r"
			// characters with nothing at the end. A group with no content gives an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
