/*
 * Maps the order group defined for v231 as plain segments with no nested groups: ORC, RXO,
 * repeating RXR and repeating RXC. CanConsume checks the next line's three-letter prefix.
 * ConsumeTextSegmentsForGroup takes the segments off the shared stack in the order ORC, RXO, RXR,
 * RXC, and GetER7 writes them back in that order joined by carriage returns. The static
 * constructor fills the required map from the HL7Field attributes, which exist here only for v231.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class ORDER_ROR_R0R : AbstractGroup
    {
        #region PROPERTIES
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("20 ORC", 20)]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC
        {
            get;
            set;
        }

        /// <summary>
        /// For v231, RXO is single and required, RXR repeating and required, and RXC repeating and
        /// optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 RXO", 21)]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("23 RXR", 23)]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("27 RXC", 27)]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Two single-segment reads are followed by two array reads from the same stack, so each
        /// call sees only what the earlier ones left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// ORC and RXO both carry HL7Required.True. When IsRequired agrees for options.Version, the
        /// ORC test alone decides, and the RXO, RXR and RXC tests are reached only for a version
        /// where ORC counts as optional. Case is ignored in every prefix test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || startsWithORC)
            {
                return startsWithORC;
            }
            bool startsWithRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || startsWithRXO)
            {
                return startsWithRXO;
            }
            bool startsWithRXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || startsWithRXR)
            {
                return startsWithRXR;
            }
            bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || startsWithRXC)
            {
                return startsWithRXC;
            }
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map exists before IsRequired reads it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_ROR_R0R()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ROR_R0R));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> stringParts = new List<String>();

            //ORC is required
            if (this.ORC != null)
            {
                String ORCer7 = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(ORCer7))
                {
                    stringParts.Add(ORCer7);
                }
            }
            if (this.RXO != null)
            {
                String RXOer7 = this.RXO.GetER7(options);
                if (!String.IsNullOrEmpty(RXOer7))
                {
                    stringParts.Add(RXOer7);
                }
            }
            // RXR and RXC elements are not null-checked; a null entry throws
            // NullReferenceException at its GetER7 call.
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int i = 0; i < this.RXR.Length; i++)
                {
                    String RXRer7 = this.RXR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(RXRer7))
                    {
                        stringParts.Add(RXRer7);
                    }
                }
            }
            if (this.RXC != null && this.RXC.Length > 0)
            {
                for (int i = 0; i < this.RXC.Length; i++)
                {
                    String RXCer7 = this.RXC[i].GetER7(options);
                    if (!String.IsNullOrEmpty(RXCer7))
                    {
                        stringParts.Add(RXCer7);
                    }
                }
            }
            // Example: "ORC|1", "RXO|a", RXR "RXR|b" and an empty RXC give "ORC|1\rRXO|a\rRXR|b".
            // Empty or null parts leave no blank line.
            return String.Join("\r", stringParts.ToArray());
        }
    }
}
