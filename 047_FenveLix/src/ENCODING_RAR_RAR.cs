/*
 * Holds one group of a single RXE segment, repeating RXR segments and optional repeating RXC
 * segments, for versions v23 through v26. CanConsume tests a single line against the members in
 * order. ConsumeTextSegmentsForGroup fills them from the segment stack in that order, and GetER7
 * writes them back in that order as a carriage-return-joined string. A private static map, filled
 * by the static constructor, holds the per-version required flags for all instances.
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
    public class ENCODING_RAR_RAR : AbstractGroup
    {

        /// <summary>
        /// RXE keeps the number 22 for v23, v231 and v24, then takes 15 for v25 and v251 and 16 for
        /// v26. It is marked required in each of these versions.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"22 RXE"}, 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set;}

        [DataMember][PropertyClassification(new string[]{"24 RXR"}, 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set;}

        /// <summary>
        /// RXC is marked not required in every listed version, while RXE and RXR are marked
        /// required.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"28 RXC"}, 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set;}


        /// <summary>
        /// RXE is read before the RXR and RXC arrays. Swapping calls would hand members the wrong
        /// stack entries and break the match with GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// Members are tested in order, and the first that is required for options.Version or
        /// matches the line decides. Example: "RXR|..." with RXE required returns false. With RXE
        /// not required, the RXR test returns true.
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


            // Reached only when no member is required for the version and no prefix matched.
            return false;
        }

        /// <summary>
        /// Fills the static map once for the type. The field's own initializer has run before this
        /// body.
        /// </summary>
        static ENCODING_RAR_RAR() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RAR_RAR));
        }

        /*
         * Cross-Version GetER7 functionality - return the ER7 string representation of this entity
         */
        public override string GetER7(HL7ParserOptions options)
        {
            // Null members, empty arrays and empty segment strings are dropped so they leave no
            // blank lines.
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


            // A bare carriage return separates segments, and an empty group gives an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Private and static, so all instances of this class share one map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the same name as ENCODING_RAS_O01.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ENCODING"; }
        }

    } // End of ENCODING_RAR_RAR
}
