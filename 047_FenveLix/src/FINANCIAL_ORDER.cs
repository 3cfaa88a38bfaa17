/*
 * Models one financial order group: a single OBR segment followed by any number of NTE note
 * segments. Parsing pops the OBR and then its notes from the shared stack, and GetER7 writes them
 * back in that order as carriage-return separated ER7 text.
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
    [DataContract]
    public class FINANCIAL_ORDER : AbstractGroup
    {
        /// <summary>
        /// One map per type, filled once by the static constructor and handed to the base class
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static FINANCIAL_ORDER()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(FINANCIAL_ORDER));
        }
        #region Properties

        /// <summary>
        /// Required in every version listed. FINANCIAL_COMMON_ORDER relies on this test when it
        /// asks whether an order group can start on a line.
        /// </summary>
        [HL7Field(HL7Version.v25,40,HL7Repeat.False,HL7Required.True,"OBR" )]
        [HL7Field(HL7Version.v27,41,HL7Repeat.False,HL7Required.True,"OBR" )]
        [PropertyClassification(new string[] {"71 OBR"}, 71)]
        [HL7Field(HL7Version.v251,40,HL7Repeat.False,HL7Required.True,"OBR" )]
        [DataMember]
        [HL7Field(HL7Version.v26,41,HL7Repeat.False,HL7Required.True,"OBR" )]
        [HL7Field(HL7Version.v24,71,HL7Repeat.False,HL7Required.True,"OBR" )]
        public OBR OBR { get; set; }

        [HL7Field(HL7Version.v27,42,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v25,41,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v26,42,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v24,74,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v251,41,HL7Repeat.True,HL7Required.False,"NTE" )]
        [DataMember]
        [PropertyClassification(new string[] {"74 NTE"}, 74)]
        public NTE[] NTE { get; set; }

        #endregion
        #region AbstractGroup Methods

        /// <summary>
        /// OBR must be popped before the notes so that the NTE lines following it land in this
        /// group's array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// If OBR is required for the version, the answer is just whether the line starts with OBR,
        /// ignoring case. A lone "NTE|" line therefore cannot open the group, and the NTE check is
        /// reached only when OBR is optional.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool hasOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || hasOBR)
            {
                return hasOBR;
            }
            bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasNTE)
            {
                return hasNTE;
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get {return FINANCIAL_ORDER.SEGMENT_VERSION_REQUIRED_MAP;}}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "FINANCIAL_ORDER";
            }
        }

        #endregion
        #region GetER7

        /// <summary>
        /// Writes OBR, then each note in array order. Null members and members with empty output
        /// add no line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> lines = new List<string>();
            string segmentER7;
            if (OBR != null)
            {
                segmentER7 = OBR.GetER7(options);
                if (!String.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i=0;i<NTE.Length;i++)
                {
                    segmentER7 = NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentER7))
                    {
                        lines.Add(segmentER7);
                    }
                }
            }
            // Lines are separated by a carriage return; with no lines the result is an empty
            // string.
            return String.Join("\r", lines.ToArray());
        }

        #endregion
    }
}
