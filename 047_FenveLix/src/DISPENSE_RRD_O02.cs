/*
 * Models a dispense group for HL7 versions 2.3 and 2.3.1: one RXD segment, repeating RXR segments
 * and optional RXC segments. CanConsume decides from the next line's tag whether the group starts
 * there. ConsumeTextSegmentsForGroup pops RXD, RXR and RXC from the shared stack in that order,
 * and GetER7 writes them back in the same order separated by carriage returns.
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
	public class DISPENSE_RRD_O02 : AbstractGroup
	{
		/// <summary>
		/// A static per-class map built once by the static constructor and returned through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// The only single-valued child. It is required and non-repeating in both listed versions.
		/// </summary>
		[DataMember, PropertyClassification("23 RXD", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "RXD")]
		public RXD RXD { get; set; }

		[DataMember, PropertyClassification("25 RXR", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		[DataMember, PropertyClassification("29 RXC", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC { get; set; }

		/// <summary>
		/// The steps share one stack, so this order fixes which segments reach which property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			RXD = PopSegmentParseAndCheckRequired<FenveLix.RXD>(availableData, options, "RXD");
			RXR = PopSegmentParseAndCheckRequiredArray<FenveLix.RXR>(availableData, options, "RXR");
			RXC = PopSegmentParseAndCheckRequiredArray<FenveLix.RXC>(availableData, options, "RXC");
		}

		/// <summary>
		/// The first child that IsRequired reports as required, or whose tag prefixes the line,
		/// settles the answer, and later children are not examined. Example: if RXD and RXR are
		/// reported optional, "RXC|x" returns true at the third test.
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

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "DISPENSE"; } }
		/// <summary>
		/// Runs once per type, after the map field has been created by its initializer.
		/// </summary>
		static DISPENSE_RRD_O02()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DISPENSE_RRD_O02));
		}

		/// <summary>
		/// A null RXD, null arrays and blank child outputs are skipped, so an empty group returns
		/// an empty string. Array elements must be non-null, since GetER7 is called on each one
		/// directly.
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
