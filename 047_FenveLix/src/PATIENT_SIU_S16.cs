/*
 * Describes a patient group with a required PID, optional PV1 and PV2, and repeating OBX and DG1.
 * CanConsume decides from one text line whether the group may start there.
 * ConsumeTextSegmentsForGroup assigns all five properties from a stack of segment strings, and
 * GetER7 emits the set properties. Parsing and writing use the same PID, PV1, PV2, OBX, DG1 order.
 * The required flags per version sit in a static map of this class, filled through
 * SetupStaticPropertyMap.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_SIU_S16 : AbstractGroup
	{
		/// <summary>
		/// This map is static and belongs only to PATIENT_SIU_S16, so its entries are shared by all
		/// its instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		#region SEGMENTS/GROUPS

		[DataMember]
		[PropertyClassification("10 PID", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		[DataMember]
		[PropertyClassification("12 PV1", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }
		[DataMember]
		[PropertyClassification("15 PV2", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
		[DataMember]
		[PropertyClassification("19 OBX", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }
		[DataMember]
		[PropertyClassification("24 DG1", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		#endregion

		/// <summary>
		/// The one stack passes through the helpers in property order, so each helper works on what
		/// remains after the ones before it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
		}

		/// <summary>
		/// Returns at the first segment name that is either required for options.Version or found
		/// at the start of the line. Example: nothing required and line "DG1|1": four tests fall
		/// through, and the DG1 test returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithPID = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
			// A required PID makes the result depend on the PID prefix alone, so a group with
			// required PID cannot start on any other segment.
			if (this.IsRequired("PID", options.Version) || startsWithPID)
				return startsWithPID;
			bool startsWithPV1 = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PV1", options.Version) || startsWithPV1)
				return startsWithPV1;
			bool startsWithPV2 = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PV2", options.Version) || startsWithPV2)
				return startsWithPV2;
			bool startsWithOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version) || startsWithOBX)
				return startsWithOBX;
			bool startsWithDG1 = availableData.StartsWith("DG1", System.StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("DG1", options.Version) || startsWithDG1)
				return startsWithDG1;
			return false;
		}

		#region OVERRIDES
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return PATIENT_SIU_S16.SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }
		/// <summary>
		/// The static constructor runs once, before first use of the type, so
		/// MAP_OF_SEGMENT_TO_REQUIRED sees a prepared map.
		/// </summary>
		static PATIENT_SIU_S16()
		{
			SetupStaticPropertyMap(PATIENT_SIU_S16.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SIU_S16));
		}
		/// <summary>
		/// Builds a list of non-empty segment strings, skipping null properties. Example: with only
		/// PV1 set and it giving "PV1|1", the result is just "PV1|1", with no separators.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.PID != null)
			{
				string segmentER7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(segmentER7))
					segments.Add(segmentER7);
			}
			if (this.PV1 != null)
			{
				string segmentER7 = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(segmentER7))
					segments.Add(segmentER7);
			}
			if (this.PV2 != null)
			{
				string segmentER7 = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(segmentER7))
					segments.Add(segmentER7);
			}
			if (this.OBX != null)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					string segmentER7 = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentER7))
						segments.Add(segmentER7);
				}
			}
			if (this.DG1 != null)
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					string segmentER7 = this.DG1[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentER7))
						segments.Add(segmentER7);
				}
			}
			// Joining with carriage return puts separators only between segments, none at the
			// ends.
			return string.Join("\r", segments.ToArray());
		}
		#endregion
	}
}
