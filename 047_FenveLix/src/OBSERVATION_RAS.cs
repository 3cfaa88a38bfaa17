/*
 * Defines two variants of an OBSERVATION group that each hold one OBX segment followed by optional
 * repeating NTE notes, parsed from a stack of text segments and written back as ER7 text.
 * CanConsume decides whether the next line can open the group. ConsumeTextSegmentsForGroup then
 * takes OBX before NTE, and GetER7 emits them in that same order. Each class keeps its own static
 * required-segment map, built in its static constructor from its own type and exposed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Group variant for O01 that declares rules only for v23 and v231, with OBX required and
	/// non-repeating in both.
	/// </summary>
	[DataContract]
	public class OBSERVATION_RAS_O01 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("69 OBX", 69)]
		[HL7Field (HL7Version.v23, 69, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v231, 69, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX {get; set;}
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field (HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		/// <summary>
		/// OBX uses the single-segment pop helper, while NTE may yield several; the call order
		/// fixes which lines land in which property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// If IsRequired reports OBX as required, only an OBX line opens the group. Example:
		/// "NTE|1" makes isOBX false, and the method returns false at the first branch without
		/// testing NTE. The prefix test ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version) || isOBX)
			{
				return isOBX;
			}
			bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || isNTE)
			{
				return isNTE;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns "OBSERVATION", not the OBSERVATION_RAS prefix of the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "OBSERVATION"; }
		}

		static OBSERVATION_RAS_O01()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RAS_O01));
		}

		/// <summary>
		/// Emits the single OBX if it is present and non-empty, then each non-empty NTE, joined by
		/// carriage returns. Example: OBX text "OBX|1" with one NTE "NTE|1" gives "OBX|1\rNTE|1";
		/// with nothing to emit, the result is the empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null)
				{
				string x = OBX.GetER7(options);
						if (!string.IsNullOrEmpty(x))
						{
							parts.Add(x);
						}
				}
			if (this.NTE != null && NTE.Length > 0)
			{
				for (int i = 0;i<NTE.Length;i++)
				{
					string x = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
				}
			}
			return string.Join("\r", parts.ToArray());
		}
	}

	/// <summary>
	/// Same layout as the O01 variant, but it declares rules for v24 through v281 instead of v23
	/// and v231, with OBX required and non-repeating in each.
	/// </summary>
	[DataContract]
	public class OBSERVATION_RAS_O17 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("69 OBX", 69)]
		[HL7Field (HL7Version.v24, 69, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v25, 44, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v251, 44, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v26, 45, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v27, 53, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v28, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX {get; set;}
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field (HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// Same gate as the O01 variant: whenever IsRequired reports OBX as required, NTE is never
		/// tested, so a group here must start with an OBX line.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version) || isOBX)
			{
				return isOBX;
			}
			bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || isNTE)
			{
				return isNTE;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "OBSERVATION"; }
		}

		static OBSERVATION_RAS_O17()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RAS_O17));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null)
				{
				string x = OBX.GetER7(options);
						if (!string.IsNullOrEmpty(x))
						{
							parts.Add(x);
						}
				}
			if (this.NTE != null && NTE.Length > 0)
			{
				for (int i = 0;i<NTE.Length;i++)
				{
					string x = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
				}
			}
			return string.Join("\r", parts.ToArray());
		}
	}
}
