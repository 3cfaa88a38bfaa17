/*
 * Holds one group of a single RXE segment followed by repeating RXR and RXC segments, defined only
 * for v23 and v231. CanConsume tests a single line against the members in order.
 * ConsumeTextSegmentsForGroup fills them in that order, and GetER7 emits them in that order joined
 * by carriage returns. Required flags per version are kept in a private static map, filled once by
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
    public class ENCODING_RAS_O01 : AbstractGroup
    {

        /// <summary>
        /// All three members are marked required in both listed versions, and each keeps the same
        /// number in both.
        /// </summary>
        [DataMember][PropertyClassification(new string[]{"53 RXE"}, 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set;}

        [DataMember][PropertyClassification(new string[]{"38 RXR"}, 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set;}

        [DataMember][PropertyClassification(new string[]{"42 RXC"}, 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.True, "RXC")]
        public RXC[] RXC { get; set;}


        /// <summary>
        /// The order is RXE, then every RXR, then every RXC, matching CanConsume and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// The first member that is required or matches decides. Example: with RXE required,
        /// "RXC|..." returns false without testing RXR or RXC.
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


            // Reached only if no member is required for the version and none matched.
            return false;
        }

        /// <summary>
        /// The map's field initializer runs first, so the dictionary exists before
        /// SetupStaticPropertyMap fills it.
        /// </summary>
        static ENCODING_RAS_O01() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ENCODING_RAS_O01));
        }

        /*
         * Cross-Version GetER7 functionality - return the ER7 string representation of this entity
         */
        public override string GetER7(HL7ParserOptions options)
        {
            // Null members, empty arrays and empty segment strings are skipped.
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


            // Segments are joined by a bare carriage return with none trailing, and an empty group
            // yields an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Shared by all instances of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ENCODING"; }
        }

    } // End of ENCODING_RAS_O01
}
