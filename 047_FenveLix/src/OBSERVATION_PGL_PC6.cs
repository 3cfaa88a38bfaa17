/*
 * Models an observation group of one OBX followed by optional repeating NTE segments, with
 * attributes for versions v23 through v281. A static map is filled once by the static constructor
 * and handed to the base class. CanConsume decides whether a line can start the group, and
 * ConsumeTextSegmentsForGroup pops OBX and then NTE from the stack. GetER7 writes the two back in
 * that order, separated by "\r".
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
    public class OBSERVATION_PGL_PC6 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled once, in the static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region primitive properties
        
        #endregion
        #region composite properties
        /// <summary>
        /// OBX is marked required and non-repeating in all nine listed versions. Its position is 43
        /// for v23 to v24, 21 for v25 and v251, and 22 from v26 on.
        /// </summary>
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "OBX")]
        [DataMember]
        [PropertyClassification(new string[]{"43 OBX"}, 43)]
        public OBX OBX {get; set;}

        /// <summary>
        /// NTE is repeating and not required in every listed version, so parsing uses the array
        /// helper.
        /// </summary>
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification(new string[]{"13 NTE"}, 13)]
        public NTE [] NTE {get; set;}
        #endregion
        #region parsing
        /// <summary>
        /// OBX is popped before NTE, so NTE lines are read only after the OBX has been taken from
        /// the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// OBX is marked required in every listed version, so when IsRequired agrees the answer is
        /// settled at the OBX check. "OBX|1" returns true, and "NTE|x" returns false without the
        /// NTE check being reached.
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
        static OBSERVATION_PGL_PC6()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_PGL_PC6));
        }

        /// <summary>
        /// Returns the OBX text followed by each NTE's text, joined by "\r". Null properties and
        /// empty text are left out, so a group holding only one NTE yields just that line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.OBX != null)
            {
                string OBX_er7 = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(OBX_er7)) segmentStrings.Add(OBX_er7);
            }
            // NTE elements are called without a null check, so every element must be set.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string NTE_er7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_er7)) segmentStrings.Add(NTE_er7);
                }
            }
            return String.Join("\r", segmentStrings.ToArray());
        }


    }
}
