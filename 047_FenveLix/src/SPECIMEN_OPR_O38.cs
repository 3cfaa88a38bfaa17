/*
 * Converts a specimen group of an OPR_O38 message between segment text and objects. The group is
 * an SPM segment, then repeating OBX and SAC segments, observation-request groups and timing
 * groups. CanConsume decides from a single line whether the group can begin there.
 * ConsumeTextSegmentsForGroup then pops the five members off the shared stack in that order, and
 * GetER7 renders them back in the same order, separated by carriage returns. The required flags
 * behind these checks live in one static map that the static constructor fills once for the type.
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
    public class SPECIMEN_OPR_O38 : AbstractGroup 
    {

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassificationAttribute("12 SPM", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM { get; set; }

        /// <summary>
        /// OBX is optional and repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 OBX", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        /// <summary>
        /// SAC is a plain segment like OBX, so it is popped as a segment array rather than handed
        /// to ProcessGroupArray; it is optional and repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 SAC", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "SAC")]
        public SAC[] SAC { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("15 OBSERVATION_REQUEST", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPR_O38")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPR_O38")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPR_O38")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OPR_O38")]
        public OBSERVATION_REQUEST_OPR_O38[] OBSERVATION_REQUEST { get; set; }
        /// <summary>
        /// The last member in both parse and output order; optional and repeating in every listed
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 TIMING", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "TIMING_OPR_O38")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "TIMING_OPR_O38")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "TIMING_OPR_O38")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "TIMING_OPR_O38")]
        public TIMING_OPR_O38[] TIMING { get; set; }

        /// <summary>
        /// The two segment arrays are taken before the two group arrays. The order must follow the
        /// message because each call consumes from the top of the same stack, and each name string
        /// is the key that IsRequired also receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
        {
            this.SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.SAC = PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
            this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_OPR_O38>(availableData, options, "OBSERVATION_REQUEST");
            this.TIMING = ProcessGroupArray<TIMING_OPR_O38>(availableData, options, "TIMING");
        }

        /// <summary>
        /// Apart from SPM, every member is optional in all listed versions, so once the SPM check
        /// is passed the method can test each later member in turn. Example: a line "SAC|1|..."
        /// fails the SPM test; if SPM is not reported required, the line then fails the OBX test
        /// and matches SAC, returning true.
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
            // Compared as a three-letter prefix with case ignored, like the SPM and OBX tests.
            if (availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase))
                return true;
            if (this.IsRequired("SAC", options.Version))
                return false;
            if (new OBSERVATION_REQUEST_OPR_O38().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("OBSERVATION_REQUEST", options.Version))
                return false;
            // Reached only when the observation-request group declined the line and that group was
            // not reported required.
            if (new TIMING_OPR_O38().CanConsume(availableData, options))
                return true;
            if (this.IsRequired("TIMING", options.Version))
                return false;
            return false;
        }

        /// <summary>
        /// Hands the static map to the base class, so all instances read the same flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SPECIMEN"; }
        }


        /// <summary>
        /// Runs once before first use of the class, so the shared map is filled before any instance
        /// checks IsRequired.
        /// </summary>
        static SPECIMEN_OPR_O38() 
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OPR_O38));
        }

        /// <summary>
        /// Output order is SPM, OBX, SAC, observation requests, then timing, with null or empty
        /// parts left out. Example: SPM "SPM|1" and one SAC "SAC|1", with OBX and both group arrays
        /// null, give "SPM|1\rSAC|1".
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
            if (this.SAC != null && this.SAC.Length > 0)
            {
                for (int i = 0; i < this.SAC.Length; ++i)
                {
                    string value_0 = this.SAC[i].GetER7(options);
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
            if (this.TIMING != null && this.TIMING.Length > 0)
            {
                for (int i = 0; i < this.TIMING.Length; ++i)
                {
                    string value_0 = this.TIMING[i].GetER7(options);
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
