/*
 * Converts the common-order block of an MDM_T01 message between ER7 text and typed members. The
 * attributes mark ORC and OBR as required in every listed version, and TIMING and NTE as optional
 * and repeating. ConsumeTextSegmentsForGroup reads ORC, the TIMING subgroups, OBR and then NTE
 * lines from a shared stack. GetER7 writes them back in that same order. CanConsume tests one line
 * against the members in that order.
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
    [DataContract]
    public class COMMON_ORDER_MDM_T01 : AbstractGroup
    {
		/// <summary>
		/// Filled once from the attributes by the static constructor and shared by all instances of
		/// this class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary<string, bool>();

        /// <summary>
        /// Required in every listed version, and none of the members carries a v24 attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 ORC", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC" )]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC" )]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC" )]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC" )]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC" )]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC" )]
        public ORC ORC { get; set; }

        [DataMember]
        [PropertyClassification("8 TIMING", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01" )]
        public TIMING_MDM_T01[] TIMING { get; set; }

        [DataMember]
        [PropertyClassification("12 OBR", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR" )]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR" )]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR" )]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR" )]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR" )]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR" )]
        public OBR OBR { get; set; }

        /// <summary>
        /// Plain segments rather than a subgroup, so they are read with the array segment reader
        /// instead of ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE" )]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// OBR has to be read after the TIMING subgroups because the stack yields lines in
        /// sequence; reading OBR first would leave it facing the TIMING lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING = ProcessGroupArray<TIMING_MDM_T01>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
        }

        /// <summary>
        /// Stops at the first member that matches or is required for options.Version. Since ORC is
        /// marked required in every listed version, the answer rests on the ORC test alone whenever
        /// IsRequired reports that mark, and the later tests are reached only when it does not.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so "orc|" is accepted.
            bool can = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || can)
            {
                return can;
            }
            // A fresh TIMING_MDM_T01 judges the line by its own rules without touching the TIMING
            // array.
            TIMING_MDM_T01 groupTiming = new TIMING_MDM_T01();
            bool canGroupTiming = groupTiming.CanConsume(availableData, options);
            if (this.IsRequired("TIMING", options.Version) || canGroupTiming)
            {
                return canGroupTiming;
            }
            
            // Example: for a line "OBR|1" with ORC and TIMING both not required and not matching,
            // this test returns true.
            bool canOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBR", options.Version) || canOBR)
            {
                return canOBR;
            }
            bool canNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || canNTE)
            {
                return canNTE;
            }
            
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "COMMON_ORDER"; }
        }

		/// <summary>
		/// Runs once per type, before first use, so the map is filled before any instance reads it.
		/// </summary>
		static COMMON_ORDER_MDM_T01()
		{	
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T01));
		}

		/// <summary>
		/// Writes ORC, TIMING, OBR and NTE in the order the parser reads them. Null members and
		/// empty renderings are skipped.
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
			
			if (TIMING != null && TIMING.Length > 0)
			{
				for (int i = 0; i < TIMING.Length; i++)
				{
					var segAsER7 = TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(segAsER7))
					{
						segmentStrings.Add(segAsER7);
					}
				}
			}
			
			if (this.OBR != null)
			{
				string segAsER7 = this.OBR.GetER7(options);
				if (!string.IsNullOrEmpty(segAsER7))
				{
					segmentStrings.Add(segAsER7);
				}
			}
			
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					var segAsER7 = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segAsER7))
					{
						segmentStrings.Add(segAsER7);
					}
				}
			}
			
			// Parts are joined with carriage returns; an empty list yields an empty string.
			return string.Join("\r", segmentStrings.ToArray());
		}		
    }
}
