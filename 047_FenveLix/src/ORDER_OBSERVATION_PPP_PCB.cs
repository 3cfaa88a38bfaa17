/*
 * Represents one OBX segment with repeatable NTE and VAR segments, with HL7Field metadata listed
 * for every version from v23 to v281. CanConsume checks, in OBX, NTE, VAR order, whether a segment
 * string may open the group, and stops early at a required segment. ConsumeTextSegmentsForGroup
 * fills the properties from a shared stack in that same order, and GetER7 writes them back joined
 * by carriage returns. Required flags come from a static map that is set up once for this class.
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
    public class ORDER_OBSERVATION_PPP_PCB : AbstractGroup
    {
        #region Map Properties
        /// <summary>
        /// Shared by all instances. It starts empty, is set up by the static constructor, and is
        /// read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion
        #region Properties

        /// <summary>
        /// OBX stays single and required across all listed versions. Its HL7Field number is 56 for
        /// v23 to v24, 25 for v25 and v251, and 26 for v26 to v281, while PropertyClassification
        /// keeps 56.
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
        /// Optional and repeating in every listed version. The number is 13 through v24, 10 at v25
        /// and v251, and 11 from v26.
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
        /// Optional and repeating as well. The number is 18 through v24, then 11 and 12, one more
        /// than NTE's from v25 on.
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
        /// The call order OBX, NTE, VAR on one stack sets which segment order the group accepts.
        /// GetER7 writes in that same order.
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
            // If OBX is required for options.Version, only an "OBX" prefix (case ignored) gives
            // true. For example, "VAR|x" gives false without reaching the VAR check.
            if (IsRequired("OBX", options.Version) || ret) return ret;
            ret = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || ret) return ret;
            ret = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // The VAR check runs only when neither OBX nor NTE is required and neither matched.
            if (IsRequired("VAR", options.Version) || ret) return ret;
            // An empty string, or text starting with none of the three names, ends here when no
            // segment is required.
            return false;
        }
        /// <summary>
        /// Gives the base class this class's own map, so version flags are kept apart per group
        /// type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion

        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";

        // Static constructor completes initialization of MAP
        static ORDER_OBSERVATION_PPP_PCB()
        {
            // Runs once before the class is first used, so IsRequired never reads the map before
            // it is set up.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPP_PCB));
        }

        /// <summary>
        /// Joins non-empty text from OBX, each NTE and each VAR with "\r" in that order. For
        /// example, NTE texts "NTE|1" and "NTE|2" with a null OBX give "NTE|1\rNTE|2".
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

            // An empty list joins to an empty string.
            return string.Join("\r", fieldParts.ToArray());

        }
    }
}
