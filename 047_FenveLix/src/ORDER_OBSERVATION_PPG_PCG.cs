/*
 * Groups one OBX segment with arrays of NTE and VAR segments, with HL7Field metadata listed for
 * versions v23 through v281. CanConsume tests whether a segment string can open the group.
 * ConsumeTextSegmentsForGroup fills the properties from a shared stack in OBX, NTE, VAR order, and
 * GetER7 rebuilds the text in that same order joined by carriage returns. A static map of required
 * flags, set up once per class by the static constructor, feeds the IsRequired checks.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    //Type 2 - Group
    [DataContract]
    public class ORDER_OBSERVATION_PPG_PCG : AbstractGroup
    {
        #region Map Properties
        /// <summary>
        /// One map per class, shared by every instance. It is set up by the static constructor and
        /// handed out through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion
        #region Properties

        /// <summary>
        /// OBX is single and required in every listed version; only the second HL7Field argument
        /// changes. It is 56 for v23 to v24, 25 for v25 and v251, and 26 for v26 to v281, while
        /// PropertyClassification stays at 56.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 OBX", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        /// <summary>
        /// NTE repeats and is optional in every listed version. Its number is 13 up to v24, 10 for
        /// v25 and v251, and 11 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// VAR also repeats and is optional. Its number moves from 18 to 11 at v25 and to 12 at
        /// v26, so from v25 on it sits one above NTE.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        #endregion

        #region IHL7ParseableEntity Member
        /// <summary>
        /// The fixed call order OBX, NTE, VAR against one stack defines the segment order this
        /// group accepts, and it matches the order GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool ret = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // A required OBX ends the test here, so for a version where OBX is required, only text
            // starting with "OBX" (any letter case, for example "obx|1") is accepted.
            if (IsRequired("OBX", options.Version) || ret) return ret;
            ret = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || ret) return ret;
            ret = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // The NTE and VAR checks are reached only when no earlier segment is required and none
            // matched.
            if (IsRequired("VAR", options.Version) || ret) return ret;
            // Reached when nothing matched and no segment is required. An empty string ends here.
            return false;
        }
        /// <summary>
        /// Exposes this class's own static map, not a shared one, so version flags for this group
        /// do not mix with those of other groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion

        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";

        // Static constructor completes initialization of MAP
        static ORDER_OBSERVATION_PPG_PCG()
        {
            // Runs once before first use of the class, so the map is ready before any IsRequired
            // call that reads it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPG_PCG));
        }

        /// <summary>
        /// Collects non-empty text from OBX, each NTE and each VAR in that order and joins it with
        /// "\r". For example, OBX "OBX|1" with VAR texts "VAR|a" and "VAR|b" gives
        /// "OBX|1\rVAR|a\rVAR|b".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> fieldParts = new List<string>();

            if (OBX != null)
            {
                string v = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(v)) { fieldParts.Add(v); }
            }

            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string v = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(v)) { fieldParts.Add(v); }
                }
            }

            if (VAR != null && VAR.Length > 0)
            {
                for (int i = 0; i < VAR.Length; i++)
                {
                    string v = VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(v)) { fieldParts.Add(v); }
                }
            }

            // With no parts collected, the join returns an empty string.
            return string.Join("\r", fieldParts.ToArray());

        }
    }
}
