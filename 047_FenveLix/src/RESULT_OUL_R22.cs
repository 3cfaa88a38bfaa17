/*
 * Maps one repeating result block of a message onto the OBX, TCD, SID and NTE properties and
 * converts it both ways. A parent feeds segment lines through ConsumeTextSegmentsForGroup, which
 * fills the four properties in that order from one shared stack, while CanConsume looks at a
 * single line to decide whether this group can begin there. GetER7 writes the filled properties
 * back out in the same order. Per-version required flags live in a static map filled once by the
 * static constructor and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class RESULT_OUL_R22 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Each HL7Field entry sets this property's options for one version, so OBX can repeat and
		/// be optional under v26 yet be single and required under v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 OBX", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }

		[DataMember]
		[PropertyClassification("32 TCD", 32)]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD { get; set; }

		[DataMember]
		[PropertyClassification("33 SID", 33)]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.True, HL7Required.False, "SID")]
		public SID[] SID { get; set; }

		[DataMember]
		[PropertyClassification("3 NTE", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		static RESULT_OUL_R22()
		{
			// A static constructor runs once before the class is first used, so the map is filled
			// before any instance can read it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT_OUL_R22));
		}

		/// <summary>
		/// All four reads take the same availableData, so each call sees only what the earlier
		/// calls left on the stack; reordering them changes which lines land in which property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.TCD = PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
			this.SID = PopSegmentParseAndCheckRequiredArray<SID>(availableData, options, "SID");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Tests segments in the group's read order and stops at the first one that is required for
		/// options.Version or matches the line, returning whether the line matches that one. With
		/// OBX required, a line "TCD|..." returns false because the OBX check ends the scan; with
		/// OBX optional, the same line passes OBX and returns true at TCD. The test is a
		/// case-insensitive prefix, so "obx|" matches too.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool shouldIncludeObx = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || shouldIncludeObx)
			{
				return shouldIncludeObx;
			}
			bool shouldIncludeTcd = availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("TCD", options.Version) || shouldIncludeTcd)
			{
				return shouldIncludeTcd;
			}
			bool shouldIncludeSid = availableData.StartsWith("SID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SID", options.Version) || shouldIncludeSid)
			{
				return shouldIncludeSid;
			}
			bool shouldIncludeNte = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || shouldIncludeNte)
			{
				return shouldIncludeNte;
			}
			return false;
		}

		/// <summary>
		/// Hands the base class this class's own static map, not one shared with other group types.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME => "RESULT";
		/// <summary>
		/// Calls GetER7 on each filled segment in parse order, skipping null properties and empty
		/// results.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var arr = new List<string>();
			if (OBX != null)
			{
				for (int i = 0; i < OBX.Length; i++)
				{
					var current = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(current))
					{
						arr.Add(current);
					}
				}
			}
			if (TCD != null)
			{
				var current = TCD.GetER7(options);
				if (!String.IsNullOrEmpty(current))
				{
					arr.Add(current);
				}
			}
			if (SID != null)
			{
				for (int i = 0; i < SID.Length; i++)
				{
					var current = SID[i].GetER7(options);
					if (!String.IsNullOrEmpty(current))
					{
						arr.Add(current);
					}
				}
			}
			if (NTE != null)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					var current = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(current))
					{
						arr.Add(current);
					}
				}
			}
			// Puts a carriage return between segments and none after the last; with nothing filled
			// the result is the empty string, and a single NTE gives just that NTE's text.
			return String.Join("\r", arr.ToArray());
		}
	}
}
