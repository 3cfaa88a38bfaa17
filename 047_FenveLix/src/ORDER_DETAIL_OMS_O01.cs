/*
 * Holds one ORDER_DETAIL group: an RQD segment, repeating NTE segments and OBSERVATION_OMS_O01
 * groups. ConsumeTextSegmentsForGroup reads them from a shared segment stack in that order, and
 * CanConsume tests whether one line can open the group. GetER7 writes the non-empty members back
 * in the same order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// OBSERVATION attributes differ by version: repeat is False for v23 at position 54 and True
    /// for v231 at position 52. The property is an array either way.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_OMS_O01 : AbstractGroup
    {
        #region Segment Fields
        
        /// <summary>
        /// 51 RQD
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "51 RQD" }, 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.True, "RQD")]
        public RQD RQD { get; set; }
        
        /// <summary>
        /// 4 NTE
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "4 NTE" }, 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// 54 OBSERVATION
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "54 OBSERVATION" }, 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "OBSERVATION_OMS_O01")]
        [HL7Field(HL7Version.v231, 52, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O01")]
        public OBSERVATION_OMS_O01[] OBSERVATION { get; set; }
        #endregion Segment Fields

        /// <summary>
        /// The three calls share one stack and must keep this order: RQD, then NTE, then
        /// OBSERVATION groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.OBSERVATION = ProcessGroupArray<OBSERVATION_OMS_O01>(availableData, options, "OBSERVATION");

        }
        
        /// <summary>
        /// Decided by the first member that prefixes the line (case-insensitive) or is required for
        /// options.Version. Example: an "OBX|..." line when RQD is required returns false at RQD
        /// without testing the observation group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase) || IsRequired("RQD", options.Version)) return availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            {
                var groupObservationOmsO01 = new OBSERVATION_OMS_O01();
                // An empty OBSERVATION_OMS_O01 is created only to ask whether the line opens an
                // observation group; its CanConsume runs again for the result.
                if (groupObservationOmsO01.CanConsume(availableData, options) || IsRequired("OBSERVATION", options.Version)) return groupObservationOmsO01.CanConsume(availableData, options);
            }
            // Reached when RQD, NTE and OBSERVATION are all optional for the version and none
            // matches.
            return false;
        }

        // all the group's direct segments mapped to if they are required
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Shared by all instances; the static constructor fills it once after the field
        /// initializer has created it.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        // this is also used to build up the control messages real quick
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        // setup our required map
        static ORDER_DETAIL_OMS_O01() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (ORDER_DETAIL_OMS_O01)); }

        /// <summary>
        /// Null members, empty arrays and empty encodings are skipped, keeping the RQD, NTE,
        /// OBSERVATION order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentsEncoded = new List<string>();
        
            if (this.RQD != null)
            {
                var RQD_ER7 = this.RQD.GetER7(options);
                if (!string.IsNullOrEmpty(RQD_ER7))
                {
                    segmentsEncoded.Add(RQD_ER7);
                }
            }
        
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (var i = 0; i < this.NTE.Length; i++)
                {
                    var NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_ER7))
                    {
                        segmentsEncoded.Add(NTE_ER7);
                    }
                }
            }
        
            if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
            {
                for (var i = 0; i < OBSERVATION.Length; i++)
                {
                    var OBSERVATION_ER7 = OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(OBSERVATION_ER7))
                    {
                        segmentsEncoded.Add(OBSERVATION_ER7);
                    }
                }
            }
        
            // Example: RQD set, NTE null and two observation groups give
            // "RQD...\rOBS1...\rOBS2...", with no trailing separator; nothing set gives an empty
            // string.
            return string.Join("\r", segmentsEncoded.ToArray());
        
        }
    }
}
