/*
 * Maps one repeating group of an HL7 response onto typed segment members and converts it in both
 * directions. CanConsume decides from a single segment line whether this group can start there.
 * ConsumeTextSegmentsForGroup fills PID, PD1, the OBX, NTE, AL1 and ARV arrays and the nested
 * DONOR_REGISTRATION groups from a stack of segment lines. GetER7 writes them back as one string.
 * All three walk the members in the same fixed order, so parsing and output line up. Per-version
 * required flags sit in a static map that every instance shares, filled once by the static
 * constructor and handed to the base through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    /// <summary>
    /// Each property carries one HL7Field attribute per supported version, here only v28 and v281.
    /// Each attribute gives that version's number plus repeat and required flags, while
    /// PropertyClassification holds one number that does not vary by version.
    /// </summary>
    [DataContract]
    public class DONOR_RSP_O34 : AbstractGroup
    {

        /// <summary>
        /// PID is the only member marked required in both versions. Single members hold one
        /// segment, and array members hold every repetition.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"9 PID"}, 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set;}

        [DataMember][PropertyClassification(new string[]{"10 PD1"}, 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set;}

        [DataMember][PropertyClassification(new string[]{"11 OBX"}, 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set;}

        [DataMember][PropertyClassification(new string[]{"12 NTE"}, 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set;}

        [DataMember][PropertyClassification(new string[]{"13 AL1"}, 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set;}

        [DataMember][PropertyClassification(new string[]{"14 ARV"}, 14)]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set;}

        /// <summary>
        /// The elements are whole groups rather than segments: each is a DONOR_REGISTRATION_RSP_O34
        /// with its own members, filled by ProcessGroupArray and rendered by its own GetER7.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"15 DONOR_REGISTRATION"}, 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_RSP_O34")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "DONOR_REGISTRATION_RSP_O34")]
        public DONOR_REGISTRATION_RSP_O34[] DONOR_REGISTRATION { get; set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Members are read in the group's segment order. Moving a call changes which stack
            // entries each member receives and puts it out of step with GetER7 and CanConsume.
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            // Nested groups are read last, after every flat segment of this level has been taken.
            DONOR_REGISTRATION = ProcessGroupArray<DONOR_REGISTRATION_RSP_O34>(availableData, options, "DONOR_REGISTRATION");
        }

        /// <summary>
        /// Looks only at the one line passed in. Members are tested in order, and the first one
        /// that is either required for options.Version or matches the line's prefix decides the
        /// answer. An optional member that does not match is skipped, while a required one that
        /// does not match ends the search with false. Example: with PID required, "PD1|..." returns
        /// false at the first test; with PID not required, it falls through and returns true at
        /// PD1.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            // The prefix test ignores case, so "pid|..." also matches.
            bool PIDcompare = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || PIDcompare) {
                return PIDcompare;
            }

            bool PD1compare = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || PD1compare) {
                return PD1compare;
            }

            bool OBXcompare = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || OBXcompare) {
                return OBXcompare;
            }

            bool NTEcompare = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || NTEcompare) {
                return NTEcompare;
            }

            bool AL1compare = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || AL1compare) {
                return AL1compare;
            }

            bool ARVcompare = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || ARVcompare) {
                return ARVcompare;
            }

            // A throwaway instance is built only so that the nested group's own CanConsume rules
            // can judge the line.
            DONOR_REGISTRATION_RSP_O34 DONOR_REGISTRATIONvar = new DONOR_REGISTRATION_RSP_O34();
            bool DONOR_REGISTRATIONcompare = DONOR_REGISTRATIONvar.CanConsume(availableData, options);
            if (IsRequired("DONOR_REGISTRATION", options.Version) || DONOR_REGISTRATIONcompare) {
                return DONOR_REGISTRATIONcompare;
            }


            // Reached only when no member is required for the version and none matched the line.
            return false;
        }

        /// <summary>
        /// Static field initializers run before this body, so SEGMENT_VERSION_REQUIRED_MAP already
        /// exists when it is filled here, even though it is declared further down.
        /// </summary>
        static DONOR_RSP_O34() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_RSP_O34));
        }

        /*
         * Cross-Version GetER7 functionality - return the ER7 string representation of this entity
         */
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are gathered in member order. Null members, null or empty arrays and
            // members whose GetER7 returns an empty string are left out, so no blank lines appear.
            List<string> segments = new List<string>();

            if (PID != null) {
                string PIDstr = PID.GetER7(options);
                if (!string.IsNullOrEmpty(PIDstr)) {
                    segments.Add(PIDstr);
                }
            }

            if (PD1 != null) {
                string PD1str = PD1.GetER7(options);
                if (!string.IsNullOrEmpty(PD1str)) {
                    segments.Add(PD1str);
                }
            }

            if (OBX != null && OBX.Length > 0) {
                for (var OBXiterator = 0; OBXiterator < OBX.Length; OBXiterator++) {
                    string OBXstr = OBX[OBXiterator].GetER7(options);
                    if (!string.IsNullOrEmpty(OBXstr)) {
                        segments.Add(OBXstr);
                    }
                }
            }

            if (NTE != null && NTE.Length > 0) {
                for (var NTEiterator = 0; NTEiterator < NTE.Length; NTEiterator++) {
                    string NTEstr = NTE[NTEiterator].GetER7(options);
                    if (!string.IsNullOrEmpty(NTEstr)) {
                        segments.Add(NTEstr);
                    }
                }
            }

            if (AL1 != null && AL1.Length > 0) {
                for (var AL1iterator = 0; AL1iterator < AL1.Length; AL1iterator++) {
                    string AL1str = AL1[AL1iterator].GetER7(options);
                    if (!string.IsNullOrEmpty(AL1str)) {
                        segments.Add(AL1str);
                    }
                }
            }

            if (ARV != null && ARV.Length > 0) {
                for (var ARViterator = 0; ARViterator < ARV.Length; ARViterator++) {
                    string ARVstr = ARV[ARViterator].GetER7(options);
                    if (!string.IsNullOrEmpty(ARVstr)) {
                        segments.Add(ARVstr);
                    }
                }
            }

            if (DONOR_REGISTRATION != null && DONOR_REGISTRATION.Length > 0) {
                for (var DONOR_REGISTRATIONiterator = 0; DONOR_REGISTRATIONiterator < DONOR_REGISTRATION.Length; DONOR_REGISTRATIONiterator++) {
                    string DONOR_REGISTRATIONstr = DONOR_REGISTRATION[DONOR_REGISTRATIONiterator].GetER7(options);
                    if (!string.IsNullOrEmpty(DONOR_REGISTRATIONstr)) {
                        segments.Add(DONOR_REGISTRATIONstr);
                    }
                }
            }


            // Segments are joined with a bare carriage return and get no trailing one, and an
            // empty group yields an empty string. Example: PID plus two NTE entries gives
            // "PID...\rNTE...\rNTE...".
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Private and static, so all instances of this class share it, while every other group
        /// class keeps a map of its own.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The reported name is shorter than the class name and drops the message suffix.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DONOR"; }
        }

    } // End of DONOR_RSP_O34
}
