/*
 * Holds one repeating result block as OBX, TCD, SID and NTE properties, reading it from segment
 * lines and writing it back as text. ConsumeTextSegmentsForGroup pops the four properties in order
 * from a stack that the parent shares, CanConsume judges from one line whether the group starts
 * there, and GetER7 emits the properties in that same order. Required flags per version are kept
 * in a static map that the static constructor fills once and that the base class reaches through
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
	public class RESULT_OUL_R23 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// One HL7Field entry per version; the flags differ by version, with OBX repeating and
		/// optional in v25 but single and required in v28.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 OBX", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }

		[DataMember]
		[PropertyClassification("37 TCD", 37)]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD { get; set; }

		[DataMember]
		[PropertyClassification("38 SID", 38)]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.True, HL7Required.False, "SID")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "SID")]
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

		static RESULT_OUL_R23()
		{
			// Runs once per class before first use, so every instance finds the map already
			// filled.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT_OUL_R23));
		}

		/// <summary>
		/// The order matters because all four calls draw from one stack: OBX lines must be taken
		/// before TCD, SID and NTE can be reached.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.TCD = PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
			this.SID = PopSegmentParseAndCheckRequiredArray<SID>(availableData, options, "SID");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Walks the segments in read order and returns at the first that is required for
		/// options.Version or that the line starts with, yielding whether the line starts with it.
		/// If OBX is required, "SID|..." gives false at once; if none of OBX, TCD or SID is
		/// required, "SID|..." gives true. Matching ignores case and checks only the prefix.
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
			// Reached only when none of the four is required and the line starts with none of
			// their names.
			return false;
		}

		/// <summary>
		/// Gives the base class this type's own map, so its flags stay apart from other groups'.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME => "RESULT";
		/// <summary>
		/// Collects text from each non-null segment in parse order and drops empty strings so no
		/// blank segment appears.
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
			// Separates segments with a carriage return and adds none at the end; with no filled
			// segments the result is the empty string.
			return String.Join("\r", arr.ToArray());
		}
	}
}
