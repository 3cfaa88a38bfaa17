/*
 * Parses and rebuilds the test configuration group: an optional SPM segment, listed for v2.5
 * through v2.8.1, followed by required, repeating TCC segments, listed from v2.4 on. CanConsume
 * decides from a single line whether the group can start. ConsumeTextSegmentsForGroup takes SPM
 * and then the TCC array from the shared stack, and GetER7 writes them back in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class TEST_CONFIGURATION_TCU_U10 : AbstractGroup{

        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// SPM has no v2.4 attribute, while TCC has one. SPM's position moves from 5 in v2.5 and
        /// v2.5.1 to 6 from v2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 SPM", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "SPM")]
        public SPM SPM { get; set; }

        [DataMember]
        [PropertyClassification("4 TCC", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.True, "TCC")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.True, "TCC")]
        public TCC[] TCC { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            // TCC is read after the optional SPM, which is the order CanConsume checks and GetER7
            // writes.
            TCC = PopSegmentParseAndCheckRequiredArray<TCC>(availableData, options, "TCC");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
            // When SPM is not required, a line starting with TCC skips this return and is judged
            // by the next check. A line starting with SPM returns true at once.
            if (IsRequired("SPM", options.Version) || startsWithSPM) return startsWithSPM;
            var startsWithTCC = availableData.StartsWith("TCC", StringComparison.OrdinalIgnoreCase);
            // A line that matches neither segment returns false here when TCC is required, and
            // also falls through to false below when it is not.
            if (IsRequired("TCC", options.Version) || startsWithTCC) return startsWithTCC;
            return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        override public string HL7ENTITY_TYPE_NAME
        {
            get {return "TEST_CONFIGURATION";}
        }

        static TEST_CONFIGURATION_TCU_U10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TEST_CONFIGURATION_TCU_U10));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if(SPM!= null){
                var ss = SPM.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            if(TCC!= null && TCC.Length >0){
                for(var i=0;i<TCC.Length;i++){
                    var ss = TCC[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            // With SPM null and TCC texts A and B, the result is A and B joined by "\r". Empty
            // member texts are dropped.
            return string.Join("\r", segments.ToArray());
        }
    }
}
