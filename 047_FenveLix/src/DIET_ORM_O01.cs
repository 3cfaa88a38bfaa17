/*
 * Models the same ODS, NTE and observation group shape for HL7 versions 2.3 and 2.3.1, with
 * observations held as OBSERVATION_OMD_O01 subgroups. CanConsume decides from the next line
 * whether the group can start there. ConsumeTextSegmentsForGroup then pops ODS, NTE and
 * observations from the shared stack in that order, and GetER7 writes them back in the same order.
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
	public class DIET_ORM_O01 : AbstractGroup
	{
		/// <summary>
		/// One static map per class, filled by the static constructor and read by the base class
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		[DataMember, PropertyClassification("51 ODS", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.True, "ODS")]
		public ODS[] ODS { get; set; }

		[DataMember, PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The attributes mark OBSERVATION optional for v23 but required for v231, so the same
		/// input can be judged differently depending on options.Version.
		/// </summary>
		[DataMember, PropertyClassification("54 OBSERVATION", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O01")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.True, "OBSERVATION_OMD_O01")]
		public OBSERVATION_OMD_O01[] OBSERVATION { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			ODS = PopSegmentParseAndCheckRequiredArray<FenveLix.ODS>(availableData, options, "ODS");
			NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			// The observation step runs last on the stack, so it only sees what remains after the
			// ODS and NTE steps.
			OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_OMD_O01>(availableData, options, "OBSERVATION");
		}

		/// <summary>
		/// The first child that is required or that matches the line decides the answer, so an
		/// optional NTE that does not match is passed over. Example: with ODS reported not
		/// required, a line "NTE|x" returns true at the second test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// if we require this segment, check whether we can consume it 
			if (IsRequired("ODS", options.Version) || availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);

			// if we require this segment, check whether we can consume it 
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

			// Built only to ask the subgroup's own CanConsume; it may be asked twice and is then
			// dropped.
			var emptyItem1 = new OBSERVATION_OMD_O01();

			// if we require this segment, check whether we can consume it 
			if (IsRequired("OBSERVATION", options.Version) || emptyItem1.CanConsume(availableData, options))
				return emptyItem1.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		/// <summary>
		/// Returns the same entity name as DIET_OMD_O03, so this string alone cannot tell the two
		/// groups apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "DIET"; } }
		static DIET_ORM_O01()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIET_ORM_O01));
		}

		/// <summary>
		/// Writes the non-empty outputs of ODS, then NTE, then observations, joined by carriage
		/// returns. A group with all three properties null yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.ODS != null && this.ODS.Length > 0)
				for (int i = 0; i < this.ODS.Length; i++)
				{
					string segmentString = this.ODS[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}
			if (this.NTE != null && this.NTE.Length > 0)
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string segmentString = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
				for (int i = 0; i < this.OBSERVATION.Length; i++)
				{
					string segmentString = this.OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}

			return String.Join("\r", segments.ToArray());
		}
	}
}
