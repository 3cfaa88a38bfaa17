/*
 * Holds a patient group of one PID, an optional PV1 and PV2, and repeating OBX and DG1 segments,
 * with HL7Field attributes only for v23. CanConsume tests whether a line can open the group.
 * ConsumeTextSegmentsForGroup then fills the properties from the shared segment stack in PID, PV1,
 * PV2, OBX, DG1 order. GetER7 writes them back in the same order joined by carriage returns.
 * Required flags come from a static map that is built once for this type and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	[DataContract]
	public class PATIENT_SRM_S02 : AbstractGroup
	{	
		/// <summary>
		/// There is one map per class, so this type keeps its own required flags apart from
		/// PATIENT_SRM_S01 even though both use the same field name.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#region Segments
		/// <summary>
		/// Each segment has a single HL7Field entry, for v23, and PID is the only one marked
		/// required.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PID", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("15 PV1", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("18 PV2", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("22 OBX", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification("27 DG1", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1
		{
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// The calls share one stack and run in the group's segment order, so reordering them
		/// changes which segment each helper meets first.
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
		/// Checks PID, PV1, PV2, OBX and DG1 in turn and stops at the first that is required for
		/// options.Version or that the line starts with, returning whether the line starts with it.
		/// Example: with PID required, "OBX|1|…" returns false; with nothing required, "DG1|…"
		/// reaches the last check and returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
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

			// No segment was required, and the line opened with none of the five codes.
			return false;
		}
		#endregion
		#region HL7 Attributes
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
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
		static PATIENT_SRM_S02()
		{
			// Runs once, before the type is first used, and hands this exact type to
			// SetupStaticPropertyMap.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRM_S02));
		}
		#endregion
		#region ER7 Methods

		/// <summary>
		///	Get the ER7 representation of this PATIENT_SRM_S02.
		///	This is an HL7 v2.x encoded message as specified by the standards.
		/// </summary>
		/// <param name="options">Parsing options specific for this HL7 message</param>
		/// <returns>ER7 encoded string of the PATIENT_SRM_S02 as specified by the HL7 v2.x standards</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Null segments, and segments whose text is null or empty, are left out, so a group
			// holding only a PID yields just the PID text.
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

			// Carriage returns go only between segments, so nothing trails the last one and an
			// empty group yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
		#endregion

	}
}
