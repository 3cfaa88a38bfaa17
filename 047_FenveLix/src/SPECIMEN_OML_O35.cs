/*
 * Converts one specimen group of an OML_O35 message between segment text and objects. The group is
 * an SPM segment followed by OBX segments, container groups and specimen-observation groups.
 * During parsing, CanConsume decides from a single segment line whether this group can start
 * there. ConsumeTextSegmentsForGroup then takes lines off a shared stack into the four members in
 * fixed order, and GetER7 writes the members back in that same order. Every instance shares one
 * static map from member name to required flag, which the static constructor fills once and the
 * base class reaches through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class SPECIMEN_OML_O35 : AbstractGroup 
    {

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Marked required and non-repeating in all six listed versions; the second attribute
        /// number is this member's position for that version, for example 22 in v25 and 26 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 SPM", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }

        /// <summary>
        /// The flags differ by version: repeating and optional for v25, v251 and v26, but
        /// non-repeating and required for v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 OBX", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        /// <summary>
        /// Required in every listed version except v251, so under v251 CanConsume can fall through
        /// to the specimen-observation test when no container group accepts the line.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 SPECIMEN_CONTAINER", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_OML_O35")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_OML_O35")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_OML_O35")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_OML_O35")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_OML_O35")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_OML_O35")]
        public SPECIMEN_CONTAINER_OML_O35[] SPECIMEN_CONTAINER { get; set; }

        [DataMember]
        [PropertyClassification("26 SPECIMEN_OBSERVATION", 26)]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O35")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O35")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O35")]
        public SPECIMEN_OBSERVATION_OML_O35[] SPECIMEN_OBSERVATION { get; set; }

        /// <summary>
        /// Each call takes lines from the top of the same stack, where the next unparsed segment
        /// sits, so the order SPM, OBX, container, observation must follow the message; swapping
        /// two calls would let a later member's parser meet lines meant for an earlier one. The
        /// string passed to each call is the member name, the same key CanConsume gives IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
        {
            this.SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_OML_O35>(availableData, options, "SPECIMEN_CONTAINER");
            this.SPECIMEN_OBSERVATION = ProcessGroupArray<SPECIMEN_OBSERVATION_OML_O35>(availableData, options, "SPECIMEN_OBSERVATION");
        }

        /// <summary>
        /// Tests the members in message order: the first that can start with this line gives true,
        /// and a member reported required for options.Version ends the search with false, since the
        /// group cannot begin past it. Example: for a line "OBX|1|NM|..." the SPM prefix test
        /// fails, and if SPM is reported required the method returns false without reaching the OBX
        /// test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) 
        {
            // A three-letter prefix test with case ignored, so "spm|1" also matches; the line is
            // not parsed here.
            if (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("SPM", options.Version))
                return false;
            if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("OBX", options.Version))
                return false;
            if (new SPECIMEN_CONTAINER_OML_O35().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("SPECIMEN_CONTAINER", options.Version))
                return false;
            if (new SPECIMEN_OBSERVATION_OML_O35().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version))
                return false;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SPECIMEN"; }
        }


        static SPECIMEN_OML_O35() 
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OML_O35));
        }

        /// <summary>
        /// Rebuilds the segment text in parse order, skipping null members and empty results so
        /// that no blank segment appears between separators. Example: an SPM giving "SPM|1" and two
        /// OBX giving "OBX|1" and "OBX|2", with both group arrays null, yields
        /// "SPM|1\rOBX|1\rOBX|2"; a group with every member null yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> allSegments = new List<string>();
            if (this.SPM != null)
            {
                string value_0 = this.SPM.GetER7(options);
                if (!string.IsNullOrEmpty(value_0))
                {
                    allSegments.Add(value_0);
                }
            }
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; ++i)
                {
                    string value_0 = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            if (this.SPECIMEN_CONTAINER != null && this.SPECIMEN_CONTAINER.Length > 0)
            {
                for (int i = 0; i < this.SPECIMEN_CONTAINER.Length; ++i)
                {
                    string value_0 = this.SPECIMEN_CONTAINER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            if (this.SPECIMEN_OBSERVATION != null && this.SPECIMEN_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < this.SPECIMEN_OBSERVATION.Length; ++i)
                {
                    string value_0 = this.SPECIMEN_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            // Carriage return separates segments, and none is added after the last one.
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
