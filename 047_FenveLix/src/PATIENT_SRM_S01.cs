/*
 * Holds a patient group made of one PID, an optional PV1 and PV2, and repeating OBX, DG1 and PRT
 * segments, and converts it between segment text and objects. The parser asks CanConsume whether a
 * line can open the group. ConsumeTextSegmentsForGroup then fills the properties from the shared
 * segment stack in the fixed order PID, PV1, PV2, OBX, DG1, PRT. GetER7 writes them back in that
 * same order, separated by carriage returns. Required flags come from a static per-type map that
 * the static constructor builds once and MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
 */
using System;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Only the six segment properties carry DataMember, so DataContract serialization leaves the
	/// static map and the computed HL7ENTITY_TYPE_NAME out of the payload.
	/// </summary>
	[DataContract]
	public class PATIENT_SRM_S01 : AbstractGroup
	{	
		/// <summary>
		/// Shared by every instance of this class and assigned once by the static constructor, so
		/// changing its contents affects what the base class reads through
		/// MAP_OF_SEGMENT_TO_REQUIRED for all PATIENT_SRM_S01 groups.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#region Segments
		/// <summary>
		/// The position is 13 for v23, v231 and v24 and 6 from v25 through v281; every entry marks
		/// PID as non-repeating and required.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PID", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("15 PV1", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("18 PV2", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2
		{
			get;
			set;
		}

		/// <summary>
		/// OBX flags differ by version: it is repeating and optional through v27, but non-repeating
		/// and required at position 10 for v28 and v281, while the property stays an array for
		/// every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 OBX", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX
		{
			get;
			set;
		}

		/// <summary>
		/// DG1 stays repeating and optional in every version, but its position moves from 27 to 10
		/// at v25 and to 13 at v28.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 DG1", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1
		{
			get;
			set;
		}

		/// <summary>
		/// PRT has HL7Field entries only for v28 and v281, yet ConsumeTextSegmentsForGroup,
		/// CanConsume and GetER7 handle it for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 PRT", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT
		{
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// All six helpers work on the same stack, so each later call sees only what the earlier
		/// ones left; the call order mirrors the order used by CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// Walks the segments in group order and stops at the first one that is either required for
		/// options.Version or matches the start of the line, returning whether the line starts with
		/// that code. For example, if PID is required, "PV1|..." returns false at the first check;
		/// if nothing were required, "OBX|..." would pass PID, PV1 and PV2 and return true at the
		/// OBX check.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The comparison is ordinal and ignores case, so "pid|" also matches; only the
			// three-character prefix is tested.
			bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || startsWithPID)
			{
				return startsWithPID;
			}

			bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || startsWithPV1)
			{
				return startsWithPV1;
			}

			bool startsWithPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || startsWithPV2)
			{
				return startsWithPV2;
			}

			bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || startsWithOBX)
			{
				return startsWithOBX;
			}

			bool startsWithDG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DG1", options.Version) || startsWithDG1)
			{
				return startsWithDG1;
			}

			bool startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || startsWithPRT)
			{
				return startsWithPRT;
			}

			// Reached only when no segment is required for the version and the line begins with
			// none of the six codes, as with "ZZZ|".
			return false;
		}
		#endregion
		#region HL7 Attributes
		/// <summary>
		/// Points the base class at this class's own static map rather than one shared across group
		/// types.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// All four patient group classes return the same "PATIENT" name, so it does not tell them
		/// apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PATIENT";
			}
		}
		/// <summary>
		/// This is used to hold segment + version information.
		/// </summary>
		static PATIENT_SRM_S01()
		{
			// The runtime runs a static constructor once per type before its first use, so the map
			// is built a single time; SetupStaticPropertyMap is given this exact type.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRM_S01));
		}
		#endregion
		#region ER7 Methods

		/// <summary>
		///	Get the ER7 representation of this PATIENT_SRM_S01.
		///	This is an HL7 v2.x encoded message as specified by the standards.
		/// </summary>
		/// <param name="options">Parsing options specific for this HL7 message</param>
		/// <returns>ER7 encoded string of the PATIENT_SRM_S01 as specified by the HL7 v2.x standards</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Segments that are null, or whose text is null or empty, are skipped instead of being
			// emitted as blank lines.
			var segments = new List<string>();

			if (this.PID != null) {
				string nextER7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(nextER7))
				{
					segments.Add(nextER7);
				}
			}

			if (this.PV1 != null) {
				string nextER7 = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(nextER7))
				{
					segments.Add(nextER7);
				}
			}

			if (this.PV2 != null) {
				string nextER7 = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(nextER7))
				{
					segments.Add(nextER7);
				}
			}

			// Repeating segments are written in array index order, one line per element.
			if (this.OBX != null && this.OBX.Length > 0) {
				for (int i = 0; i < this.OBX.Length; i++)
				{
					string nextER7 = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(nextER7))
					{
						segments.Add(nextER7);
					}
				}
			}

			if (this.DG1 != null && this.DG1.Length > 0) {
				for (int i = 0; i < this.DG1.Length; i++)
				{
					string nextER7 = this.DG1[i].GetER7(options);
					if (!string.IsNullOrEmpty(nextER7))
					{
						segments.Add(nextER7);
					}
				}
			}

			// PRT is written last, after DG1, matching the consume order whatever the version.
			if (this.PRT != null && this.PRT.Length > 0) {
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string nextER7 = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(nextER7))
					{
						segments.Add(nextER7);
					}
				}
			}

			// The separator goes only between segments. PID plus two OBX gives "PID…\rOBX…\rOBX…"
			// with no trailing "\r", and an empty group gives an empty string.
			return string.Join("\r", segments.ToArray());
		}
		#endregion

	}
}
