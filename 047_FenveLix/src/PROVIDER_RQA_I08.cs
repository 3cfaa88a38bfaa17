/*
 * Reads and writes a group made of one PRD segment followed by a repeating CTD array, with each
 * member's position per version declared in HL7Field attributes. Parsing runs through CanConsume,
 * which checks whether the next line can start the group, and then ConsumeTextSegmentsForGroup,
 * which fills PRD and then CTD from the shared stack of lines. GetER7 writes the same members
 * back, in the same order, as text separated by carriage returns. Required flags live in a static
 * dictionary that the static constructor fills once and every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
	public class PROVIDER_RQA_I08 : AbstractGroup
	{
        /// <summary>
        /// There is one map per class, not per instance. It starts empty and is populated only by
        /// the static constructor below, so it is ready before any instance is used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PRD does not repeat and is required in every version listed here, but its position
		/// shifts: 12 for v23 through v24, 9 for v25 and v251, and 10 for v26 through v281.
		/// </summary>
		[DataMember()][PropertyClassification("12 PRD", 12)][HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD {get;set;}

		/// <summary>
		/// CTD repeats and is optional. Its position is 8 for v23 through v24, 6 for v25 and v251,
		/// and 7 from v26 on.
		/// </summary>
		[DataMember()][PropertyClassificationAttribute("8 CTD", 8)][HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD {get;set;}

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// PRD is taken first and CTD second, which is the same order in which GetER7 emits
			// them.
			this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// When PRD is required for the version, only a line starting with PRD, in any letter
			// case, returns true. For example, a line beginning "CTD|" then returns false here,
			// and the CTD check below is never reached.
			if(IsRequired("PRD", options.Version) || availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase)	)
			{
				return (availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase));
			}
			// This is reached only when PRD is not required and the line does not begin with PRD.
			if(IsRequired("CTD", options.Version) || availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase)	)
			{
				return (availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase));
			}
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PROVIDER"; }
		}

        static PROVIDER_RQA_I08()
        {
            // The map is built from this type's own attributes, so each group class gets its own
            // set of flags.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RQA_I08));
        }


		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if(PRD != null)
			{
				string segment = PRD.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}
			if(CTD != null)
			{
				for(int i = 0; i < CTD.Length; i++)
				{
					string segment = CTD[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
					{
						segments.Add(segment);
					}
				}

			}
			// Parts that are null or empty leave no blank entries. For example, PRD text "PRD|a"
			// with CTD texts "CTD|x" and "" gives "PRD|a\rCTD|x". When nothing is set, the result
			// is an empty string.
			return String.Join("\r", segments.ToArray()); ;
		}

	}

}
