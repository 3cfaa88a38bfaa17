/*
 * Represents an HL7 group of repeated RXA, RXR and OBX segments, converted between segment text
 * and objects. CanConsume checks whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup then pops RXA lines, then RXR lines, then OBX lines from a stack
 * shared with the parser. GetER7 emits them in that order. The HL7Field attributes give different
 * positions per version, and OBX also changes its repeat and required flags between v27 and v28
 * and later.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{

    [DataContract]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCI_I22 : AbstractGroup
    {
        /// <summary>
        /// Created by the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Declared repeating and required in every listed version; the position is 97 under v27
        /// and 109 under v28 and v281, and PropertyClassification carries the v27 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("97 RXA", 97)]
        [HL7Field(HL7Version.v27, 97, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        [HL7Field(HL7Version.v28, 109, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        [HL7Field(HL7Version.v281, 109, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        public RXA[] RXA { get; set; }

        [DataMember]
        [PropertyClassification("86 RXR", 86)]
        [HL7Field(HL7Version.v27, 86, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        [HL7Field(HL7Version.v28, 92, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        [HL7Field(HL7Version.v281, 92, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        public RXR[] RXR { get; set; }

        /// <summary>
        /// Optional and repeating under v27 but single and required under v28 and v281. The
        /// property stays an array and is filled by the array reader in both cases.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 OBX", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, nameof(OBX))]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, nameof(OBX))]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, nameof(OBX))]
        public OBX[] OBX { get; set; }


        /// <summary>
        /// Each call takes lines from the same stack, so the order RXA, RXR, OBX has to follow the
        /// segment order in the input.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, nameof(RXA));
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, nameof(RXR));
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, nameof(OBX));
        }

        /// <summary>
        /// Members are tried in order. One that IsRequired reports for options.Version, or that
        /// matches the line, decides the answer by whether the line begins with its name, ignoring
        /// case. Example: with RXA reported required, "OBX|1" returns false, but if RXA were
        /// optional the same line would fall through to the OBX test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired(nameof(RXA), options.Version) || availableData.StartsWith(nameof(RXA), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(RXA), System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired(nameof(RXR), options.Version) || availableData.StartsWith(nameof(RXR), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(RXR), System.StringComparison.OrdinalIgnoreCase);
            // The ternary reduces to a StartsWith test on OBX, because a false condition also
            // returns false.
            return this.IsRequired(nameof(OBX), options.Version) || availableData.StartsWith(nameof(OBX), System.StringComparison.OrdinalIgnoreCase) ? availableData.StartsWith(nameof(OBX), System.StringComparison.OrdinalIgnoreCase) : false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "MEDICATION_ADMINISTRATION_DETAIL";

        /// <summary>
        /// Runs once before first use: it creates the dictionary, stores it in the field and passes
        /// it to SetupStaticPropertyMap with this type.
        /// </summary>
        static MEDICATION_ADMINISTRATION_DETAIL_CCI_I22() => SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(), typeof(MEDICATION_ADMINISTRATION_DETAIL_CCI_I22));

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> strs = new List<string>();
            // Null or empty arrays are skipped, and elements whose rendering is empty add no line.
            if (RXA != null && (int)RXA.Length > 0)
            {
                for (int i = 0; i < (int)RXA.Length; i++)
                {
                    string gER70 = RXA[i].GetER7(options);
                    if (!string.IsNullOrEmpty(gER70))
                    {
                        strs.Add(gER70);
                    }
                }
            }
            if (RXR != null && (int)RXR.Length > 0)
            {
                for (int j = 0; j < (int)RXR.Length; j++)
                {
                    string gER71 = RXR[j].GetER7(options);
                    if (!string.IsNullOrEmpty(gER71))
                    {
                        strs.Add(gER71);
                    }
                }
            }
            if (OBX != null && (int)OBX.Length > 0)
            {
                for (int k = 0; k < (int)OBX.Length; k++)
                {
                    string gER72 = OBX[k].GetER7(options);
                    if (!string.IsNullOrEmpty(gER72))
                    {
                        strs.Add(gER72);
                    }
                }
            }
            // Separated by carriage returns with no trailing one; if nothing was added the result
            // is an empty string.
            return string.Join("\r", strs.ToArray());
        }
    }
}
