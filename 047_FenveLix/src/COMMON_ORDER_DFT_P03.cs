/*
 * Converts one common-order block of a DFT_P03 message between ER7 text and typed members.
 * ConsumeTextSegmentsForGroup fills the members from a stack of segment lines that all its steps
 * share. CanConsume judges from a single line whether the group can begin there. GetER7 writes the
 * members back as text. Reading and writing both use the order ORC, TIMING_QUANTITY, ORDER,
 * OBSERVATION, so text from GetER7 lists segments in the order parsing takes them. A static
 * constructor builds a per-class requirement map from the HL7Field attributes once, and
 * MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Group of one optional ORC segment followed by repeating TIMING_QUANTITY, ORDER and
    /// OBSERVATION subgroups. Where each member sits and whether it repeats or is required
    /// depends on the message version given in its HL7Field attributes.
    /// </summary>
    [DataContract]
    public class COMMON_ORDER_DFT_P03 : AbstractGroup
    {
		/// <summary>
		/// Shared by every instance of this class and filled once by the static constructor; each
		/// COMMON_ORDER class declares its own map, so the entries here never mix with theirs.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary<string, bool>();

        /// <summary>
        /// At most one segment; it is non-repeating and not required in every listed version, but
        /// its position varies, for example 34 under v25 against 12 under v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 ORC", 34)]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ORC" )]
        public ORC ORC { get; set; }

        /// <summary>
        /// Typed as an array for all versions, although the attributes mark it repeating only for
        /// v25, v251, v28 and v281; the property type does not change with the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 ORDER", 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P03" )]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P03" )]
        public ORDER_DFT_P03[] ORDER { get; set; }

        /// <summary>
        /// Repeating and optional in every listed version, unlike ORDER, whose repeat flag changes
        /// from version to version.
        /// </summary>
        [DataMember]
        [PropertyClassification("41 OBSERVATION", 41)]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P03" )]
        public OBSERVATION_DFT_P03[] OBSERVATION { get; set; }

        /// <summary>
        /// Unlike the other three members, it carries no v24 attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 TIMING_QUANTITY", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P03" )]
        public TIMING_QUANTITY_DFT_P03[] TIMING_QUANTITY { get; set; }

        /// <summary>
        /// Every step works on the same stack, so a line taken by one step is gone for the next;
        /// swapping the steps would change which member receives which lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING_QUANTITY = ProcessGroupArray<TIMING_QUANTITY_DFT_P03>(availableData, options, "TIMING_QUANTITY");
            ORDER = ProcessGroupArray<ORDER_DFT_P03>(availableData, options, "ORDER");
            OBSERVATION = ProcessGroupArray<OBSERVATION_DFT_P03>(availableData, options, "OBSERVATION");
        }

        /// <summary>
        /// Walks the members and stops at the first one that is required for the
        /// version or matches the next line. A required member that does not match makes the answer
        /// false, even if a later member would match. When nothing matches and nothing is required,
        /// the result is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so a line beginning "orc|" matches as well as one
            // beginning "ORC|".
            bool can = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || can)
            {
                return can;
            }
            // Example: if the line does not start with ORC and ORC is not required, a throwaway
            // ORDER_DFT_P03 tests the same line, and its answer stands when it matches or when
            // ORDER is required.
            ORDER_DFT_P03 groupOrder = new ORDER_DFT_P03();
            bool canGroupOrder = groupOrder.CanConsume(availableData, options);
            if (this.IsRequired("ORDER", options.Version) || canGroupOrder)
            {
                return canGroupOrder;
            }
            OBSERVATION_DFT_P03 groupObservation = new OBSERVATION_DFT_P03();
            bool canGroupObservation = groupObservation.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION", options.Version) || canGroupObservation)
            {
                return canGroupObservation;
            }
            TIMING_QUANTITY_DFT_P03 groupTiming_Quantity = new TIMING_QUANTITY_DFT_P03();
            bool canGroupTiming_Quantity = groupTiming_Quantity.CanConsume(availableData, options);
            if (this.IsRequired("TIMING_QUANTITY", options.Version) || canGroupTiming_Quantity)
            {
                return canGroupTiming_Quantity;
            }
            
            return false;
        }

        /// <summary>
        /// Gives the base class the static map, so all instances see one set of per-version
        /// requirement entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "COMMON_ORDER"; }
        }

		/// <summary>
		/// Runs once before the class is first used, so the map is complete before any instance can
		/// reach it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static COMMON_ORDER_DFT_P03()
		{	
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_DFT_P03));
		}

		/// <summary>
		/// Skips null members and any part that renders as null or empty, so no blank entry reaches
		/// the joined result.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentStrings = new List<string>();
			
			if (this.ORC != null)
			{
				string segAsER7 = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(segAsER7))
				{
					segmentStrings.Add(segAsER7);
				}
			}
			
			if (TIMING_QUANTITY != null && TIMING_QUANTITY.Length > 0)
			{
				for (int i = 0; i < TIMING_QUANTITY.Length; i++)
				{
					var segAsER7 = TIMING_QUANTITY[i].GetER7(options);
					if (!string.IsNullOrEmpty(segAsER7))
					{
						segmentStrings.Add(segAsER7);
					}
				}
			}
			
			if (ORDER != null && ORDER.Length > 0)
			{
				for (int i = 0; i < ORDER.Length; i++)
				{
					var segAsER7 = ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(segAsER7))
					{
						segmentStrings.Add(segAsER7);
					}
				}
			}
			
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					var segAsER7 = OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(segAsER7))
					{
						segmentStrings.Add(segAsER7);
					}
				}
			}
			
			// Parts are joined with carriage returns, the ER7 segment separator; ORC text "A" plus
			// one ORDER element rendering "B" gives "A\rB", and with nothing set the result is an
			// empty string.
			return string.Join("\r", segmentStrings.ToArray());
		}		
    }
}
