/*
 * Represents an OBX segment followed by optional repeating NTE and VAR segments as one group, with
 * field attributes for every version from v23 to v281. CanConsume judges a single line,
 * ConsumeTextSegmentsForGroup reads the segments from a shared stack, and GetER7 rebuilds the
 * text. Required flags are reached through a static map kept per class.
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
	public class ORDER_OBSERVATION_PPR_PC1 : AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static ORDER_OBSERVATION_PPR_PC1()
		{

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPR_PC1));

		}
		/// <summary>
		/// The numeric argument differs by version: 43 for v23 through v24, 21 for v25 and v251,
		/// and 22 from v26 to v281. PropertyClassification keeps the v23 value. Supporting another
		/// version means adding its own HL7Field line.
		/// </summary>
		[DataMember]
	    [PropertyClassification("43 OBX", 43)]
		[HL7Field(HL7Version.v23,43,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231,43,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24,43,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25,21,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251,21,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26,22,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27,22,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28,22,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281,22,HL7Repeat.False,HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		/// <summary>
		/// NTE's number follows the same split: 13, then 10 from v25, then 11 from v26. It repeats
		/// and is optional in every listed version.
		/// </summary>
		[DataMember]
	    [PropertyClassification("13 NTE", 13)]
		[HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231,13,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24,13,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25,10,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.True,HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		[DataMember]
	    [PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231,18,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24,18,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26,12,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27,12,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28,12,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281,12,HL7Repeat.True,HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Order matters because all three helpers share the stack: OBX is asked for first,
			// then the NTE run, then the VAR run.
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool objOBX;

			objOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// A required OBX means this method answers for OBX alone: "VAR|1" returns false
			// without reaching the VAR test, while "Obx|1" returns true because the comparison
			// ignores case.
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
			// This test is reached only when neither earlier segment is required and the line
			// matched neither, so true comes back only for a line starting with VAR.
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
					// Each array element must be non-null, since GetER7 is called on it directly.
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

			// If OBX gives "OBX|1", two NTE entries give "NTE|1" and "", and VAR is null, the
			// result is "OBX|1\rNTE|1".
			return string.Join("\r", result.ToArray());
		}

	}
}
