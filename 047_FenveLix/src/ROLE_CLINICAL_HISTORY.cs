/*
 * Models a v27 group of ROL and PRD segments marked required, followed by any number of VAR
 * segments. ConsumeTextSegmentsForGroup reads the segments from a shared stack in that order.
 * CanConsume tests a text line segment by segment until one is required or present. GetER7 writes
 * the non-empty segment texts back out joined by carriage returns, and the required flags come
 * from a static map built once for the type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class ROLE_CLINICAL_HISTORY : AbstractGroup
    {
        /// <summary>
        /// One map per type, shared across instances and returned by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ROLE_CLINICAL_HISTORY()
        {
            // Passing typeof(ROLE_CLINICAL_HISTORY) ties the map's contents to this type's
            // attributes rather than to any instance.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_CLINICAL_HISTORY));
        }

        /// <summary>
        /// Only v27 attributes appear on these properties, so the positions 76, 78 and 81 are
        /// defined for that version alone.
        /// </summary>
        private ROL rolSegment;

        /// <summary>
        /// R - [1..1] - .ROL
        /// </summary>
        [PropertyClassification(new string[] { "76 ROL" }, 76)]
        [HL7Field(HL7Version.v27, 76, HL7Repeat.False, HL7Required.True, "ROL")]
        [DataMember()]
        public ROL ROL
        {
            get { return rolSegment; }
            set { rolSegment = value; }
        }
        private PRD prdSegment;

        /// <summary>
        /// R - [1..1] - .PRD
        /// </summary>
        [HL7Field(HL7Version.v27, 78, HL7Repeat.False, HL7Required.True, "PRD")]
        [DataMember()]
        [PropertyClassification(new string[] { "78 PRD" }, 78)]
        public PRD PRD
        {
            get { return prdSegment; }
            set { prdSegment = value; }
        }
        private VAR[] varSegments;

        /// <summary>
        /// E - [0..*] - .VAR
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "81 VAR" }, 81)]
        [HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR
        {
            get { return varSegments; }
            set { varSegments = value; }
        }
        /// <summary>
        /// Parses the input String (which is an HL7 message),
        /// and sets all the internal fields to the appropriate values.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Each call takes from the shared stack, so ROL must be read before PRD, and PRD
            // before the VAR array.
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // VAR uses the Array variant because its attribute marks it repeating.
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Returns true if this is the appropriate entity for the given text data.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The comparison is a case-insensitive three-letter prefix test. If ROL is required
            // and the line starts with, say, "PRD", the method returns false here without reaching
            // the PRD check.
            bool firstSegment = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || firstSegment)
            {
                return firstSegment;
            }
            bool startsWithPRD = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRD", options.Version) || startsWithPRD)
            {
                return startsWithPRD;
            }
            // Reached only when both ROL and PRD are optional and absent. As the last check, the
            // result equals startsWithVAR in either branch.
            bool startsWithVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || startsWithVAR)
            {
                return startsWithVAR;
            }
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
            get { return "ROLE_CLINICAL_HISTORY"; }
        }
        public override String GetER7(HL7ParserOptions options)
        {
            // The parts are collected in parse order: ROL, PRD, then each VAR in array order.
            List<String> s = new List<string>();
            if (this.ROL != null)
            {
                var segmentER7 = ROL.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.PRD != null)
            {
                var segmentER7 = PRD.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            // A null VAR array and an empty one both add nothing.
            if (this.VAR != null && this.VAR.Length > 0)
            {
                for (int i = 0; i < this.VAR.Length; i++)
                {
                    var segmentER7 = VAR[i].GetER7(options);
                    if (! string.IsNullOrEmpty(segmentER7))
                    {
                        s.Add(segmentER7);
                    }
                }
            }
            // Example: ROL giving "ROL|1", PRD giving "PRD|1" and no VAR yields "ROL|1\rPRD|1". If
            // every part is absent or empty, the result is an empty string.
            return String.Join("\r", s.ToArray());
        }
    }
}
