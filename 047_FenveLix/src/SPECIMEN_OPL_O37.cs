/*
 * Converts one specimen group of an OPL_O37 message between segment lines and objects. The group
 * is an SPM segment, OBX segments, container groups and observation-request groups. Parsing first
 * asks CanConsume whether a line can open the group, then ConsumeTextSegmentsForGroup pops the
 * members from the shared stack in declaration order. GetER7 emits them in that same order, joined
 * by carriage returns. Required flags come from one static map that every instance shares and the
 * static constructor fills.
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
    public class SPECIMEN_OPL_O37 : AbstractGroup 
    {

        /// <summary>
        /// Static, so one map serves every instance; it is empty until the static constructor runs
        /// and the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassificationAttribute("24 SPM", 24)]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("15 OBX", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        /// <summary>
        /// Optional in every listed version, so in CanConsume a line that no container group
        /// accepts goes on to the observation-request test instead of ending the search.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("26 CONTAINER", 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "CONTAINER_OPL_O37")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "CONTAINER_OPL_O37")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "CONTAINER_OPL_O37")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "CONTAINER_OPL_O37")]
        public CONTAINER_OPL_O37[] CONTAINER { get; set; }

        /// <summary>
        /// Required for v26 and v27 but optional for v28 and v281, so the same text can meet a
        /// different required check depending on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("30 OBSERVATION_REQUEST", 30)]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.True, "OBSERVATION_REQUEST_OPL_O37")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.True, "OBSERVATION_REQUEST_OPL_O37")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPL_O37")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPL_O37")]
        public OBSERVATION_REQUEST_OPL_O37[] OBSERVATION_REQUEST { get; set; }

        /// <summary>
        /// Every call reads from the top of one shared stack, so the order SPM, OBX, CONTAINER,
        /// OBSERVATION_REQUEST must match the segment order of the message; the name strings are
        /// the same keys passed to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
        {
            this.SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.CONTAINER = ProcessGroupArray<CONTAINER_OPL_O37>(availableData, options, "CONTAINER");
            this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_OPL_O37>(availableData, options, "OBSERVATION_REQUEST");
        }

        /// <summary>
        /// Returns true for the first member, in message order, that can start with this line; a
        /// member reported required for options.Version stops the search with false. Example: for
        /// v26 and a line starting "SAC", the SPM test fails, and if SPM is reported required,
        /// false is returned before CONTAINER_OPL_O37 is ever asked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) 
        {
            if (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("SPM", options.Version))
                return false;
            if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("OBX", options.Version))
                return false;
            // A fresh child instance is created only to call its CanConsume; it carries no parsed
            // data and is discarded.
            if (new CONTAINER_OPL_O37().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("CONTAINER", options.Version))
                return false;
            if (new OBSERVATION_REQUEST_OPL_O37().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("OBSERVATION_REQUEST", options.Version))
                return false;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SPECIMEN"; }
        }


        /// <summary>
        /// Runs once before the class is first used, so the map is filled before any parse checks
        /// required flags.
        /// </summary>
        static SPECIMEN_OPL_O37() 
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OPL_O37));
        }

        /// <summary>
        /// Skips null members and empty text so that no blank segment appears; a group whose
        /// members are all null returns an empty string.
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
            if (this.CONTAINER != null && this.CONTAINER.Length > 0)
            {
                for (int i = 0; i < this.CONTAINER.Length; ++i)
                {
                    string value_0 = this.CONTAINER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            if (this.OBSERVATION_REQUEST != null && this.OBSERVATION_REQUEST.Length > 0)
            {
                for (int i = 0; i < this.OBSERVATION_REQUEST.Length; ++i)
                {
                    string value_0 = this.OBSERVATION_REQUEST[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value_0))
                    {
                        allSegments.Add(value_0);
                    }
                }
            }
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
