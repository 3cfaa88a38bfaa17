/*
 * Holds one group built from a single RXE segment, repeating RXR segments and optional repeating
 * RXC segments, for versions v24 through v281. CanConsume judges a single line against the members
 * in order. ConsumeTextSegmentsForGroup fills them in that same order, and GetER7 emits them in
 * that order again, joined by carriage returns. Per-version required flags come from a private
 * static map that the static constructor fills once.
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
    [DataContract]
    public class ENCODED_ORDER_RSP_Z86 : AbstractGroup
    {

        /// <summary>
        /// RXE and RXR are marked required in every listed version, and RXC in none. The numbers
        /// shift between versions, for example 38 for RXE in v24 and 26 in v25.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"38 RXE"}, 38)]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set;}

        [DataMember][PropertyClassification(new string[]{"29 RXR"}, 29)]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set;}

        /// <summary>
        /// Marked not required in all listed versions, so a group holding only RXE and RXR is
        /// complete.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"33 RXC"}, 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set;}


        /// <summary>
        /// Reading order matches the declared segment order. RXR and RXC come back as arrays
        /// because both repeat.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// The first member that is required or matches decides. Example: for "RXC|..." with RXE
        /// required, the answer is false at the RXE test and RXC is never reached. If nothing
        /// earlier is required, "RXC|..." reaches the last test and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            bool RXEcompare = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXE", options.Version) || RXEcompare) {
                return RXEcompare;
            }

            bool RXRcompare = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || RXRcompare) {
                return RXRcompare;
            }

            bool RXCcompare = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || RXCcompare) {
                return RXCcompare;
            }


            // Reached only when none of the three members is required for the version and none
            // matched the line.
            return false;
        }

        /// <summary>
        /// The map field's initializer runs before this body, so the dictionary exists when
        /// SetupStaticPropertyMap fills it.
        /// </summary>
        static ENCODED_ORDER_RSP_Z86() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODED_ORDER_RSP_Z86));
        }

        /*
         * Cross-Version GetER7 functionality - return the ER7 string representation of this entity
         */
        public override string GetER7(HL7ParserOptions options)
        {
            // Members are collected in parse order. Null members, empty arrays and empty segment
            // strings add nothing.
            List<string> segments = new List<string>();

            if (RXE != null) {
                string RXEstr = RXE.GetER7(options);
                if (!string.IsNullOrEmpty(RXEstr)) {
                    segments.Add(RXEstr);
                }
            }

            if (RXR != null && RXR.Length > 0) {
                for (var RXRiterator = 0; RXRiterator < RXR.Length; RXRiterator++) {
                    string RXRstr = RXR[RXRiterator].GetER7(options);
                    if (!string.IsNullOrEmpty(RXRstr)) {
                        segments.Add(RXRstr);
                    }
                }
            }

            if (RXC != null && RXC.Length > 0) {
                for (var RXCiterator = 0; RXCiterator < RXC.Length; RXCiterator++) {
                    string RXCstr = RXC[RXCiterator].GetER7(options);
                    if (!string.IsNullOrEmpty(RXCstr)) {
                        segments.Add(RXCstr);
                    }
                }
            }


            // Segments are separated by a bare carriage return with nothing after the last one,
            // and an empty group returns an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Shared by every instance of this class and kept separate from the maps of other group
        /// classes.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the same name as ENCODED_ORDER_RSP_Z82.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ENCODED_ORDER"; }
        }

    } // End of ENCODED_ORDER_RSP_Z86
}
