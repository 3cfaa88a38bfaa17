/*
 * Holds one ORDER_DETAIL group: an RQD segment, an RQ1 segment, repeating NTE segments and
 * repeating OBSERVATION_OMN_O01 groups, with RQD alone marked required in its attributes.
 * ConsumeTextSegmentsForGroup reads them from a shared segment stack in that order, and CanConsume
 * tests whether one line can open the group. GetER7 writes non-empty members back in the same
 * order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Only v23 and v231 positions are declared. RQ1 sits between RQD and NTE, at 52 in v23 and 48
    /// in v231.
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_OMN_O01 : AbstractGroup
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
        /// 52 RQ1
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "52 RQ1" }, 52)]
        [HL7Field(HL7Version.v23, 52, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v231, 48, HL7Repeat.False, HL7Required.False, "RQ1")]
        public RQ1 RQ1 { get; set; }
        
        /// <summary>
        /// 4 NTE
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "4 NTE" }, 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// 64 OBSERVATION
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "64 OBSERVATION" }, 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMN_O01")]
        [HL7Field(HL7Version.v231, 55, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMN_O01")]
        public OBSERVATION_OMN_O01[] OBSERVATION { get; set; }
        #endregion Segment Fields

        /// <summary>
        /// All four calls share one stack, so they must stay in this order, with RQ1 read right
        /// after RQD and before NTE.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            this.RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.OBSERVATION = ProcessGroupArray<OBSERVATION_OMN_O01>(availableData, options, "OBSERVATION");

        }
        
        /// <summary>
        /// The first member that prefixes the line or is required for the version decides. Example:
        /// an "NTE|..." line returns false at RQD when RQD is required. With RQD and RQ1 both
        /// optional, it reaches the NTE test and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase) || IsRequired("RQD", options.Version)) return availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase) || IsRequired("RQ1", options.Version)) return availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            {
                // A throwaway OBSERVATION_OMN_O01 is built only to ask whether the line opens an
                // observation group.
                var groupObservationOmnO01 = new OBSERVATION_OMN_O01();
                if (groupObservationOmnO01.CanConsume(availableData, options) || IsRequired("OBSERVATION", options.Version)) return groupObservationOmnO01.CanConsume(availableData, options);
            }
            // Reached when all four members are optional for the version and none prefixes the
            // line.
            return false;
        }

        // all the group's direct segments mapped to if they are required
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Static, so shared by all instances and filled once by the static constructor; the field
        /// initializer has already run by then, so the dictionary is not null.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        // this is also used to build up the control messages real quick
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        // setup our required map
        static ORDER_DETAIL_OMN_O01() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (ORDER_DETAIL_OMN_O01)); }

        /// <summary>
        /// Skips null members, empty arrays and members that encode to null or empty. With only RQD
        /// and one NTE set, the result is "RQD...\rNTE...".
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
        
            if (this.RQ1 != null)
            {
                var RQ1_ER7 = this.RQ1.GetER7(options);
                if (!string.IsNullOrEmpty(RQ1_ER7))
                {
                    segmentsEncoded.Add(RQ1_ER7);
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
        
            return string.Join("\r", segmentsEncoded.ToArray());
        
        }
    }
}
