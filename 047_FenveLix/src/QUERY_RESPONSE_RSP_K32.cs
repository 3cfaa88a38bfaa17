/*
 * Represents one query-response group made of six segments: PID, PD1, a repeating NK1, PV1, PV2
 * and QRI. Its attributes give each segment a position, a repeat flag and a required flag for v27,
 * v28 and v281. Parsing goes through ConsumeTextSegmentsForGroup, which takes segment text from
 * the shared stack in that fixed order. CanConsume lets a caller ask whether one line may open
 * this group. GetER7 writes the same members back out in the same order. A static dictionary kept
 * per type is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
	[DataContract]
	public class QUERY_RESPONSE_RSP_K32 : AbstractGroup
	{
		#region Required Segments Version Map

		/// <summary>
		/// One map per class, shared by every instance. Each sibling group class declares its own
		/// static field, so their maps stay separate.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The runtime runs a static constructor once, before the type is first used, so the map is
		/// filled before any instance exists.
		/// </summary>
		static QUERY_RESPONSE_RSP_K32()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_K32));
		}

		#endregion


		/// <summary>
		/// PID and PV1 are the only members flagged required, and they are required in all three
		/// versions. Every member keeps the same position number across versions.
		/// </summary>
		[DataMember, PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281,8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[DataMember, PropertyClassification("9 PD1", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281,9, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		/// NK1 is the only repeating member. That is why it is an array and is read with the array
		/// variant of the pop helper.
		/// </summary>
		[DataMember, PropertyClassification("10 NK1", 10)]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281,10, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

		[DataMember, PropertyClassification("11 PV1", 11)]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281,11, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		[DataMember, PropertyClassification("12 PV2", 12)]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281,12, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		[DataMember, PropertyClassification("13 QRI", 13)]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "QRI")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "QRI")]
		[HL7Field(HL7Version.v281,13, HL7Repeat.False, HL7Required.False, "QRI")]
		public QRI QRI { get; set; }

		/// <summary>
		/// Each call takes from the top of the same stack, so the calls must stay in the group's
		/// declared order. Later members see only the lines that earlier members left.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			QRI = PopSegmentParseAndCheckRequired<QRI>(availableData, options, "QRI");
		}

		/// <summary>
		/// Checks members in group order and stops at the first one that either matches the start
		/// of the line or is required for the parser's version. Optional members that don't match
		/// are skipped. If PID is reported required, a line "PV1|..." returns false at the first
		/// check. A line "pid|..." returns true because the comparison ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePID = availableData.StartsWith("PID",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || canConsumePID) return canConsumePID;
			bool canConsumePD1 = availableData.StartsWith("PD1",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || canConsumePD1) return canConsumePD1;
			bool canConsumeNK1 = availableData.StartsWith("NK1",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NK1", options.Version) || canConsumeNK1) return canConsumeNK1;
			bool canConsumePV1 = availableData.StartsWith("PV1",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;
			bool canConsumePV2 = availableData.StartsWith("PV2",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;
			bool canConsumeQRI = availableData.StartsWith("QRI",  System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("QRI", options.Version) || canConsumeQRI) return canConsumeQRI;
			// Reached only when every member is optional for this version and none matched the
			// line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The other query-response group classes return this same name, so only the class tells
		/// the variants apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "QUERY_RESPONSE";
	
		/// <summary>
		/// Writes members in the order parsing reads them. It skips null members and any whose own
		/// GetER7 gives null or empty. With only PID and PV1 set, the result is the PID text, "\r",
		/// then the PV1 text. With nothing set, it is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentParts = new List<string>();
			if (this.PID != null)
			{
				var str = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(str))
				{
					segmentParts.Add(str);
				}
			}
			if (this.PD1 != null)
			{
				var str = this.PD1.GetER7(options);
				if (!string.IsNullOrEmpty(str))
				{
					segmentParts.Add(str);
				}
			}
			// A null or empty NK1 array adds nothing. Each element's text is added separately, so
			// repetitions come out as separate lines.
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i = 0; i < this.NK1.Length; i++)
				{
					var str = this.NK1[i].GetER7(options);
					if (!string.IsNullOrEmpty(str))
					{
						segmentParts.Add(str);
					}
				}
			}
			if (this.PV1 != null)
			{
				var str = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(str))
				{
					segmentParts.Add(str);
				}
			}
			if (this.PV2 != null)
			{
				var str = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(str))
				{
					segmentParts.Add(str);
				}
			}
			if (this.QRI != null)
			{
				var str = this.QRI.GetER7(options);
				if (!string.IsNullOrEmpty(str))
				{
					segmentParts.Add(str);
				}
			}
			// Carriage return is the separator between the parts. No trailing separator is added
			// after the last one.
			return string.Join("\r", segmentParts.ToArray());
		}
	}
}
