/*
 * Models a v25 group of one OBX segment marked required, followed by any number of NTE segments.
 * ConsumeTextSegmentsForGroup reads them from a shared stack in that order, CanConsume checks
 * whether a text line can start the group, and GetER7 joins the non-empty segment texts with
 * carriage returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESULTS : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled once by the static constructor from this type.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static RESULTS()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS));
        }

        /// <summary>
        /// Both attributes give OBX position 40 and mark it required, for v25 only.
        /// </summary>
        private OBX obxSegment;

        /// <summary>
        /// R - [1..1] - .OBX
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "40 OBX" }, 40)]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get { return obxSegment; }
            set { obxSegment = value; }
        }
        private NTE[] nteSegments;

        /// <summary>
        /// E - [0..*] - .NTE
        /// </summary>
        [HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification(new string[] { "41 NTE" }, 41)]
        [DataMember()]
        public NTE[] NTE
        {
            get { return nteSegments; }
            set { nteSegments = value; }
        }
        /// <summary>
        /// Parses the input String (which is an HL7 message),
        /// and sets all the internal fields to the appropriate values.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // OBX is taken first and the NTE array second, since both read from the same stack.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Returns true if this is the appropriate entity for the given text data.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // A line starting with "OBX" (in any letter case) is accepted at once; if OBX is
            // required for the version and absent, the answer is false without looking at NTE.
            bool firstSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || firstSegment)
            {
                return firstSegment;
            }
            // Reached only when OBX is optional and absent. As the last check, it returns the same
            // value either way: true only for a line starting with "NTE".
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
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
            get { return "RESULTS"; }
        }
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> s = new List<string>();
            if (this.OBX != null)
            {
                var segmentER7 = OBX.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentER7 = NTE[i].GetER7(options);
                    if (! string.IsNullOrEmpty(segmentER7))
                    {
                        s.Add(segmentER7);
                    }
                }
            }
            // Example: OBX giving "OBX|1" and one NTE giving "NTE|1" yields "OBX|1\rNTE|1". A null
            // OBX and no NTE yields an empty string.
            return String.Join("\r", s.ToArray());
        }
    }
}
