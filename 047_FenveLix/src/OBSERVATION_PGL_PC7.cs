/*
 * Models an observation group of one OBX followed by optional repeating NTE segments, with
 * attributes for v23 only. The static constructor fills a map that all instances share through
 * MAP_OF_SEGMENT_TO_REQUIRED. CanConsume checks for OBX and then NTE, and
 * ConsumeTextSegmentsForGroup pops them in that same order. GetER7 joins their text with "\r".
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class OBSERVATION_PGL_PC7 : AbstractGroup
    {
        /// <summary>
        /// Filled once, by the static constructor, and shared by every instance.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region primitive properties
        
        #endregion
        #region composite properties
        /// <summary>
        /// Only a v23 entry exists, and it marks OBX as required and non-repeating.
        /// </summary>
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [DataMember]
        [PropertyClassification(new string[]{"43 OBX"}, 43)]
        public OBX OBX {get; set;}

        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification(new string[]{"13 NTE"}, 13)]
        public NTE [] NTE {get; set;}
        #endregion
        #region parsing
        /// <summary>
        /// OBX is popped before NTE, so NTE lines are read only once the OBX has been taken.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// If IsRequired reports OBX as required, only lines starting with "OBX" in any case are
        /// accepted. Otherwise a line starting with "NTE" can also open the group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            return false;
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "OBSERVATION";
        #endregion
        static OBSERVATION_PGL_PC7()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PGL_PC7));
        }

        /// <summary>
        /// Skips a null OBX, null or empty NTE arrays, and any text that is null or empty. NTE
        /// elements must not be null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.OBX != null)
            {
                string OBX_er7 = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(OBX_er7)) segmentStrings.Add(OBX_er7);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string NTE_er7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_er7)) segmentStrings.Add(NTE_er7);
                }
            }
            // An empty list gives "", and there is no trailing separator.
            return String.Join("\r", segmentStrings.ToArray());
        }


    }
}
