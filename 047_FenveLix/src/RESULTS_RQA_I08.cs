/*
 * Holds a RESULTS group made of one OBX segment followed by any number of NTE notes, and it has no
 * nested groups. The HL7Field attributes give this layout for every version from v2.3 through
 * v2.8.1. The position number changes between versions (OBX is 80 in v2.3, 41 in v2.5 and 38 from
 * v2.7 on), but in every listed version OBX is required and not repeating, and NTE is optional and
 * repeating. The static constructor reads these attributes once into a shared map. CanConsume,
 * ConsumeTextSegmentsForGroup and GetER7 each handle OBX before NTE.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;
using WelriFen.DataTypes;
namespace FenveLix
{
	[DataContract]
	public class RESULTS_RQA_I08 : AbstractGroup
	{
		[DataMember]
		[PropertyClassificationAttribute("80 OBX", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 79, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("75 NTE", 75)]
		[HL7Field(HL7Version.v23, 75, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// OBX has to be taken before the NTE lines, because both calls read from the top of
			// the same stack.
			this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// For "NTE|..." this returns true only when OBX is not required for options.Version.
			// Otherwise the required OBX check stops the method with false.
			bool parse = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || parse)
				return parse;
			parse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || parse)
				return parse;
			// This line is reached only when neither segment matched and neither is required for
			// the version.
			return false;
		}
		
		/// <summary>
		/// This map is shared by all instances and filled by the static constructor from the
		/// per-version attributes above.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "RESULTS";
		
		static RESULTS_RQA_I08()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RQA_I08));
		}

		/// <summary>
		/// Gets the ER7 encoded string of this object.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var strings = new List<string>();
			if(this.OBX != null)
			{
				string BR = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(BR))
				{
					strings.Add(BR);
				}
			}

			if(this.NTE != null && this.NTE.Length > 0)
			{
				for (int j = 0; j< this.NTE.Length; j++)
				{
					string BR = this.NTE[j].GetER7(options);
					if (!string.IsNullOrEmpty(BR))
					{
						strings.Add(BR);
					}
				}
			}
			// The OBX text comes first and then each non-empty NTE text, joined with "\r". If
			// nothing is set, the result is "".
			return string.Join("\r", strings.ToArray());
		}
	}
}
