/*
 * Holds one OBX segment and the NTE and VAR segments after it as a single group, and moves that
 * group between HL7 text and objects. CanConsume tests whether a line can open the group.
 * ConsumeTextSegmentsForGroup fills the properties from a shared stack. GetER7 writes them back in
 * the same OBX, NTE, VAR order.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ORDER_OBSERVATION_PPP_PCD : AbstractGroup
	{
		/// <summary>
		/// There is one copy per class, filled by the static constructor and handed to the base
		/// class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static ORDER_OBSERVATION_PPP_PCD()
		{

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPP_PCD));

		}
		[DataMember]
	    [PropertyClassification("56 OBX", 56)]
		[HL7Field(HL7Version.v23,56,HL7Repeat.False,HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		[DataMember]
	    [PropertyClassification("13 NTE", 13)]
		[HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		[DataMember]
	    [PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All three helpers get the same stack, so the order of these calls sets the order in
			// which OBX, NTE and VAR are looked for: OBX first, then any NTE lines, then any VAR
			// lines.
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool objOBX;

			objOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// When OBX is required for options.Version, only an OBX line opens the group, and
			// "NTE|1" returns false here without NTE being tested. The prefix check ignores case,
			// and availableData must not be null.
			if (this.IsRequired("OBX",options.Version) || objOBX)
			{
				return objOBX;
			}
			bool objNTE;

			objNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE",options.Version) || objNTE)
			{
				return objNTE;
			}
			bool objVAR;

			objVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("VAR",options.Version) || objVAR)
			{
				return objVAR;
			}

			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";


		public override string GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();
			if (OBX != null)
			{
				var segment = OBX.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
				{
					result.Add(segment);
				}
			}

			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					var segment = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
					{
						result.Add(segment);
					}
				}
			}

			if (VAR != null && VAR.Length > 0)
			{
				for (int i = 0; i < VAR.Length; i++)
				{
					var segment = VAR[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
					{
						result.Add(segment);
					}
				}
			}

			// Null or empty segment text is skipped, so an empty group gives an empty string; the
			// rest are joined with carriage returns.
			return string.Join("\r", result.ToArray());
		}

	}
}
