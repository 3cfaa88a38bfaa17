/*
 * Holds one problem group, a PRB segment followed by repeating NTE and VAR segments and repeating
 * nested problem-role groups, and converts it between segment text and objects. While parsing,
 * CanConsume judges from a single line whether the group may start there, and
 * ConsumeTextSegmentsForGroup then fills the four members from the shared stack; GetER7 writes
 * them back. All three walk the members in the same order: PRB, NTE, VAR, then problem role. A
 * static map, built once per class, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PROBLEM_PTR_PCF : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
		/// <summary>
		/// Required and non-repeating in every listed version; only the position changes, for
		/// example 39 in v23, 42 in v231 and v24, 22 in v25 and v251, and 23 in v26 and v27.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("39 PRB", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "PRB")]
		public PRB PRB { get; set; }
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("19 NTE", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }
		/// <summary>
		/// Stored as an array, yet marked non-repeating for v231 and v24, while the other listed
		/// versions mark it repeating.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("50 PROBLEM_ROLE", 50)]
		[HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PTR_PCF")]
		public PROBLEM_ROLE_PTR_PCF[] PROBLEM_ROLE { get; set; }

		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options)
		{
			// Keep this order in step with CanConsume and GetER7, which visit the members in the
			// same sequence.
			PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE_PTR_PCF>(availableData, options, "PROBLEM_ROLE");

		}
		/// <summary>
		/// Each test returns as soon as its segment either matches the line or is required for the
		/// version, so the first required segment acts as a gate. Example: with PRB required, a
		/// line starting NTE returns false at once; with PRB optional, it reaches the NTE test and
		/// returns true. Matching is a case-insensitive prefix test, and the line must not be null.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase) || IsRequired("PRB", options.Version))
				return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
				return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			// A fresh nested group is made only to ask it about the line; its CanConsume runs a
			// second time in the return whenever the condition passes.
			PROBLEM_ROLE_PTR_PCF problemRole = new PROBLEM_ROLE_PTR_PCF();
			if (problemRole.CanConsume(availableData, options) || IsRequired("PROBLEM_ROLE", options.Version))
				return problemRole.CanConsume(availableData, options);


			// Reached only when the line matched none of the four and none is required for the
			// version.
			return false;
		}
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "PROBLEM"; }
        }
        /// <summary>
        /// Runs once before the class is first used, filling the map that every instance shares.
        /// </summary>
        static PROBLEM_PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PTR_PCF));

        }
		/// <summary>
		/// Null members and parts that render to null or empty text are skipped, so no blank
		/// segments appear; an empty group returns an empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> segments = new List<String>();
			if (PRB != null)
			{
				string er = PRB.GetER7(options);
				if (!String.IsNullOrEmpty(er))
				{
					segments.Add(er);
				}
			}

			if ((NTE != null) && (NTE.Length > 0))
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					string er = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(er))
					{
						segments.Add(er);
					}
				}
			}

			if ((VAR != null) && (VAR.Length > 0))
			{
				for (int i = 0; i < VAR.Length; i++)
				{
					string er = VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(er))
					{
						segments.Add(er);
					}
				}
			}

			if ((PROBLEM_ROLE != null) && (PROBLEM_ROLE.Length > 0))
			{
				for (int i = 0; i < PROBLEM_ROLE.Length; i++)
				{
					string er = PROBLEM_ROLE[i].GetER7(options);
					if (!String.IsNullOrEmpty(er))
					{
						segments.Add(er);
					}
				}
			}


			return String.Join("\r", segments.ToArray());
		}
}
}
