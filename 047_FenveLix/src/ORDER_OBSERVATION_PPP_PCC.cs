/*
 * Carries one OBX segment plus arrays of NTE and VAR segments as a serializable group, with
 * metadata given for v23 only. CanConsume decides, in OBX, NTE, VAR order, whether a segment
 * string may begin the group. ConsumeTextSegmentsForGroup fills the properties from one stack in
 * that order, and GetER7 writes them back the same way, separated by carriage returns. The static
 * constructor sets up a per-class map of required flags that IsRequired consults.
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
    public class ORDER_OBSERVATION_PPP_PCC : AbstractGroup
    {
        #region Map Properties
        /// <summary>
        /// A single static map for the class, set up in the static constructor and handed out by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion
        #region Properties

        /// <summary>
        /// Single, required OBX with a v23 HL7Field attribute only.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 OBX", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        #endregion

        #region IHL7ParseableEntity Member
        /// <summary>
        /// Consumes OBX, then NTE, then VAR from the same stack. This order must match the order
        /// GetER7 writes.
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
            // For a version where OBX is required, the test stops here. "OBX|1" gives true, while
            // "NTE|1" or "VAR|1" gives false.
            if (IsRequired("OBX", options.Version) || ret) return ret;
            ret = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || ret) return ret;
            ret = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || ret) return ret;
            // Reached only with no required segment and no matching prefix, as with an empty
            // string.
            return false;
        }
        /// <summary>
        /// Returns this class's own static map, so its required flags stay separate.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion

        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";

        // Static constructor completes initialization of MAP
        static ORDER_OBSERVATION_PPP_PCC()
        {
            // Runs once before any use of the class, so the map is ready before IsRequired reads
            // it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PPP_PCC));
        }

        /// <summary>
        /// Builds the output as OBX, each NTE and each VAR joined by "\r", leaving out null
        /// properties and empty strings. For example, with all three null the result is an empty
        /// string.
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

            return string.Join("\r", fieldParts.ToArray());

        }
    }
}
