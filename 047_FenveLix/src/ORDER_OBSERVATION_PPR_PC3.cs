/*
 * Reads and writes one group made of an OBX segment plus optional repeating NTE and VAR segments,
 * with attributes given only for v23. CanConsume screens a single line,
 * ConsumeTextSegmentsForGroup passes a shared stack to helpers in OBX, NTE, VAR order, and GetER7
 * joins their text back together in that order.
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
	public class ORDER_OBSERVATION_PPR_PC3 : AbstractGroup
	{
		/// <summary>
		/// Backs MAP_OF_SEGMENT_TO_REQUIRED; being static, it is built once for this class and
		/// shared by all its instances.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static ORDER_OBSERVATION_PPR_PC3()
		{

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPR_PC3));

		}
		[DataMember]
	    [PropertyClassification("43 OBX", 43)]
		[HL7Field(HL7Version.v23,43,HL7Repeat.False,HL7Required.True, "OBX")]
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
			// The same stack goes to each helper, so this call order fixes the expected line
			// order: OBX, then NTE lines, then VAR lines.
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool objOBX;

			objOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// Each test returns as soon as its segment is required or matches, so a required OBX
			// rejects any non-OBX line. If nothing is required and the line starts with none of
			// the three names, the method ends with false. availableData must not be null.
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

			// When every property is null or renders empty, the list stays empty and the method
			// returns an empty string.
			return string.Join("\r", result.ToArray());
		}

	}
}
