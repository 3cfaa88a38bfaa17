/*
 * Defines five message-specific variants of one segment group, each parsing a run of OBX and NTE
 * lines from a stack of text segments and writing them back out as ER7 text; the OMQ_O42 variant
 * also has PRT lines between them. The parser asks CanConsume whether the next line can open the
 * group, then ConsumeTextSegmentsForGroup fills the properties in a fixed order. GetER7 later
 * emits them in that same order. Per-version repeat and required rules are declared as HL7Field
 * attributes, and each class keeps its own static map that it hands to its base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// Group variant for OMG_O19, whose attributes mark OBX as required in every listed version
	/// from v24 to v281.
	/// </summary>
	[DataContract]
	public class OBSERVATION_PRIOR_OMG_O19 : AbstractGroup 
	{
		/// <summary>
		/// Static, so it is shared by every instance of this class, but each variant declares its
		/// own field; the static constructor fills it once, before the type is first used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Held as an array for every listed version, including v27 and later, whose attributes say
		/// HL7Repeat.False.
		/// </summary>
		[DataMember]
		[PropertyClassification("61 OBX", 61)]
		[HL7Field (HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v26, 34, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}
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

		/// <summary>
		/// OBX is filled first and NTE second; each call works on whatever the stack holds at that
		/// moment, so swapping the calls would change which lines each property receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// Answers whether the given line can start this group. A required segment acts as a gate:
		/// if IsRequired reports OBX as required for options.Version, the answer is just whether
		/// the line is OBX, and NTE is never tried. Only when OBX is optional can an NTE line
		/// qualify. Example: with OBX required, "NTE|1" gives isOBX false, the first branch runs
		/// and the method returns false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			// The prefix test ignores case, so "obx|1" matches too; any line whose first three
			// characters spell OBX counts.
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
			// Reached only when neither segment is required and the line starts with neither, e.g.
			// "PID|1".
			return false;
		}

		/// <summary>
		/// Returns this class's own static map, so base-class code works with the dictionary built
		/// for this type rather than one shared across variants.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// All five variants in this file return the same name; the message suffix in the class
		/// name is not part of it.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "OBSERVATION_PRIOR"; }
		}

		/// <summary>
		/// Runs once per class before first use; passing this exact type makes the map reflect this
		/// class's own properties and attributes.
		/// </summary>
		static OBSERVATION_PRIOR_OMG_O19()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PRIOR_OMG_O19));
		}

		/// <summary>
		/// Serializes the OBX segments, then the NTE segments, skipping null arrays and any segment
		/// whose text is null or empty, and joins what remains with carriage returns. Example: OBX
		/// yielding "OBX|1" and "OBX|2" with NTE null gives "OBX|1\rOBX|2". With nothing to emit,
		/// the result is the empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null && OBX.Length > 0)
			{
				// Segments are added in array order, so output order equals the order in which
				// they sit in the array.
				for (int i = 0;i<OBX.Length;i++)
				{
					string x = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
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
			// No separator follows the last segment, and a single segment is returned unchanged.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// Group variant for OML_O21; unlike OMG_O19, its v24 attribute marks OBX as optional, which is
	/// the case where an NTE line can open the group.
	/// </summary>
	[DataContract]
	public class OBSERVATION_PRIOR_OML_O21 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("48 OBX", 48)]
		[HL7Field (HL7Version.v24, 48, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v25, 34, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v251, 34, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v26, 36, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}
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
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// Example with OBX optional: "NTE|1" makes isOBX false and skips the first branch, then
		/// isNTE is true and the method returns true.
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
			get { return "OBSERVATION_PRIOR"; }
		}

		static OBSERVATION_PRIOR_OML_O21()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PRIOR_OML_O21));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null && OBX.Length > 0)
			{
				for (int i = 0;i<OBX.Length;i++)
				{
					string x = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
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
	/// Group variant for OML_O33; it declares no v24 attribute for either segment, and OBX is
	/// optional and repeating for v25 to v26 but required and non-repeating from v27 on.
	/// </summary>
	[DataContract]
	public class OBSERVATION_PRIOR_OML_O33 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("23 OBX", 23)]
		[HL7Field (HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}
		[DataMember]
		[PropertyClassification("3 NTE", 3)]
		[HL7Field (HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// For v25 to v26, where the attributes mark OBX as optional, a leading NTE line can open
		/// the group; from v27, only an OBX line can.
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
			get { return "OBSERVATION_PRIOR"; }
		}

		static OBSERVATION_PRIOR_OML_O33()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PRIOR_OML_O33));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null && OBX.Length > 0)
			{
				for (int i = 0;i<OBX.Length;i++)
				{
					string x = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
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
	/// Group variant for OML_O35 with the same attributes as OML_O33; only the class name and its
	/// static map differ.
	/// </summary>
	[DataContract]
	public class OBSERVATION_PRIOR_OML_O35 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("23 OBX", 23)]
		[HL7Field (HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field (HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}
		[DataMember]
		[PropertyClassification("3 NTE", 3)]
		[HL7Field (HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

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
			get { return "OBSERVATION_PRIOR"; }
		}

		static OBSERVATION_PRIOR_OML_O35()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PRIOR_OML_O35));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null && OBX.Length > 0)
			{
				for (int i = 0;i<OBX.Length;i++)
				{
					string x = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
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
	/// Group variant for OMQ_O42 that declares only v28 and v281 and adds participating PRT
	/// segments between OBX and NTE.
	/// </summary>
	[DataContract]
	public class OBSERVATION_PRIOR_OMQ_O42 : AbstractGroup 
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// A single OBX rather than an array, matching the non-array pop helper and the null-only
		/// check in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 OBX", 28)]
		[HL7Field (HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field (HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX {get; set;}
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field (HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field (HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT {get; set;}
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field (HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field (HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		/// <summary>
		/// PRT is taken between OBX and NTE, the same order GetER7 writes them in.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		/// <summary>
		/// Three-step gate: a line opens the group only if it matches the first segment that is
		/// required or present. Example: with OBX required, "PRT|1" gives isOBX false, the first
		/// branch returns false, and PRT is never tested even though it belongs to the group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version) || isOBX)
			{
				return isOBX;
			}
			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PRT", options.Version) || isPRT)
			{
				return isPRT;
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
			get { return "OBSERVATION_PRIOR"; }
		}

		static OBSERVATION_PRIOR_OMQ_O42()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PRIOR_OMQ_O42));
		}

		/// <summary>
		/// OBX contributes at most one segment; PRT and then NTE follow in array order. Example:
		/// OBX "OBX|1", one PRT "PRT|1" and NTE null give "OBX|1\rPRT|1".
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
			if (this.PRT != null && PRT.Length > 0)
			{
				for (int i = 0;i<PRT.Length;i++)
				{
					string x = PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(x))
					{
						parts.Add(x);
					}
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
