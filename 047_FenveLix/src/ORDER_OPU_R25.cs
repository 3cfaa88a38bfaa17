/*
 * Represents the ORDER group of the OPU_R25 layout: an OBR and ORC pair, NTE and ROL segment
 * lists, then TIMING_QTY and RESULT sub-groups. Parsing from a shared stack of lines, the start
 * test in CanConsume and ER7 output all walk the members in that one order. The per-version
 * required flags come from a static map that the static constructor fills once and every instance
 * shares.
 */
using System;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using System.Collections.Generic;

namespace FenveLix
{
    [DataContract]
    public class ORDER_OPU_R25: AbstractGroup 
    {

        /// <summary>
        /// Each call works on the same stack, so the line order here is the parse order. OBR and
        /// ORC are single segments, and the next four members are arrays.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options ) { 
            this.OBR =  this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"); 
            this.ORC =  this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"); 
            this.NTE =  this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
            this.ROL =  this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL"); 
            // TIMING_QTY and RESULT are sub-groups, handled by ProcessGroupArray with their group
            // types instead of segment types.
            TIMING_QTY =  this.ProcessGroupArray<TIMING_QTY_OPU_R25>(availableData, options, "TIMING_QTY"); 
            RESULT =  this.ProcessGroupArray<RESULT_OPU_R25>(availableData, options, "RESULT"); 
         } 

        /// <summary>
        /// Returns the answer of the first member that either matches the line or is required for
        /// options.Version. OBR is flagged required in all four versions, so when IsRequired
        /// agrees, only a line starting with OBR (any case) can start this group. For example,
        /// "ORC|..." returns false from the first branch even though ORC is a member.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) { 
            if ( availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase) || IsRequired("OBR", options.Version) ) { 
                return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version) ) { 
                return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version) ) { 
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase) || IsRequired("ROL", options.Version) ) { 
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( new TIMING_QTY_OPU_R25().CanConsume(availableData, options) || IsRequired("TIMING_QTY", options.Version) ) { 
                return new TIMING_QTY_OPU_R25().CanConsume(availableData, options); 
            } 
            else if ( new RESULT_OPU_R25().CanConsume(availableData, options) || IsRequired("RESULT", options.Version) ) { 
                return new RESULT_OPU_R25().CanConsume(availableData, options); 
            } 
            else { return false; }
         } 

        /// <summary>
        /// Per-type static map, empty until the static constructor fills it, and shared by all
        /// instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_OPU_R25()
        { 
            // The typeof argument must name this class, since it is the only type information the
            // setup call receives.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OPU_R25)); 
        } 

        /// <summary>
        /// Writes the members in parse order, each through its own GetER7, skipping nulls and empty
        /// output. The pieces are joined by carriage returns with none at the end, so an empty
        /// group gives an empty string. Example: an OBR, no ORC and one NTE give "OBR...\rNTE...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegs = new List<string>();
            if (OBR != null)
            { 
                string nestedOutput = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
                }
            }
            if (ORC != null)
            { 
                string nestedOutput = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
                }
            }
            if (NTE != null)
            { 
                for (int index=0; index < this.NTE.Length; index++)
                { 
                    string nestedOutput = this.NTE[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (ROL != null)
            { 
                for (int index=0; index < this.ROL.Length; index++)
                { 
                    string nestedOutput = this.ROL[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            // A sub-group's text is added as one entry and keeps any separators inside it.
            if (TIMING_QTY != null)
            { 
                for (int index=0; index < TIMING_QTY.Length; index++)
                { 
                    string nestedOutput = TIMING_QTY[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (RESULT != null)
            { 
                for (int index=0; index < RESULT.Length; index++)
                { 
                    string nestedOutput = RESULT[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            return string.Join("\r", outputSegs.ToArray());
        }

        /// <summary>
        /// OBR is required in every listed version; its position is 31 in v26 and 37, 38 and 38 in
        /// the later versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 OBR", 31)]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBR")] 
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBR")] 
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBR")] 
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBR")] 
        public OBR OBR { get; set; } 
        /// <summary>
        /// ORC is optional in v26 and v27 and required in v28 and v281, so the required answer
        /// differs by version.
        /// </summary>
        [DataMember]
        [PropertyClassification("32 ORC", 32)]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "ORC")] 
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "ORC")] 
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "ORC")] 
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "ORC")] 
        public ORC ORC { get; set; } 
        /// <summary>
        /// NTE is at position 4 in all versions, a lower number than OBR and ORC even though it is
        /// parsed after them; parse order comes from the line order in ConsumeTextSegmentsForGroup.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
        public NTE[] NTE { get; set; } 
        /// <summary>
        /// ROL carries an attribute only for v26, where it is repeating and required.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 ROL", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "ROL")] 
        public ROL[] ROL { get; set; } 
        [DataMember]
        [PropertyClassification("35 TIMING_QTY", 35)]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OPU_R25")] 
        [HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OPU_R25")] 
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OPU_R25")] 
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OPU_R25")] 
        public TIMING_QTY_OPU_R25[] TIMING_QTY { get; set; } 
        /// <summary>
        /// RESULT is required in v26, v28 and v281 but optional in v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("39 RESULT", 39)]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.True, "RESULT_OPU_R25")] 
        [HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "RESULT_OPU_R25")] 
        [HL7Field(HL7Version.v28, 50, HL7Repeat.True, HL7Required.True, "RESULT_OPU_R25")] 
        [HL7Field(HL7Version.v281, 50, HL7Repeat.True, HL7Required.True, "RESULT_OPU_R25")] 
        public RESULT_OPU_R25[] RESULT { get; set; } 

    }
}
