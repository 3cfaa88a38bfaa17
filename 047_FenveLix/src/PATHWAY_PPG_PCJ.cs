/*
 * Models a PATHWAY group defined only for v23, holding a PTH segment, repeating NTE and VAR
 * segments and a repeating PATHWAY_ROLE_PPG_PCJ subgroup. CanConsume inspects a single line to see
 * whether this group can open there. ConsumeTextSegmentsForGroup fills the members from the shared
 * stack in segment order, and GetER7 serialises them back in the same order. The required-segment
 * map is static, built once per type and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

#region Using Presharper pragmas


#pragma warning disable 1591
 
#endregion

namespace FenveLix
{
    [DataContract()]
    public class PATHWAY_PPG_PCJ : AbstractGroup
    {

        /// <summary>
        /// Static, so one dictionary serves every PATHWAY_PPG_PCJ instance; it is filled in the
        /// static constructor.
        /// </summary>
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Each member declares only a v23 HL7Field, so no other version has position, repeat or
        /// required data here.
        /// </summary>
        [DataMember()]
        [PropertyClassification("10 PTH", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PTH")]
        public PTH PTH { get; set; }
        
        [DataMember()]
        [PropertyClassificationAttribute("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember()]
        [PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }
        
        [DataMember()]
        [PropertyClassificationAttribute("21 PATHWAY_ROLE", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPG_PCJ")]
        public PATHWAY_ROLE_PPG_PCJ[] PATHWAY_ROLE { get; set; }

        /// <summary>
        /// Members are filled in the order PTH, NTE, VAR, PATHWAY_ROLE, matching the keys 10, 13,
        /// 18, 21. The stack is shared between the calls, so changing their order changes which
        /// lines each one sees.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options,"PTH");
            
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
            
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options,"VAR");
            
            PATHWAY_ROLE = ProcessGroupArray<PATHWAY_ROLE_PPG_PCJ>(availableData, options, "PATHWAY_ROLE");
            
        }

        /// <summary>
        /// Walks the members in order and returns as soon as one is required for options.Version or
        /// present on the line. Example: "pth|..." matches through the case-insensitive prefix test
        /// and returns true. "ZZZ|..." with nothing required falls through every check and returns
        /// false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            
            bool hasPTH = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("PTH", options.Version) || hasPTH)
            
                return hasPTH;
            
            bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("NTE", options.Version) || hasNTE)
            
                return hasNTE;
            
            bool hasVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            
            if (this.IsRequired("VAR", options.Version) || hasVAR)
            
                return hasVAR;
                        
            // The empty role group exists only so its own CanConsume can judge the line.
            PATHWAY_ROLE_PPG_PCJ empty_PATHWAY_ROLE = new PATHWAY_ROLE_PPG_PCJ();

            bool hasPATHWAY_ROLE = empty_PATHWAY_ROLE.CanConsume(availableData, options);

            if (IsRequired("PATHWAY_ROLE", options.Version) || hasPATHWAY_ROLE)

                return hasPATHWAY_ROLE;

            return false;          
            
            
        }


        /// <summary>
        /// Executes once per type before first use, giving all instances the same filled map.
        /// </summary>
        static PATHWAY_PPG_PCJ()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPG_PCJ));
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PATHWAY";

        /// <summary>
        /// Serialises in parse order, skipping null members and pieces whose GetER7 is null or
        /// empty, and joins with carriage returns without a trailing one. Example: only PTH giving
        /// "PTH|a" yields "PTH|a", and no output at all yields an empty string. Array entries must
        /// not be null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var returnArray = new List<string> { };
            if (PTH != null)
            {
                var result = PTH.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    returnArray.Add(result);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int x = 0; x < NTE.Length; ++x)
                {
                    var result = NTE[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }
            if (VAR != null && VAR.Length > 0)
            {
                for (int x = 0; x < VAR.Length; ++x)
                {
                    var result = VAR[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }
            if (PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
            {
                for (int x = 0; x < PATHWAY_ROLE.Length; ++x)
                {
                    var result = PATHWAY_ROLE[x].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        returnArray.Add(result);
                    }
                }
            }

            return string.Join("\r", returnArray.ToArray());
        }
    }
}
