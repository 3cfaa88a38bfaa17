/*
 * Maps one order group between HL7 ER7 text and typed properties: an ORC segment, any ENCODING
 * groups, then RXG, RXR and RXC segments. CanConsume decides from the next pending line whether
 * the group starts there. ConsumeTextSegmentsForGroup then fills the properties by taking lines
 * from a shared stack. GetER7 writes them back as carriage-return separated text in the same
 * member order. The static constructor turns the HL7Field attributes (position, repeat and
 * required flag per version) into a per-type map that the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class ORDER_RGR_RGR : AbstractGroup
    {
        #region PROPERTIES
        /// <summary>
        /// Filled once per type by the static constructor and shared by every instance. The base
        /// class reaches it only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// ORC is single and required in every listed version. Only its field position changes: 20
        /// for v23 to v24, then 13, 13 and 14 for v25, v251 and v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 ORC", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC
        {
            get;
            set;
        }

        /// <summary>
        /// ENCODING holds nested groups rather than segments, so it is parsed through
        /// ProcessGroupArray and written by each group's own GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 ENCODING", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "ENCODING_RGR_RGR")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "ENCODING_RGR_RGR")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ENCODING_RGR_RGR")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ENCODING_RGR_RGR")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ENCODING_RGR_RGR")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ENCODING_RGR_RGR")]
        public ENCODING_RGR_RGR[] ENCODING { get; set; }

        /// <summary>
        /// RXG is parsed and written before RXR and RXC even though its classification number, 33,
        /// is higher than theirs (24 and 28). The member order in the methods below sets the text
        /// order, not these numbers.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 RXG", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "RXG")]
        public RXG[] RXG
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("24 RXR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("28 RXC", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Members are read in the fixed order ORC, ENCODING, RXG, RXR, RXC from one stack, so each
        /// call sees only the lines earlier calls left. Reordering these calls changes which
        /// segments land in which property, and GetER7 would have to be changed to match.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ENCODING = ProcessGroupArray<ENCODING_RGR_RGR>(availableData, options, "ENCODING");
            this.RXG = PopSegmentParseAndCheckRequiredArray<RXG>(availableData, options, "RXG");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// Members are tried in order. The first one that is either required for options.Version or
        /// present at the start of the line settles the answer, which is whether the line starts
        /// with it. Optional absent members are passed over. ORC carries HL7Required.True in every
        /// listed version, so when IsRequired agrees the answer is simply whether the line starts
        /// with ORC, ignoring case; "orc|1" matches too. availableData must not be null, since
        /// StartsWith is called on it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || startsWithORC)
            {
                return startsWithORC;
            }
            // A throwaway instance is created only to ask the nested group's own CanConsume; it
            // holds no parsed data.
            ENCODING_RGR_RGR ENCODINGgroup = new ENCODING_RGR_RGR();
            bool canConsumeENCODING = ENCODINGgroup.CanConsume(availableData, options);
            if (IsRequired("ENCODING", options.Version) || canConsumeENCODING)
            {
                return canConsumeENCODING;
            }
            bool startsWithRXG = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXG", options.Version) || startsWithRXG)
            {
                return startsWithRXG;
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
                // ORDER_RGV_O01, ORDER_RGV_O15 and ORDER_ROR_R0R return the same name, so it does
                // not tell these classes apart.
                return "ORDER";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any lookup through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_RGR_RGR()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RGR_RGR));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Parts follow the parse order. Null members, and parts whose text is null or empty,
            // are left out so no blank line is written.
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
            if (ENCODING != null && ENCODING.Length > 0)
            {
                // Array elements are not null-checked; a null entry in any of these arrays throws
                // NullReferenceException at its GetER7 call.
                for (int i = 0; i < ENCODING.Length; i++)
                {
                    String ENCODINGer7 = ENCODING[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ENCODINGer7))
                    {
                        stringParts.Add(ENCODINGer7);
                    }
                }
            }
            if (this.RXG != null && this.RXG.Length > 0)
            {
                for (int i = 0; i < this.RXG.Length; i++)
                {
                    String RXGer7 = this.RXG[i].GetER7(options);
                    if (!String.IsNullOrEmpty(RXGer7))
                    {
                        stringParts.Add(RXGer7);
                    }
                }
            }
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
            // Example: ORC gives "ORC|1", ENCODING is null, RXG gives "RXG|a" and "RXG|b", RXR
            // gives "", and RXC is empty. The result is "ORC|1\rRXG|a\rRXG|b", with no trailing
            // separator; with nothing to write it is an empty string.
            return String.Join("\r", stringParts.ToArray());
        }
    }
}
