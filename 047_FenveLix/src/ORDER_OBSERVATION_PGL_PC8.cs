/*
 * Holds one OBX segment plus arrays of NTE and VAR segments as a serializable group, read from a
 * stack of segment strings and written back as carriage-return-separated text. CanConsume looks at
 * the leading letters of a segment to decide whether the group can start there.
 * ConsumeTextSegmentsForGroup then fills OBX, NTE and VAR in that order, and GetER7 writes them
 * back in the same order. Required flags for each segment come from a static map that the static
 * constructor sets up once for this class.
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
    public class ORDER_OBSERVATION_PGL_PC8 : AbstractGroup
    {
        #region Map Properties
        /// <summary>
        /// Shared by all instances of this class. It starts empty here, is set up in the static
        /// constructor, and is read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion
        #region Properties

        /// <summary>
        /// A single, required OBX. Only a v23 HL7Field attribute is declared, so the group's
        /// metadata covers that version alone.
        /// </summary>
        [DataMember]
        [PropertyClassification("43 OBX", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        /// <summary>
        /// NTE may repeat and is optional, so the property may stay null or hold several entries.
        /// </summary>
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
        /// All three calls use the same stack in the fixed order OBX, NTE, VAR. Reordering them
        /// would read segments in a different order from the one GetER7 writes.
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
            // When OBX is required for options.Version, this first check settles the answer, so
            // the group cannot begin with NTE or VAR. For example, "NTE|1" gives false here when
            // OBX is required, but true when it is not, through the next check.
            if (IsRequired("OBX", options.Version) || ret) return ret;
            ret = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || ret) return ret;
            ret = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || ret) return ret;
            // Reached only when none of the three segments is required and the text starts with
            // none of them, as with an empty string.
            return false;
        }
        /// <summary>
        /// Gives the base class this type's own static map, so this group's required flags stay
        /// separate from those of other group classes.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion

        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";

        // Static constructor completes initialization of MAP
        static ORDER_OBSERVATION_PGL_PC8()
        {
            // Runs once, before any instance is created or any static member is used, so the map
            // is ready before CanConsume or parsing reads it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PGL_PC8));
        }

        /// <summary>
        /// Joins the text of OBX, then each NTE, then each VAR with "\r", skipping null properties.
        /// For example, OBX text "OBX|1" and NTE texts "NTE|1" and "" give "OBX|1\rNTE|1". When all
        /// three properties are null, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> fieldParts = new List<string>();

            if (OBX != null)
            {
                string v = OBX.GetER7(options);
                // Empty output is dropped so that no blank segment appears between the "\r"
                // separators.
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
