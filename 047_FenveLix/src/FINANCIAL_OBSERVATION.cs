/*
 * Models one financial observation group: a single OBX segment followed by any number of NTE note
 * segments. Parsing pops the OBX and then the notes from the shared stack, and GetER7 writes them
 * back in that same order, separated by carriage returns.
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
    public class FINANCIAL_OBSERVATION : AbstractGroup
    {
        /// <summary>
        /// One map per type, filled by the static constructor and shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static FINANCIAL_OBSERVATION()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(FINANCIAL_OBSERVATION));
        }
        #region Properties

        /// <summary>
        /// Marked required in every version listed, so when IsRequired reports it as such the group
        /// can open only on a line starting with OBX.
        /// </summary>
        [HL7Field(HL7Version.v251,44,HL7Repeat.False,HL7Required.True,"OBX" )]
        [HL7Field(HL7Version.v25,44,HL7Repeat.False,HL7Required.True,"OBX" )]
        [HL7Field(HL7Version.v26,45,HL7Repeat.False,HL7Required.True,"OBX" )]
        [HL7Field(HL7Version.v27,45,HL7Repeat.False,HL7Required.True,"OBX" )]
        [DataMember]
        [PropertyClassification(new string[] {"80 OBX"}, 80)]
        [HL7Field(HL7Version.v24,80,HL7Repeat.False,HL7Required.True,"OBX" )]
        public OBX OBX { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v27,46,HL7Repeat.True,HL7Required.False,"NTE" )]
        [PropertyClassification(new string[] {"83 NTE"}, 83)]
        [HL7Field(HL7Version.v24,83,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v25,45,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v251,45,HL7Repeat.True,HL7Required.False,"NTE" )]
        [HL7Field(HL7Version.v26,46,HL7Repeat.True,HL7Required.False,"NTE" )]
        public NTE[] NTE { get; set; }

        #endregion
        #region AbstractGroup Methods

        /// <summary>
        /// OBX is taken first and the NTE lines after it are collected into the array, so notes
        /// attach to the OBX before them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// With OBX required, a line starting "NTE|" returns false at the first check. The NTE
        /// check runs only when OBX is optional for the version and the line does not start with
        /// OBX.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool hasOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || hasOBX)
            {
                return hasOBX;
            }
            bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasNTE)
            {
                return hasNTE;
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get {return FINANCIAL_OBSERVATION.SEGMENT_VERSION_REQUIRED_MAP;}}
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "FINANCIAL_OBSERVATION";
            }
        }

        #endregion
        #region GetER7

        /// <summary>
        /// Writes OBX, then each note in array order, skipping null members and empty output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> lines = new List<string>();
            string segmentER7;
            if (OBX != null)
            {
                segmentER7 = OBX.GetER7(options);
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
            // An empty group gives an empty string; otherwise segments are separated by a carriage
            // return.
            return String.Join("\r", lines.ToArray());
        }

        #endregion
    }
}
