/*
 * Models an observation group of repeating OBX, one TCD, repeating SID and repeating NTE segments,
 * with attributes for v24 through v26. The static constructor fills a map for this class that all
 * instances share, and MAP_OF_SEGMENT_TO_REQUIRED passes it to the base class. When parsing,
 * CanConsume first checks a line, then ConsumeTextSegmentsForGroup pops the four properties in
 * declaration order. GetER7 writes them back in that order, joined by carriage returns.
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
    public class OBSERVATION_OUL_R21 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance of this class.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region primitive properties
        
        #endregion
        #region composite properties
        /// <summary>
        /// OBX is held as an array and parsed with the array helper. Its entries record it as
        /// repeating for v24 and as not repeating for v25, v251 and v26.
        /// </summary>
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        [DataMember]
        [PropertyClassification(new string[]{"31 OBX"}, 31)]
        public OBX [] OBX {get; set;}

        /// <summary>
        /// TCD is the only single-valued property in this group.
        /// </summary>
        [HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "TCD")]
        [DataMember]
        [PropertyClassification(new string[]{"49 TCD"}, 49)]
        public TCD TCD {get; set;}

        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "SID")]
        [DataMember]
        [PropertyClassification(new string[]{"27 SID"}, 27)]
        public SID [] SID {get; set;}

        /// <summary>
        /// NTE has position 3 in all four listed versions.
        /// </summary>
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification(new string[]{"3 NTE"}, 3)]
        public NTE [] NTE {get; set;}
        #endregion
        #region parsing
        /// <summary>
        /// Each call sees only what the previous calls left on the stack, so the single TCD is read
        /// between the OBX and SID arrays.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.TCD = this.PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
            this.SID = this.PopSegmentParseAndCheckRequiredArray<SID>(availableData, options, "SID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// Every entry here marks its segment as not required. When IsRequired agrees, each check
        /// falls through unless the line starts with that name. For example, "SID|1" passes the OBX
        /// and TCD checks and returns true at SID, while "PID|1" falls through to false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("TCD", options.Version) || availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("SID", options.Version) || availableData.StartsWith("SID", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("SID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            return false;
        }
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "OBSERVATION";
        #endregion
        static OBSERVATION_OUL_R21()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OUL_R21));
        }

        /// <summary>
        /// Emits the OBX lines, then TCD, then SID, then NTE. It skips null properties, null or
        /// empty arrays, and segments whose text is null or empty. Array elements are called
        /// without a null check, so each must be set.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string OBX_er7 = this.OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(OBX_er7)) segmentStrings.Add(OBX_er7);
                }
            }
            if (this.TCD != null)
            {
                string TCD_er7 = this.TCD.GetER7(options);
                if (!string.IsNullOrEmpty(TCD_er7)) segmentStrings.Add(TCD_er7);
            }
            if (this.SID != null && this.SID.Length > 0)
            {
                for (int i = 0; i < this.SID.Length; i++)
                {
                    string SID_er7 = this.SID[i].GetER7(options);
                    if (!string.IsNullOrEmpty(SID_er7)) segmentStrings.Add(SID_er7);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string NTE_er7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_er7)) segmentStrings.Add(NTE_er7);
                }
            }
            // When nothing is set the list is empty and the method returns an empty string.
            return String.Join("\r", segmentStrings.ToArray());
        }


    }
}
