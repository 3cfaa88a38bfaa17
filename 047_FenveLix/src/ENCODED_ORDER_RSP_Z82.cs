/*
 * Holds one group made of a single RXE segment followed by repeating RXR and RXC segments, for
 * versions v24 through v281. CanConsume checks whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup fills the three members in RXE, RXR, RXC order, and GetER7 writes
 * them back in that same order. Required flags per version live in a static map, filled once by
 * the static constructor.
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
    public class ENCODED_ORDER_RSP_Z82 : AbstractGroup
    {

        /// <summary>
        /// All three members are marked required in every listed version. Only the numbers vary
        /// between versions: RXE, for example, is 55 for v24 but 35 for v25 and v251.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"55 RXE"}, 55)]
        [HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set;}

        [DataMember][PropertyClassification(new string[]{"41 RXR"}, 41)]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set;}

        [DataMember][PropertyClassification(new string[]{"45 RXC"}, 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        public RXC[] RXC { get; set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXE is read first, then every RXR, then every RXC. This mirrors the order of the
            // tests in CanConsume and the output of GetER7, so the three must be changed together.
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// Returns the answer of the first member that is required for options.Version or matches
        /// the line. Example: with RXE required, "RXR|..." gives false at once, so the group cannot
        /// open without its RXE line. "rxe|..." gives true because the test ignores case.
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


            // Reached only if none of RXE, RXR or RXC is required for the version and none
            // matched.
            return false;
        }

        /// <summary>
        /// Runs once for the type before its first use, after the map field's initializer has
        /// already created the dictionary.
        /// </summary>
        static ENCODED_ORDER_RSP_Z82() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODED_ORDER_RSP_Z82));
        }

        /*
         * Cross-Version GetER7 functionality - return the ER7 string representation of this entity
         */
        public override string GetER7(HL7ParserOptions options)
        {
            // Null members and empty strings are skipped, so a partly filled group still renders
            // without blank lines.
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


            // Carriage return is the only separator and none is added at the end. When no segments
            // are collected, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Private and static, so the required flags are shared by all instances of this class but
        /// kept apart from other group classes.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the same name as ENCODED_ORDER_RSP_Z86, although the two classes differ in which
        /// members are marked required.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ENCODED_ORDER"; }
        }

    } // End of ENCODED_ORDER_RSP_Z82
}
