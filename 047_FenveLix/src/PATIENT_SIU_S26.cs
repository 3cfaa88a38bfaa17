/*
 * Represents the PATIENT group of an SIU S26 message as typed segments: PID, PV1 and PV2 once
 * each, and OBX and DG1 as repeating arrays. Parsing first asks CanConsume whether a text line's
 * leading segment name fits the group, then ConsumeTextSegmentsForGroup takes segments from a
 * stack shared with the caller in a fixed order. GetER7 reverses this, emitting the segments in
 * that same order. A static per-type map exposes segment-required data to the base class.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SIU_S26 : AbstractGroup
    {
        /// <summary>
        /// Created and filled once in the static constructor, then shared by all instances via
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The attributes mark PID required under v23 and leave the remaining segments optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 PID", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("12 PV1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }

        [DataMember]
        [PropertyClassification("15 PV2", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// OBX and DG1 carry HL7Repeat.True, matching their array properties and the array pop
        /// helper below.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 OBX", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("24 DG1", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// The call order mirrors the group order, PID, PV1, PV2, OBX, DG1. All five calls draw on
        /// one availableData stack, so each later call sees only what the earlier ones left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

            this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Walks PID, PV1, PV2, OBX, DG1 in turn, comparing the start of availableData without
        /// regard to case. The first name that is required for options.Version, or that matches,
        /// decides the result: true on a match, false otherwise. Example: "OBX|1|..." with only PID
        /// required returns false at PID; with nothing required it passes PID, PV1 and PV2 and
        /// returns true at OBX. availableData must be non-null.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool attempt = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("DG1", options.Version) || attempt)
            {
                return attempt;
            }

            // Reached only when every name is optional and none begins the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once per type before first use, so every instance sees a filled map.
        /// </summary>
        static PATIENT_SIU_S26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SIU_S26));
        }

        /// <summary>
        /// Appends each present segment's GetER7 text in group order, skipping nulls and empty
        /// strings, and joins the list with carriage return (char 13). Because skipped items add
        /// nothing, there are never empty lines between segments. Example: if PID yields text and
        /// PV1 yields "", the result is just PID's text; if nothing is set, the result is "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> returnValue = new List<string>();

            if (this.PID != null)
            {
                String segValue = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.PV1 != null)
            {
                String segValue = this.PV1.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.PV2 != null)
            {
                String segValue = this.PV2.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    String segValue = this.OBX[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segValue))
                    {
                        returnValue.Add(segValue);
                    }
                }
            }

            if (this.DG1 != null && this.DG1.Length > 0)
            {
                for (int i = 0; i < this.DG1.Length; i++)
                {
                    String segValue = this.DG1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segValue))
                    {
                        returnValue.Add(segValue);
                    }
                }
            }

            return String.Join(Convert.ToChar(13).ToString(), returnValue.ToArray());
        }
    }

}
