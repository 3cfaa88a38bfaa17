/*
 * Covers a group of one PRD followed by zero or more CTD segments, with positions declared for v23
 * and v231. CanConsume examines the next line, then ConsumeTextSegmentsForGroup takes PRD and
 * afterwards CTD from the stack. GetER7 writes them back in the same order, joined by carriage
 * returns. Required flags come from a static map that is filled once per class and shared by all
 * instances.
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
	public class PROVIDER_RQI_I02 : AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PRD is at position 3 in both v23 and v231, does not repeat, and is required.
		/// </summary>
		[DataMember()][PropertyClassification("3 PRD", 3)][HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PRD")][HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD {get;set;}

		/// <summary>
		/// CTD is at position 6 in both versions, repeats, and is optional.
		/// </summary>
		[DataMember()][PropertyClassificationAttribute("6 CTD", 6)][HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CTD")][HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD {get;set;}

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// When PRD is required, only a PRD line passes, in any letter case. An optional PRD is
			// still accepted if the line starts with it.
			if(IsRequired("PRD", options.Version) || availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase)	)
			{
				return (availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase));
			}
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

        static PROVIDER_RQI_I02()
        {
            // The map is filled once, before first use of the class, from this type's HL7Field
            // attributes.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RQI_I02));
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
			// A null PRD, a null CTD array or empty texts contribute nothing, so with no members
			// set the result is an empty string.
			return String.Join("\r", segments.ToArray()); ;
		}

	}

}
