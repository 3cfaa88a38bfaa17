/*
 * Models one PRD followed by a repeating CTD array, with HL7Field positions for v23 only.
 * CanConsume looks at the next line before ConsumeTextSegmentsForGroup reads PRD and then CTD from
 * the stack. GetER7 turns the members back into carriage-return-separated text in the same order.
 * The required flags are kept in a static, per-class map that the static constructor fills.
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
	public class PROVIDER_RQA_I11 : AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PRD is at v23 position 12, does not repeat, and is required.
		/// </summary>
		[DataMember()][PropertyClassification("12 PRD", 12)][HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PRD")]
		public PRD PRD {get;set;}

		/// <summary>
		/// CTD is at v23 position 8, repeats, and may be absent.
		/// </summary>
		[DataMember()][PropertyClassificationAttribute("8 CTD", 8)][HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD {get;set;}

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");

			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// A required PRD makes PRD the only acceptable opening line. An optional PRD still
			// wins when the line starts with it.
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

        static PROVIDER_RQA_I11()
        {
            // The map is built once from this class's attributes and is shared by all instances
            // through MAP_OF_SEGMENT_TO_REQUIRED.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RQA_I11));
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
			// Only non-empty texts are kept. For example, "PRD|a" with a CTD array yielding
			// "CTD|x" and "CTD|y" gives "PRD|a\rCTD|x\rCTD|y".
			return String.Join("\r", segments.ToArray()); ;
		}

	}

}
