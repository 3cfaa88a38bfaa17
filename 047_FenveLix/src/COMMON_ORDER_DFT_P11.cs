/*
 * Converts the common-order block of a DFT_P11 message between ER7 text and typed members, built
 * like the P03 group but with P11 subgroup types. Parsing fills ORC, then the TIMING_QUANTITY,
 * ORDER and OBSERVATION arrays from one shared stack of lines, so every step sees only what the
 * steps before it left. CanConsume decides from one line whether the group may start there. GetER7
 * rebuilds text in the same order parsing uses. A per-class static map is filled from the
 * attributes when the class is first used and is exposed through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// Same shape as the DFT_P03 group: optional ORC, then TIMING_QUANTITY, ORDER and OBSERVATION
    /// subgroups typed for P11. Positions and repeat flags vary by version as declared on each
    /// member.
    /// </summary>
    [DataContract]
    public class COMMON_ORDER_DFT_P11 : AbstractGroup
    {
		/// <summary>
		/// Static and private to this class, so P11 requirement entries stay apart from those of
		/// the P03 group.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary<string, bool>();

        /// <summary>
        /// Optional and single in every listed version; only its position differs, for example 31
        /// under v24 and 15 under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 ORC", 31)]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ORC" )]
        public ORC ORC { get; set; }

        /// <summary>
        /// An array in all versions, though the attributes mark it repeating only under v25, v251,
        /// v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 ORDER", 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P11" )]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ORDER_DFT_P11" )]
        public ORDER_DFT_P11[] ORDER { get; set; }

        [DataMember]
        [PropertyClassification("41 OBSERVATION", 41)]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_DFT_P11" )]
        public OBSERVATION_DFT_P11[] OBSERVATION { get; set; }

        /// <summary>
        /// Has no v24 attribute, while ORC, ORDER and OBSERVATION each declare one.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 TIMING_QUANTITY", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY_DFT_P11" )]
        public TIMING_QUANTITY_DFT_P11[] TIMING_QUANTITY { get; set; }

        /// <summary>
        /// Order matters because each step reads from the stack that the earlier steps have already
        /// drawn from.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING_QUANTITY = ProcessGroupArray<TIMING_QUANTITY_DFT_P11>(availableData, options, "TIMING_QUANTITY");
            ORDER = ProcessGroupArray<ORDER_DFT_P11>(availableData, options, "ORDER");
            OBSERVATION = ProcessGroupArray<OBSERVATION_DFT_P11>(availableData, options, "OBSERVATION");
        }

        /// <summary>
        /// Checks members one at a time and stops at the first one that either matches the line or
        /// is required for options.Version; a required member that fails to match ends the search
        /// with false. Only when no member matches and none is required does it fall through to
        /// false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The match ignores case, so "orc|" counts as an ORC line.
            bool can = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || can)
            {
                return can;
            }
            // Subgroups answer for themselves through a fresh, empty instance, so this test reads
            // the line without changing any existing group.
            ORDER_DFT_P11 groupOrder = new ORDER_DFT_P11();
            bool canGroupOrder = groupOrder.CanConsume(availableData, options);
            if (this.IsRequired("ORDER", options.Version) || canGroupOrder)
            {
                return canGroupOrder;
            }
            OBSERVATION_DFT_P11 groupObservation = new OBSERVATION_DFT_P11();
            bool canGroupObservation = groupObservation.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION", options.Version) || canGroupObservation)
            {
                return canGroupObservation;
            }
            TIMING_QUANTITY_DFT_P11 groupTiming_Quantity = new TIMING_QUANTITY_DFT_P11();
            bool canGroupTiming_Quantity = groupTiming_Quantity.CanConsume(availableData, options);
            if (this.IsRequired("TIMING_QUANTITY", options.Version) || canGroupTiming_Quantity)
            {
                return canGroupTiming_Quantity;
            }
            
            return false;
        }

        /// <summary>
        /// Hands the base class the map built by the static constructor.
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
		/// Filling the map here, once per type, avoids rebuilding it for each instance.
		/// </summary>
		static COMMON_ORDER_DFT_P11()
		{	
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_DFT_P11));
		}

		/// <summary>
		/// Null members and parts that render empty are left out, so the output holds only real
		/// segments.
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
			
			// Carriage returns separate the parts; two non-empty parts "A" and "B" give "A\rB",
			// and no parts give an empty string.
			return string.Join("\r", segmentStrings.ToArray());
		}		
    }
}
