/*
 * Handles a group of one OBX segment with optional repeating NTE and VAR segments after it,
 * declared for versions v23 through v27. CanConsume decides from one line whether the group starts
 * there, ConsumeTextSegmentsForGroup fills the properties from a shared stack, and GetER7 turns
 * them back into carriage-return separated text in the same order.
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
	public class ORDER_OBSERVATION_PPT_PCL : AbstractGroup
	{
		/// <summary>
		/// One map per class, filled once by the static constructor and exposed through
		/// MAP_OF_SEGMENT_TO_REQUIRED to every instance.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static ORDER_OBSERVATION_PPT_PCL()
		{

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPT_PCL));

		}
		/// <summary>
		/// The numeric argument varies: 62 for v23, 65 for v231 and v24, 30 for v25 and v251, and
		/// 31 for v26 and v27. PropertyClassification keeps only the v23 value.
		/// </summary>
		[DataMember]
	    [PropertyClassification("62 OBX", 62)]
		[HL7Field(HL7Version.v23,62,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231,65,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24,65,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25,30,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251,30,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26,31,HL7Repeat.False,HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27,31,HL7Repeat.False,HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		/// <summary>
		/// NTE repeats and is optional in each listed version; its number goes 19, 22, 15, 16
		/// across the same version steps as OBX.
		/// </summary>
		[DataMember]
	    [PropertyClassification("19 NTE", 19)]
		[HL7Field(HL7Version.v23,19,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231,22,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24,22,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25,15,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251,15,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26,16,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27,16,HL7Repeat.True,HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		/// <summary>
		/// VAR follows the same steps with 24, 27, 16, 17.
		/// </summary>
		[DataMember]
	    [PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23,24,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231,27,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24,27,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25,16,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251,16,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26,17,HL7Repeat.True,HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27,17,HL7Repeat.True,HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All helpers share the stack, so OBX is asked for first, then NTE, then VAR; changing
			// this order changes what each property is matched against.
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool objOBX;

			objOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// With OBX required, "NTE|a" gives false straight away. With OBX optional and the line
			// "var|a", both earlier tests fall through and the case-insensitive VAR test returns
			// true.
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
					// Elements must be non-null, since GetER7 is called on each directly; any that
					// render empty are left out.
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

			// For OBX "OBX|1" and one VAR "VAR|1" with NTE null, this returns "OBX|1\rVAR|1".
			return string.Join("\r", result.ToArray());
		}

	}
}
