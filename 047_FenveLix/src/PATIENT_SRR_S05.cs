/*
 * Parses and writes one patient group made of the segments PID, PV1 and PV2 plus any number of DG1
 * segments. CanConsume decides whether a text line can open the group. ConsumeTextSegmentsForGroup
 * then fills the four properties from a stack of segment lines, in that fixed order. GetER7 writes
 * them back as lines joined by carriage returns. The base class looks up required flags in a
 * static map that is built once for this class.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_SRR_S05 : AbstractGroup
	{
		[DataMember]
		[PropertyClassification("15 PID", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[DataMember]
		[PropertyClassification("17 PV1", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }

		[DataMember]
		[PropertyClassification("20 PV2", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		[DataMember]
		[PropertyClassification("24 DG1", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The helpers are called in message order, PID, PV1, PV2 and then DG1, against the
			// same stack. This order must match the segment order that CanConsume and GetER7 also
			// follow.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Each segment ID is matched as a case-insensitive prefix of the line. A step returns
			// as soon as its segment is required or present. So if PID is required, a line
			// starting with PV1 gives false. If PID is optional, a line starting with DG1 falls
			// through to the last check and gives true.
			var hasPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || hasPID)
			{ return hasPID; }
			var hasPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || hasPV1)
			{ return hasPV1; }
			var hasPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || hasPV2)
			{ return hasPV2; }
			var hasDG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DG1", options.Version) || hasDG1)
			{ return hasDG1; }
			return false;
		}

		/// <summary>
		/// The map is static, so every instance of this class shares it, and it reaches the base
		/// class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static PATIENT_SRR_S05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRR_S05));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		public override string GetER7(HL7ParserOptions options)
		{
			// Null segments and empty output are skipped. For example, PID plus two DG1 segments
			// with no PV1 or PV2 gives three lines joined by carriage returns, with no trailing
			// separator. An empty group gives an empty string.
			var pieces = new List<string>();
			if (this.PID != null)
			{
				var PID_ER7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(PID_ER7))
					pieces.Add(PID_ER7);
			}
			if (this.PV1 != null)
			{
				var PV1_ER7 = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(PV1_ER7))
					pieces.Add(PV1_ER7);
			}
			if (this.PV2 != null)
			{
				var PV2_ER7 = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(PV2_ER7))
					pieces.Add(PV2_ER7);
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					var DG1_ER7 = this.DG1[i].GetER7(options);
					if (!string.IsNullOrEmpty(DG1_ER7))
						pieces.Add(DG1_ER7);
				}
			}
			return string.Join("\r", pieces.ToArray());
		}
	}
}
