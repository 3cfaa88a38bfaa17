/*
 * Models a dispense group for HL7 versions 2.4 to 2.8.1: one RXD segment, repeating RXR segments
 * and optional repeating RXC segments. CanConsume checks the next line's leading tag to decide
 * whether the group can start there. ConsumeTextSegmentsForGroup pops the three children off the
 * shared stack in the order RXD, RXR, RXC. GetER7 emits them back in that order as
 * carriage-return-separated segments. Required flags per version come from a static map that the
 * static constructor builds once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class DISPENSE_RRD_O14 : AbstractGroup
	{
		/// <summary>
		/// Shared across all instances of this class and exposed to the base class through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// The attributes give RXD a different position per version but keep it required and
		/// non-repeating in each one.
		/// </summary>
		[DataMember, PropertyClassification("23 RXD", 23)]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXD")]
		public RXD RXD { get; set; }

		[DataMember, PropertyClassification("25 RXR", 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// RXC is marked optional and repeating in every listed version, so the array may be empty
		/// or null after parsing.
		/// </summary>
		[DataMember, PropertyClassification("29 RXC", 29)]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC { get; set; }

		/// <summary>
		/// The order here must match the segment order in the input. Each step reads the stack left
		/// by the previous one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			RXD = PopSegmentParseAndCheckRequired<FenveLix.RXD>(availableData, options, "RXD");
			RXR = PopSegmentParseAndCheckRequiredArray<FenveLix.RXR>(availableData, options, "RXR");
			RXC = PopSegmentParseAndCheckRequiredArray<FenveLix.RXC>(availableData, options, "RXC");
		}

		/// <summary>
		/// Checks RXD, then RXR, then RXC, and the first child that is required or matches the line
		/// decides. Example: if RXD is reported required, any line not starting with "RXD"
		/// (compared ignoring case) returns false at once.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// if we require this segment, check whether we can consume it 
			if (IsRequired("RXD", options.Version) || availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase);

			// if we require this segment, check whether we can consume it 
			if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);

			// if we require this segment, check whether we can consume it 
			if (IsRequired("RXC", options.Version) || availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);

			// Only reached when every child is optional and the line matches none of the three
			// tags.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "DISPENSE"; } }
		/// <summary>
		/// Builds the shared map once, before the type is first used.
		/// </summary>
		static DISPENSE_RRD_O14()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DISPENSE_RRD_O14));
		}

		/// <summary>
		/// Collects each child's ER7 text in property order, skipping nulls and empty strings. RXD
		/// with "RXD|1" and two RXR items giving "RXR|a" and "" produce "RXD|1\rRXR|a".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.RXD != null)
			{
				string segmentString = this.RXD.GetER7(options);
				if (!string.IsNullOrEmpty(segmentString))
					segments.Add(segmentString);
			}
			if (this.RXR != null && this.RXR.Length > 0)
				for (int i = 0; i < this.RXR.Length; i++)
				{
					string segmentString = this.RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}
			if (this.RXC != null && this.RXC.Length > 0)
				for (int i = 0; i < this.RXC.Length; i++)
				{
					string segmentString = this.RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}

			// Joining with "\r" places a carriage return between segments but none after the last
			// one.
			return String.Join("\r", segments.ToArray());
		}
	}
}
