/*
 * Handles the RESULTS group for HL7 v2.3 in the same way as its RPA_I10 counterpart, but with
 * OBSERVATION_RPA_I11 as the nested group. CanConsume picks out the first line of the group.
 * ConsumeTextSegmentsForGroup then takes OBR, the repeating NTE lines and a single OBSERVATION
 * group from the shared stack, and GetER7 turns the filled properties back into text in that
 * order. Setup of the static metadata map runs once, from the attributes on these properties.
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
	public class RESULTS_RPA_I11 : AbstractGroup
	{
		[DataMember]
		[PropertyClassificationAttribute("71 OBR", 71)]
		[HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("74 NTE", 74)]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("77 OBSERVATION", 77)]
		[HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "OBSERVATION_RPA_I11")]
		public OBSERVATION_RPA_I11 OBSERVATION { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// These calls share the stack, so changing their order would change which lines each
			// property receives.
			this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			OBSERVATION = ProcessGroup<OBSERVATION_RPA_I11>(availableData, options, "OBSERVATION");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The comparison is a case-insensitive prefix test, so "obr|..." matches as well. A
			// required segment that is absent ends the search at once with false, even if a later
			// segment would match.
			bool parse = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || parse)
				return parse;
			parse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || parse)
				return parse;
			// This is a throwaway instance, used only to ask whether the line begins an
			// OBSERVATION_RPA_I11 group.
			var subItem0 = new OBSERVATION_RPA_I11();
			parse = subItem0.CanConsume(availableData, options);
			if (IsRequired("OBSERVATION", options.Version) || parse)
				return parse;
			return false;
		}
		
		/// <summary>
		/// The map is static, so all instances of RESULTS_RPA_I11 share it, and it is kept separate
		/// from other group classes.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "RESULTS";
		
		static RESULTS_RPA_I11()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RPA_I11));
		}

		/// <summary>
		/// Gets the ER7 encoded string of this object.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var strings = new List<string>();
			if(this.OBR != null)
			{
				string BR = this.OBR.GetER7(options);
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

			if(this.OBSERVATION != null)
			{
				string BR = this.OBSERVATION.GetER7(options);
				if (!string.IsNullOrEmpty(BR))
				{
					strings.Add(BR);
				}
			}
			// Only non-empty parts are joined. For example, one OBR plus two NTE texts give three
			// lines joined by "\r", with no trailing separator.
			return string.Join("\r", strings.ToArray());
		}
	}
}
