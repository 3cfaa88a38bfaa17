/*
 * Covers the v2.3 RESULTS group in which OBR and its NTE notes are followed by any number of
 * OBSERVATION_RQA_I11 groups. Parsing starts when CanConsume accepts the current line.
 * ConsumeTextSegmentsForGroup then draws OBR, NTE and the OBSERVATION array from one shared stack
 * in that order, and GetER7 emits them in the same order. A static required-segment map, filled
 * once from the property attributes, is shared by all instances.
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
	public class RESULTS_RQA_I11 : AbstractGroup
	{
		[DataMember]
		[PropertyClassificationAttribute("72 OBR", 72)]
		[HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("75 NTE", 75)]
		[HL7Field(HL7Version.v23, 75, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("78 OBSERVATION", 78)]
		[HL7Field(HL7Version.v23, 78, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I11")]
		public OBSERVATION_RQA_I11[] OBSERVATION { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// The observation groups are read last, from whatever lines OBR and NTE left on the
			// stack.
			OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I11>(availableData, options, "OBSERVATION");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive check on the first three characters. A required segment
			// that is missing makes the method return false straight away.
			bool parse = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || parse)
				return parse;
			parse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || parse)
				return parse;
			// A fresh OBSERVATION_RQA_I11 is used here only to ask whether the line begins that
			// nested group.
			var subItem0 = new OBSERVATION_RQA_I11();
			parse = subItem0.CanConsume(availableData, options);
			if (IsRequired("OBSERVATION", options.Version) || parse)
				return parse;
			return false;
		}
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "RESULTS";
		
		static RESULTS_RQA_I11()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RQA_I11));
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

			// A null or empty OBSERVATION array adds nothing to the output.
			if(this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for (int j = 0; j< this.OBSERVATION.Length; j++)
				{
					string BR = this.OBSERVATION[j].GetER7(options);
					if (!string.IsNullOrEmpty(BR))
					{
						strings.Add(BR);
					}
				}
			}
			// With one OBR and two observations that each return text, the result is three parts
			// joined by "\r".
			return string.Join("\r", strings.ToArray());
		}
	}
}
