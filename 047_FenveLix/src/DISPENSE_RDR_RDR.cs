/*
 * Models one dispense group of an HL7 v2 pharmacy message: a single RXD segment, repeating RXR
 * segments and optional repeating RXC segments, with attributes for versions 2.3 to 2.8.1.
 * CanConsume looks only at the next line's leading tag to decide whether the group can start
 * there. ConsumeTextSegmentsForGroup then takes RXD, RXR and RXC off the shared stack in that
 * order. GetER7 writes them back in the same order as carriage-return-separated text. Per-version
 * required flags live in a static map that the static constructor builds once.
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
	public class DISPENSE_RDR_RDR : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this class. The base class reaches it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// RXD is the one child held as a single object rather than an array. It is marked
		/// non-repeating and required in every listed version.
		/// </summary>
		[DataMember, PropertyClassification("33 RXD", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "RXD")]
		public RXD RXD { get; set; }

		[DataMember, PropertyClassification("24 RXR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// RXC is the only child marked optional in every version listed here.
		/// </summary>
		[DataMember, PropertyClassification("28 RXC", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC { get; set; }

		/// <summary>
		/// RXD uses the single-item helper and the other two use the array helper, matching the
		/// property types. All three read one stack in this order, so the RXD step sees the top of
		/// the stack first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			RXD = PopSegmentParseAndCheckRequired<FenveLix.RXD>(availableData, options, "RXD");
			RXR = PopSegmentParseAndCheckRequiredArray<FenveLix.RXR>(availableData, options, "RXR");
			RXC = PopSegmentParseAndCheckRequiredArray<FenveLix.RXC>(availableData, options, "RXC");
		}

		/// <summary>
		/// The first child that is required or matched decides the result. Example: if RXD is
		/// reported required, the line "RXR|x" returns false, because the group can only start on
		/// an RXD line. The line "rxd|x" returns true, because the prefix test ignores case.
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

			// Reached only when no child is required and none matches the line, so the group
			// cannot start at this line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "DISPENSE"; } }
		/// <summary>
		/// Fills the map once, before first use. The field initializer has already run, so the
		/// dictionary is not null here.
		/// </summary>
		static DISPENSE_RDR_RDR()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DISPENSE_RDR_RDR));
		}

		/// <summary>
		/// RXD is written first if it is set, then each RXR and each RXC. Null arrays and empty
		/// outputs are dropped. Example: RXD giving "RXD|1", RXR giving "RXR|a" and RXC null
		/// produce "RXD|1\rRXR|a".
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

			return String.Join("\r", segments.ToArray());
		}
	}
}
