/*
 * Models the common-order part of a financial message: an optional ORC segment, an optional
 * FINANCIAL_ORDER child group, repeating FINANCIAL_OBSERVATION groups and repeating
 * FINANCIAL_TIMING_QUANTITY groups. CanConsume decides whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup fills the members from the shared segment stack in declaration
 * order, and GetER7 writes them back in that same order. Per-version required flags live in a
 * static map filled when the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each DataMember property is serialized. The HL7Field attributes list, per version, whether
    /// the member repeats and whether it is required.
    /// </summary>
    [DataContract]
    public class FINANCIAL_COMMON_ORDER : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled once by the static constructor.
        /// MAP_OF_SEGMENT_TO_REQUIRED returns it to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static FINANCIAL_COMMON_ORDER()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(FINANCIAL_COMMON_ORDER));
        }
        #region Properties

        /// <summary>
        /// ORC is optional in every version listed, so a line that does not start with ORC can
        /// still open the group through the members after it.
        /// </summary>
        [HL7Field(HL7Version.v27,35,HL7Repeat.False,HL7Required.False,"ORC" )]
        [HL7Field(HL7Version.v26,35,HL7Repeat.False,HL7Required.False,"ORC" )]
        [DataMember]
        [PropertyClassification(new string[] {"68 ORC"}, 68)]
        [HL7Field(HL7Version.v24,68,HL7Repeat.False,HL7Required.False,"ORC" )]
        [HL7Field(HL7Version.v25,34,HL7Repeat.False,HL7Required.False,"ORC" )]
        [HL7Field(HL7Version.v251,34,HL7Repeat.False,HL7Required.False,"ORC" )]
        public ORC ORC { get; set; }

        /// <summary>
        /// A single child group, filled through ProcessGroup rather than ProcessGroupArray.
        /// </summary>
        [HL7Field(HL7Version.v26,40,HL7Repeat.False,HL7Required.False,"FINANCIAL_ORDER" )]
        [HL7Field(HL7Version.v251,39,HL7Repeat.False,HL7Required.False,"FINANCIAL_ORDER" )]
        [HL7Field(HL7Version.v25,39,HL7Repeat.False,HL7Required.False,"FINANCIAL_ORDER" )]
        [HL7Field(HL7Version.v27,40,HL7Repeat.False,HL7Required.False,"FINANCIAL_ORDER" )]
        [PropertyClassification(new string[] {"70 FINANCIAL_ORDER"}, 70)]
        [DataMember]
        [HL7Field(HL7Version.v24,70,HL7Repeat.False,HL7Required.False,"FINANCIAL_ORDER" )]
        public FINANCIAL_ORDER FINANCIAL_ORDER { get; set; }

        /// <summary>
        /// Required only in v24 among the listed versions and optional in the others.
        /// </summary>
        [HL7Field(HL7Version.v27,44,HL7Repeat.True,HL7Required.False,"FINANCIAL_OBSERVATION" )]
        [HL7Field(HL7Version.v24,78,HL7Repeat.True,HL7Required.True,"FINANCIAL_OBSERVATION" )]
        [HL7Field(HL7Version.v26,44,HL7Repeat.True,HL7Required.False,"FINANCIAL_OBSERVATION" )]
        [PropertyClassification(new string[] {"78 FINANCIAL_OBSERVATION"}, 78)]
        [DataMember]
        [HL7Field(HL7Version.v25,43,HL7Repeat.True,HL7Required.False,"FINANCIAL_OBSERVATION" )]
        [HL7Field(HL7Version.v251,43,HL7Repeat.True,HL7Required.False,"FINANCIAL_OBSERVATION" )]
        public FINANCIAL_OBSERVATION[] FINANCIAL_OBSERVATION { get; set; }

        /// <summary>
        /// HL7Field attributes exist for v25 and later only.
        /// </summary>
        [HL7Field(HL7Version.v27,36,HL7Repeat.True,HL7Required.False,"FINANCIAL_TIMING_QUANTITY" )]
        [HL7Field(HL7Version.v26,36,HL7Repeat.True,HL7Required.False,"FINANCIAL_TIMING_QUANTITY" )]
        [DataMember]
        [PropertyClassification(new string[] {"35 FINANCIAL_TIMING_QUANTITY"}, 35)]
        [HL7Field(HL7Version.v251,35,HL7Repeat.True,HL7Required.False,"FINANCIAL_TIMING_QUANTITY" )]
        [HL7Field(HL7Version.v25,35,HL7Repeat.True,HL7Required.False,"FINANCIAL_TIMING_QUANTITY" )]
        public FINANCIAL_TIMING_QUANTITY[] FINANCIAL_TIMING_QUANTITY { get; set; }

        #endregion
        #region AbstractGroup Methods

        /// <summary>
        /// All four calls share one stack, so each member is filled from the lines the previous
        /// calls left. The order here must match the order GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.FINANCIAL_ORDER = this.ProcessGroup<FINANCIAL_ORDER>(availableData, options, "FINANCIAL_ORDER");
            this.FINANCIAL_OBSERVATION = this.ProcessGroupArray<FINANCIAL_OBSERVATION>(availableData, options, "FINANCIAL_OBSERVATION");
            this.FINANCIAL_TIMING_QUANTITY = this.ProcessGroupArray<FINANCIAL_TIMING_QUANTITY>(availableData, options, "FINANCIAL_TIMING_QUANTITY");
        }

        /// <summary>
        /// The first member that is required or present decides the answer. Example: on v24, a line
        /// "OBR|..." fails the ORC test, and since ORC is optional FINANCIAL_ORDER.CanConsume is
        /// asked next; its OBR test matches, so the group can begin without an ORC. A line starting
        /// "NTE|" on v24 fails ORC and FINANCIAL_ORDER, then stops at the required
        /// FINANCIAL_OBSERVATION, whose OBX test fails.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool hasORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || hasORC)
            {
                return hasORC;
            }
            bool hasFINANCIAL_ORDER = new FINANCIAL_ORDER().CanConsume(availableData, options);
            if (IsRequired("FINANCIAL_ORDER", options.Version) || hasFINANCIAL_ORDER)
            {
                return hasFINANCIAL_ORDER;
            }
            bool hasFINANCIAL_OBSERVATION = new FINANCIAL_OBSERVATION().CanConsume(availableData, options);
            if (IsRequired("FINANCIAL_OBSERVATION", options.Version) || hasFINANCIAL_OBSERVATION)
            {
                return hasFINANCIAL_OBSERVATION;
            }
            bool hasFINANCIAL_TIMING_QUANTITY = new FINANCIAL_TIMING_QUANTITY().CanConsume(availableData, options);
            if (IsRequired("FINANCIAL_TIMING_QUANTITY", options.Version) || hasFINANCIAL_TIMING_QUANTITY)
            {
                return hasFINANCIAL_TIMING_QUANTITY;
            }
            // Reached when no member is required for this version and none matches the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get {return FINANCIAL_COMMON_ORDER.SEGMENT_VERSION_REQUIRED_MAP;}}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "FINANCIAL_COMMON_ORDER";
            }
        }

        #endregion
        #region GetER7

        /// <summary>
        /// Writes ORC, the order group, the observation groups and the timing groups in parsing
        /// order. Null members and members with empty output are left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> lines = new List<string>();
            string segmentER7;
            if (ORC != null)
            {
                segmentER7 = ORC.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (FINANCIAL_ORDER != null)
            {
                segmentER7 = FINANCIAL_ORDER.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (FINANCIAL_OBSERVATION != null && FINANCIAL_OBSERVATION.Length > 0)
            {
                for (int i=0;i<FINANCIAL_OBSERVATION.Length;i++)
                {
                    segmentER7 = FINANCIAL_OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            if (FINANCIAL_TIMING_QUANTITY != null && FINANCIAL_TIMING_QUANTITY.Length > 0)
            {
                for (int i=0;i<FINANCIAL_TIMING_QUANTITY.Length;i++)
                {
                    segmentER7 = FINANCIAL_TIMING_QUANTITY[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            // Carriage-return separated. Nested groups contribute their own already joined lines,
            // and an empty group yields an empty string.
            return String.Join("\r", lines.ToArray());
        }

        #endregion
    }
}
