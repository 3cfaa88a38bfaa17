/*
 * Models a results group of an HL7 message for versions 2.3 to 2.7: one OBX segment followed by
 * any number of NTE segments. Unlike the RESPONSE groups, its members are single segments rather
 * than nested groups, so parsing pops and parses segments directly and the look-ahead is a plain
 * prefix test. The HL7Field attributes mark OBX as required in every listed version, but NTE in
 * none, and give positions that differ per version.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using HLAPIDataType = WelriFen.DataTypes.AbstractDataType;

    [DataContract]
    public class RESULTS_RCI_I05 : AbstractGroup 
    {
        /// <summary>
        /// Filled once in the static constructor and shared by all instances. It is what IsRequired
        /// consults through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] {"41 OBX"}, 41)]
        [HL7Field(HL7Version.v23, 41,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 41,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 41,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 20,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 20,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 21,HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 19,HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }
        
        [DataMember]
        [PropertyClassification(new string[] {"36 NTE"}, 36)]
        [HL7Field(HL7Version.v23, 36,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 53,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 53,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 26,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 26,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 27,HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 23,HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX is popped first because it heads the group. Any NTE segments that follow are
            // gathered into the array only after it.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison ignores case, so "obx|1|..." matches as well as "OBX|1|...". Only the
            // first three characters are checked.
            bool checkOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // With OBX required, a non-OBX line returns false here and NTE is never tested. For
            // example, "NTE|1|..." alone cannot open this group under the listed versions.
            if (IsRequired("OBX", options.Version) || checkOBX)
                return checkOBX;
            bool checkNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || checkNTE)
                return checkNTE;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESULTS"; } }

        static RESULTS_RCI_I05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RCI_I05));
        }
        
        /// <summary>
        /// The OBX text comes first, then each note in array order, joined with "\r". Empty outputs
        /// are skipped, and every NTE element must be non-null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnSegments = new List<string>();
            
            
            if(this.OBX != null)
            {
                var subString = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(subString))
                {
                    returnSegments.Add(subString);
                }
            }
    
    
            if(this.NTE != null && this.NTE.Length > 0)
            {
                for( int i = 0; i < this.NTE.Length; i++)
                {
                    var subString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subString))
                    {
                        returnSegments.Add(subString);
                    }
                }
            }
    
    
            return string.Join("\r", returnSegments.ToArray());
        }
    }
}
