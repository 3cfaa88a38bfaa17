/*
 * Represents one repeating result block whose OBX, TCD, SID and NTE properties are read from and
 * written back to segment text. ConsumeTextSegmentsForGroup draws all four in turn from a stack
 * shared with the parent, CanConsume checks a single line to see whether the group may start
 * there, and GetER7 renders the properties in the same order. A static map of per-version required
 * flags is filled once by the static constructor and given to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class RESULT_OUL_R24 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Each HL7Field entry covers one version, so repeat and required settings can change
		/// between versions, as OBX shows for v26 and v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 OBX", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }

		[DataMember]
		[PropertyClassification("41 TCD", 41)]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD { get; set; }

		[DataMember]
		[PropertyClassification("42 SID", 42)]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v28, 55, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "SID")]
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

		static RESULT_OUL_R24()
		{
			// Fills this class's own map once, before any instance uses it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT_OUL_R24));
		}

		/// <summary>
		/// Every call pops from the one stack, so the OBX, TCD, SID, NTE order fixes which lines
		/// each property receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.TCD = PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
			this.SID = PopSegmentParseAndCheckRequiredArray<SID>(availableData, options, "SID");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Scans segments in read order and returns at the first that is required for
		/// options.Version or begins the line, giving whether the line begins with it. If OBX is
		/// required, "NTE|..." returns false because the scan ends at OBX; if the first three are
		/// optional, "NTE|..." returns true. The prefix test ignores case.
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
			// Only reached when no segment is required and the line starts with none of the four
			// names.
			return false;
		}

		/// <summary>
		/// Exposes this class's own static map to the base class.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME => "RESULT";
		/// <summary>
		/// Asks each non-null segment for its text in parse order, keeping only non-empty results.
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
			// Joins with carriage returns between segments and none trailing; with no segments
			// filled it returns the empty string.
			return String.Join("\r", arr.ToArray());
		}
	}
}
